/*
 * Holds a skill id and a minimum level as serialized settings; Start and Dispose do nothing.
 */
using System;
using UnityEngine;

namespace EFT.GameTriggers;

[Serializable]
public class SkillTriggerRequirement : IDisposable, ITriggerRequirement
{
	[SerializeField]
	private ESkillId _skillId;

	[SerializeField]
	private int _minLevel;

	public void Start()
	{
	}

	public void Dispose()
	{
	}
}
