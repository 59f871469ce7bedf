/*
 * Works like a single-clip sound handler, but on each play trigger it picks a random entry from a
 * pool of configs. Each entry carries its own clip, volume, audio group, rolloff and stereo
 * setting. The chosen entry decides which group the source comes from, and the stop trigger stops
 * only the most recently started source.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerPlaySoundAdvanced : MonoBehaviour, ITriggerHandler
{
	[Serializable]
	public struct PlaySoundConfig
	{
		public AudioClip AudioClip;

		[Range(0f, 1f)]
		public float Volume;

		public BetterAudio.AudioSourceGroupType GroupType;

		public int RollOff;

		public bool IsForceStereo;
	}

	[SerializeField]
	private string _playTriggerId;

	[SerializeField]
	private string _stopTriggerId;

	[SerializeField]
	private PlaySoundConfig[] _soundsPool;

	[SerializeField]
	private Transform _overrideSoundPosition;

	private BetterSource _betterSource;

	public void Start()
	{
		Singleton<TriggersModule>.Instance.Subscribe(this._playTriggerId, this.OnPlayTrigger);
		Singleton<TriggersModule>.Instance.Subscribe(this._stopTriggerId, this.OnStopTrigger);
	}

	public void Play()
	{
		// The int overload of Random.Range excludes the maximum, so a pool of 3 yields index 0, 1
		// or 2. The pool must hold at least one config.
		this.PlayConfig(this._soundsPool[UnityEngine.Random.Range(0, this._soundsPool.Length)]);
	}

	public void PlayConfig(PlaySoundConfig soundConfig)
	{
		this._betterSource = Singleton<BetterAudio>.Instance.GetSource(soundConfig.GroupType);
		// The position is copied once at play time from the override or from this transform.
		this._betterSource.Position = (this._overrideSoundPosition != null ? this._overrideSoundPosition : this.transform).position;
		this._betterSource.SetRolloff(soundConfig.RollOff);
		this._betterSource.ForceStereo(soundConfig.IsForceStereo);
		this._betterSource.Play(soundConfig.AudioClip, soundConfig.Volume);
	}

	public void Stop()
	{
		if (this._betterSource != null)
		{
			this._betterSource.Stop();
		}
	}

	public IEnumerable<string> InputTriggerIds => new[] { this._playTriggerId, this._stopTriggerId };

	public IEnumerable<string> OutputTriggerIds => System.Array.Empty<string>();

	public GameObject GameObject => this.gameObject;

	public bool IsClientAuthority { get; }

	public void OnPlayTrigger(TriggerEvent triggerEvent)
	{
		this.Play();
	}

	public void OnStopTrigger(TriggerEvent triggerEvent)
	{
		this.Stop();
	}
}
