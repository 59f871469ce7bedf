using System;
using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public abstract class BaseTriggerHandler : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	protected string _triggerId;

	public IEnumerable<string> InputTriggerIds => new[] { this._triggerId };

	public IEnumerable<string> OutputTriggerIds => Array.Empty<string>();

	public bool IsClientAuthority { get; }

	public GameObject GameObject => this.gameObject;

	/// <summary>
	/// Editor hook, called when the trigger id is renamed.
	/// </summary>
	public virtual void OnRename()
	{
	}
}
