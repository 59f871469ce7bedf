/*
 * Fires its trigger once, with no profile id, the first time the required LookAtProxy component
 * raises its look event; nothing here re-arms it. RequireComponent makes Unity add the proxy, so
 * the lookup in Start finds it.
 */
using System.Collections.Generic;
using Comfort.Common;
using UnityEngine;

namespace EFT.GameTriggers;

[RequireComponent(typeof(LookAtProxy))]
public class TriggerLookAt : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _triggerId;

	private bool _isTriggered;

	public void Start()
	{
		this.GetComponent<LookAtProxy>().OnLookAt += this.OnLookAt;
	}

	public void OnLookAt()
	{
		if (this._isTriggered)
		{
			return;
		}
		this._isTriggered = true;
		Singleton<TriggersModule>.Instance.Fire(this._triggerId.GetHashCode(), null);
	}

	public IEnumerable<string> InputTriggerIds => System.Array.Empty<string>();

	public IEnumerable<string> OutputTriggerIds => new[] { this._triggerId };

	public GameObject GameObject => this.gameObject;

	public bool IsClientAuthority { get; }
}
