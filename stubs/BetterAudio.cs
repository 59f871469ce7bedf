// Stand-in for the game's audio device: plays nothing, each source keeps what it was told for anyone to read.
using System.Collections.Generic;
using UnityEngine;

public class BetterAudio
{
	public enum AudioSourceGroupType
	{
		Environment,
		Nonspatial,
		Weapons
	}

	public readonly List<BetterSource> Sources = new List<BetterSource>();

	public BetterSource GetSource(AudioSourceGroupType groupType)
	{
		BetterSource source = new BetterSource { GroupType = groupType };
		this.Sources.Add(source);
		return source;
	}
}

public class BetterSource
{
	public BetterAudio.AudioSourceGroupType GroupType;

	public Vector3 Position;

	public AudioClip Clip;

	public float Volume;

	public int Rolloff;

	public bool Stereo;

	public bool Playing;

	public void Play(AudioClip clip, float volume)
	{
		this.Clip = clip;
		this.Volume = volume;
		this.Playing = true;
	}

	public void Stop()
	{
		this.Playing = false;
	}

	public void SetRolloff(int rolloff)
	{
		this.Rolloff = rolloff;
	}

	public void ForceStereo(bool stereo)
	{
		this.Stereo = stereo;
	}
}
