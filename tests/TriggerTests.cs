/*
 * Checks that trigger components raise their trigger ids: zone modes for players entering and
 * leaving, ballistic hits and nearby explosions behind a once latch, look-at, and events sent
 * through GlobalEventHandlerClass. Each test listens on its own id and counts the events that
 * arrive.
 */
using System;
using System.Collections.Generic;
using Comfort.Common;
using EFT;
using EFT.Ballistics;
using EFT.GameTriggers;
using UnityEngine;
using Xunit;

public class TriggerTests
{
	[Theory]
	[InlineData(TriggerZone.ETriggerZoneMode.Enter, 3, "profile1")]
	[InlineData(TriggerZone.ETriggerZoneMode.Exit, 2, "profile1")]
	[InlineData(TriggerZone.ETriggerZoneMode.FirstEnter, 2, "profile1")]
	[InlineData(TriggerZone.ETriggerZoneMode.LastExit, 1, "profile2")]
	[InlineData(TriggerZone.ETriggerZoneMode.OnceEnter, 1, "profile1")]
	public void ZoneFiresByMode(TriggerZone.ETriggerZoneMode mode, int fires, string firstProfile)
	{
		// The id includes the mode so that the theory cases do not share listeners.
		List<TriggerEvent> fired = Game.Listen("zone." + mode);
		TriggerZone zone = Game.Add<TriggerZone>("_mode", mode, "_triggerId", "zone." + mode);
		Collider first = Game.Player(1).gameObject.AddComponent<Collider>();
		Collider second = Game.Player(2).gameObject.AddComponent<Collider>();
		// Sequence: p1 in, p2 in, non-player in, p1 out, p2 out, p1 in. Enter gives 3, Exit gives
		// 2, FirstEnter gives 2 for an empty zone entered twice, LastExit gives 1 from p2, and
		// OnceEnter gives 1.
		zone.OnTriggerEnter(first);
		zone.OnTriggerEnter(second);
		zone.OnTriggerEnter(Game.Add<Collider>());
		zone.OnTriggerExit(first);
		zone.OnTriggerExit(second);
		zone.OnTriggerEnter(first);
		Assert.Equal(fires, fired.Count);
		Assert.Equal(firstProfile, fired[0].OriginProfileId);
	}

	[Fact]
	public void BallisticFiresOnHitsAndNearExplosionsOnceUntilReset()
	{
		List<TriggerEvent> fired = Game.Listen("barrel");
		BallisticCollider target = Game.Add<BallisticCollider>();
		TriggerBallistic trigger = Game.Add<TriggerBallistic>("_triggerId", "barrel", "_targetCollider", target, "_once", true);
		trigger.Start();
		// The once latch lets only the first hit through, from profile3.
		target.ApplyHit(new DamageInfoStruct { Player = Game.Player(3) });
		target.ApplyHit(new DamageInfoStruct { Player = Game.Player(4) });
		Assert.Equal("profile3", Assert.Single(fired).OriginProfileId);
		trigger.ResetOnce();
		// With 10 passed, an explosion at z 20 does not fire, while one at z 5 does.
		trigger.OnExplosion(new Vector3(0f, 0f, 20f), 10f);
		Assert.Single(fired);
		trigger.OnExplosion(new Vector3(0f, 0f, 5f), 10f);
		Assert.Equal(2, fired.Count);
		trigger.ResetOnce();
		// After OnDestroy, a hit no longer fires even though the latch was reset.
		trigger.OnDestroy();
		target.ApplyHit(default);
		Assert.Equal(2, fired.Count);
	}

	[Fact]
	public void LookAtFiresOnce()
	{
		List<TriggerEvent> fired = Game.Listen("sign");
		TriggerLookAt trigger = Game.Add<TriggerLookAt>("_triggerId", "sign");
		trigger.Start();
		// Two looks through the proxy produce one event.
		trigger.GetComponent<LookAtProxy>().LookAt();
		trigger.GetComponent<LookAtProxy>().LookAt();
		Assert.Single(fired);
	}

	[Fact]
	public void NetworkEventsArriveAsEqualCopies()
	{
		List<TriggerEvent> fired = Game.Listen("hatch");
		GlobalEventHandlerClass events = Singleton<GlobalEventHandlerClass>.Instance;
		TriggerEventClient received = null;
		// Subscribe returns the action that removes this handler.
		Action unsubscribe = events.Subscribe("copy", triggerEvent => received = triggerEvent.cast<TriggerEventClient>());
		TriggerEventClient sent = new TriggerEventClient { EventType = TriggerEventType.InteractionWith, SubId = 7, TriggerId = 8, OriginProfileId = "profile9" };
		events.SendEvent(sent, "copy", true);
		unsubscribe();
		events.SendEvent(sent, "copy", true);
		// The subscriber gets a distinct object with equal fields; the send after unsubscribing
		// does not reach it.
		Assert.NotSame(sent, received);
		Assert.Equal((sent.EventType, sent.SubId, sent.TriggerId, sent.OriginProfileId), (received.EventType, received.SubId, received.TriggerId, received.OriginProfileId));
		// A RequirementTriggered event whose TriggerId is the hash of "hatch" reaches the hatch
		// listener once.
		events.SendEvent(new TriggerEventServer { EventType = TriggerEventType.RequirementTriggered, TriggerId = "hatch".GetHashCode() }, ECallbackType.RequirementTriggered.ToString(), true);
		Assert.Single(fired);
	}
}
