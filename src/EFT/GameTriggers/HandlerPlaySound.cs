using System;
using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerPlaySound : MonoBehaviour, ITriggerHandler
{
	[SerializeField]
	private string _playTriggerId;

	[SerializeField]
	private string _stopTriggerId;

	[SerializeField]
	private AudioClip _audioClip;

	/// <summary>
	/// Range keeps the inspector value between 0 and 1.
	/// </summary>
	[SerializeField]
	[Range(0f, 1f)]
	private float _volume;

	/// <summary>
	/// Position to play the sound from instead of this object's position.
	/// </summary>
	[SerializeField]
	private Transform _overrideSoundPosition;

	private BetterSource _betterSource;

	public void Start()
	{
	}

	public void Play()
	{
	}

	public void Stop()
	{
	}

	public IEnumerable<string> InputTriggerIds { get; }

	public IEnumerable<string> OutputTriggerIds { get; }

	public GameObject GameObject { get; }

	public bool IsClientAuthority { get; }

	public void OnPlayTrigger(TriggerEvent triggerEvent)
	{
	}

	public void OnStopTrigger(TriggerEvent triggerEvent)
	{
	}
}
