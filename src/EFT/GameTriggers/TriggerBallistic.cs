/*
 * Fires its trigger when its ballistic collider is hit or when an explosion lands within range,
 * passing the hitting player's profile id when there is one. The hit subscription is made in Start
 * and removed in OnDestroy. With _once set, only the first fire counts until ResetOnce re-arms it.
 */
using System.Collections.Generic;
using Comfort.Common;
using EFT.Ballistics;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerBallistic : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _triggerId;

	[SerializeField]
	private BallisticCollider _targetCollider;

	[SerializeField]
	private bool _once;

	private bool _isTriggered;

	public void Start()
	{
		this._targetCollider.OnHitAction += this.OnDamageReceived;
	}

	public void OnDestroy()
	{
		this._targetCollider.OnHitAction -= this.OnDamageReceived;
	}

	public void OnExplosion(Vector3 explosionPos, float maxDist)
	{
		// The check is inclusive: an explosion exactly maxDist away still fires, with no player
		// and therefore no profile id.
		if (Vector3.Distance(explosionPos, this._targetCollider.transform.position) <= maxDist)
		{
			this.Fire(null);
		}
	}

	public void ResetOnce()
	{
		this._isTriggered = false;
	}

	public IEnumerable<string> InputTriggerIds => System.Array.Empty<string>();

	public IEnumerable<string> OutputTriggerIds => new[] { this._triggerId };

	public GameObject GameObject => this.gameObject;

	public bool IsClientAuthority { get; }

	public void OnDamageReceived(DamageInfoStruct damageInfo)
	{
		this.Fire(damageInfo.Player);
	}

	private void Fire(Player player)
	{
		if (this._once && this._isTriggered)
		{
			return;
		}
		this._isTriggered = true;
		Singleton<TriggersModule>.Instance.Fire(this._triggerId.GetHashCode(), player?.ProfileId);
	}
}
