using System;
using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerPlaySoundAdvanced : MonoBehaviour, ITriggerHandler
{
	/// <summary>
	/// Settings for one sound in the pool that PlayConfig plays.
	/// </summary>
	[Serializable]
	public struct PlaySoundConfig
	{
		public AudioClip AudioClip;

		[Range(0f, 1f)]
		public float Volume;

		public BetterAudio.AudioSourceGroupType GroupType;

		/// <summary>
		/// Roll-off distance passed to the audio source.
		/// </summary>
		public int RollOff;

		public bool IsForceStereo;
	}

	[SerializeField]
	private string _playTriggerId;

	[SerializeField]
	private string _stopTriggerId;

	/// <summary>
	/// Pool of configs that Play chooses from.
	/// </summary>
	[SerializeField]
	private PlaySoundConfig[] _soundsPool;

	[SerializeField]
	private Transform _overrideSoundPosition;

	private BetterSource _betterSource;

	public void Start()
	{
	}

	public void Play()
	{
	}

	public void PlayConfig(PlaySoundConfig soundConfig)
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
