/*
 * Fires its trigger as players cross a physics trigger volume, according to one of five modes.
 * Unity's trigger callbacks pass on only colliders that carry a Player component. Player Ids are
 * kept in a set so the zone knows when it is empty, and each fire carries the crossing player's
 * profile id.
 */
using System.Collections.Generic;
using Comfort.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerZone : MonoBehaviour, IPhysicsTrigger, ITriggerHandler
{
	public enum ETriggerZoneMode
	{
		Enter,
		Exit,
		FirstEnter,
		LastExit,
		OnceEnter
	}

	[Tooltip("Режимы:\nEnter - любой вход в зону.\nEnter - любой выход из зоны.\nFirstEnter - первый игрок вошел в зону (сбрасывается после выхода последнего).\nLastExit - последний игрок вышел из зоны.")]
	[SerializeField]
	private ETriggerZoneMode _mode;

	[SerializeField]
	private string _triggerId;

	private HashSet<int> _playersInZone = new HashSet<int>();

	private bool _isTriggered;

	/// <summary>
	/// For example, a LastExit zone with id "gate" reads "LastExit zone: gate".
	/// </summary>
	public string Description => this._mode + " zone: " + this._triggerId;

	public IEnumerable<string> InputTriggerIds => System.Array.Empty<string>();

	public IEnumerable<string> OutputTriggerIds => new[] { this._triggerId };

	public bool IsClientAuthority { get; }

	public GameObject GameObject => this.gameObject;

	bool IPhysicsTrigger.enabled
	{
		set
		{
			this.enabled = value;
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		Player player = other.GetComponent<Player>();
		if (player != null)
		{
			this.OnPlayerEntered(player);
		}
	}

	public void OnTriggerExit(Collider other)
	{
		Player player = other.GetComponent<Player>();
		if (player != null)
		{
			this.OnPlayerExited(player);
		}
	}

	public void OnPlayerEntered(Player player)
	{
		// Checked before adding, so FirstEnter fires when A enters an empty zone but not when B
		// joins; once both leave, the next entry fires again. A player already in the set does not
		// change the count, while Enter still fires for them.
		bool wasEmpty = this._playersInZone.Count == 0;
		this._playersInZone.Add(player.Id);
		if (this._mode == ETriggerZoneMode.Enter || (this._mode == ETriggerZoneMode.FirstEnter && wasEmpty) || (this._mode == ETriggerZoneMode.OnceEnter && !this._isTriggered))
		{
			// Every mode that fires here sets this flag, but only OnceEnter reads it, so OnceEnter
			// fires once for the life of the component.
			this._isTriggered = true;
			this.FireTrigger(player, this._triggerId);
		}
	}

	public void OnPlayerExited(Player player)
	{
		this._playersInZone.Remove(player.Id);
		// Removing an Id that is not in the set changes nothing, so LastExit fires whenever the
		// set is empty afterwards.
		if (this._mode == ETriggerZoneMode.Exit || (this._mode == ETriggerZoneMode.LastExit && this._playersInZone.Count == 0))
		{
			this.FireTrigger(player, this._triggerId);
		}
	}

	public void FireTrigger(Player player, string trigger)
	{
		Singleton<TriggersModule>.Instance.Fire(trigger.GetHashCode(), player.ProfileId);
	}
}
