/*
 * Plays one audio clip through a source taken from the shared audio service's environment group
 * when the play trigger fires, and stops it when the stop trigger fires. The sound is placed at
 * the override transform if one is set, otherwise at this object.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;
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

	[SerializeField]
	[Range(0f, 1f)]
	private float _volume;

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
		// A new source is fetched on every play and only the latest is kept, so Stop reaches just
		// the most recent playback.
		this._betterSource = Singleton<BetterAudio>.Instance.GetSource(BetterAudio.AudioSourceGroupType.Environment);
		// The position is read once here, so the sound does not follow the override or this
		// transform afterwards.
		this._betterSource.Position = (this._overrideSoundPosition != null ? this._overrideSoundPosition : this.transform).position;
		this._betterSource.Play(this._audioClip, this._volume);
	}

	public void Stop()
	{
		// Before the first play there is no source, so a stop trigger does nothing.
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
