/*
 * Turns a target GameObject on for one trigger and off for another, using its own GameObject when
 * no target is set. That fallback runs when the component is edited in the inspector and again at
 * Start, before the subscriptions are made.
 */
using System.Collections.Generic;
using Comfort.Common;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerGOState : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _triggerIdEnable;

	[SerializeField]
	private string _triggerIdDisable;

	[SerializeField]
	private GameObject _target;

	/// <summary>
	/// Unity calls this in the editor when a value changes, so the field shows the fallback target
	/// before play.
	/// </summary>
	public void OnValidate()
	{
		this.RefreshTarget();
	}

	public void Start()
	{
		this.RefreshTarget();
		// Both handlers ignore the event argument; only which trigger fired decides the state.
		Singleton<TriggersModule>.Instance.Subscribe(this._triggerIdEnable, triggerEvent => this.HandleEnableTrigger());
		Singleton<TriggersModule>.Instance.Subscribe(this._triggerIdDisable, triggerEvent => this.HandleDisableTrigger());
	}

	public void SetTargetActive(bool state)
	{
		this._target.SetActive(state);
	}

	public void RefreshTarget()
	{
		if (this._target == null)
		{
			this._target = this.gameObject;
		}
	}

	public IEnumerable<string> InputTriggerIds => new[] { this._triggerIdEnable, this._triggerIdDisable };

	public IEnumerable<string> OutputTriggerIds => System.Array.Empty<string>();

	public GameObject GameObject => this.gameObject;

	public bool IsClientAuthority { get; }

	public void HandleEnableTrigger()
	{
		this.SetTargetActive(true);
	}

	public void HandleDisableTrigger()
	{
		this.SetTargetActive(false);
	}
}
