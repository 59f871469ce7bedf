using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerFilterOnce : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string[] _inputTriggerIds;

	[SerializeField]
	private string _outputTriggerId;

	/// <summary>
	/// Trigger id used for resetting this filter.
	/// </summary>
	[SerializeField]
	private string _resetTriggerId;

	/// <summary>
	/// Hashes of the input triggers received so far.
	/// </summary>
	private readonly HashSet<int> _receivedTriggerHashes;

	/// <summary>
	/// Set once the output trigger has been passed through.
	/// </summary>
	private bool _isFired;

	private int _outputTriggerHash;

	public void Start()
	{
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public bool IsClientAuthority { get; }

	public GameObject GameObject { get; }
}
