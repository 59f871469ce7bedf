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

	/// <summary>
	/// When set, the trigger fires only until ResetOnce is called.
	/// </summary>
	[SerializeField]
	private bool _once;

	private bool _isTriggered;

	public void Start()
	{
	}

	public void OnDestroy()
	{
	}

	/// <summary>
	/// Receives explosion notifications with their position and maximum distance.
	/// </summary>
	public void OnExplosion(Vector3 explosionPos, float maxDist)
	{
	}

	public void ResetOnce()
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public GameObject GameObject { get; }

	public bool IsClientAuthority { get; }

	public void OnDamageReceived(DamageInfoStruct damageInfo)
	{
	}
}
