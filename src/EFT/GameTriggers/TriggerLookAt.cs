using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

/// <summary>
/// LookAtProxy is a required component, so Unity adds it along with this one.
/// </summary>
[RequireComponent(typeof(LookAtProxy))]
public class TriggerLookAt : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _triggerId;

	/// <summary>
	/// Set when the look-at trigger has fired.
	/// </summary>
	private bool _isTriggered;

	public void Start()
	{
	}

	public void OnLookAt()
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public GameObject GameObject { get; }

	public bool IsClientAuthority { get; }
}
