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

	/// <summary>
	/// Mode selects which entries or exits fire the trigger; FirstEnter re-arms after the last
	/// player leaves.
	/// </summary>
	[Tooltip("Режимы:\nEnter - любой вход в зону.\nEnter - любой выход из зоны.\nFirstEnter - первый игрок вошел в зону (сбрасывается после выхода последнего).\nLastExit - последний игрок вышел из зоны.")]
	[SerializeField]
	private ETriggerZoneMode _mode;

	[SerializeField]
	private string _triggerId;

	/// <summary>
	/// Players currently inside the zone, used for the FirstEnter and LastExit modes.
	/// </summary>
	private HashSet<int> _playersInZone;

	/// <summary>
	/// Set once the zone has fired, for the modes that fire only once.
	/// </summary>
	private bool _isTriggered;

	public string Description { get; }

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public bool IsClientAuthority { get; }

	public GameObject GameObject { get; }

	bool IPhysicsTrigger.enabled
	{
		set
		{
		}
	}

	public void OnTriggerEnter(Collider other)
	{
	}

	public void OnTriggerExit(Collider other)
	{
	}

	public void OnPlayerEntered(Player player)
	{
	}

	public void OnPlayerExited(Player player)
	{
	}

	public void FireTrigger(Player player, string trigger)
	{
	}
}
