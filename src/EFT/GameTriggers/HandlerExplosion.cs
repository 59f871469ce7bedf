/*
 * Detonates once at this object's position when its subscribed trigger fires, handing the
 * serialized mine settings and damage type to the shared ballistics calculator. After the first
 * detonation every later event is ignored, because nothing here clears _isExploded.
 */
using System;
using System.Runtime.CompilerServices;
using Comfort.Common;
using EFT.HealthSystem;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerExplosion : BaseTriggerHandler
{
	[SerializeField]
	private MineDirectional.MineSettings _mineSettings;

	[SerializeField]
	private EDamageType _damageType;

	private bool _isExploded;

	/// <summary>
	/// Static and lazy, so the singleton is looked up on the first explosion of any instance and
	/// then reused by all of them.
	/// </summary>
	private static Lazy<ISharedBallisticsCalculator> _ballisticsCalculator = new Lazy<ISharedBallisticsCalculator>(() => Singleton<ISharedBallisticsCalculator>.Instance);

	public void Start()
	{
		Singleton<TriggersModule>.Instance.Subscribe(this._triggerId, this.HandleTriggerEvent);
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
		if (this._isExploded)
		{
			return;
		}
		this._isExploded = true;
		HandlerExplosion._ballisticsCalculator.Value.Explode(this.transform.position, this._mineSettings, this._damageType);
	}
}
