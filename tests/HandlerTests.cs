/*
 * Exercises trigger handlers through the shared Game test harness: each test adds a handler, sets
 * its private fields from name and value pairs, calls Start, and then raises trigger ids with
 * Game.Fire. Results are checked in three ways: events captured by Game.Listen, the state of
 * target objects, or records kept by the harness (Game.Audio.Sources and
 * Game.Ballistics.Explosions). Every test starts its handlers before firing, and anything a
 * handler may read at start, such as a transform position or an object Id, is assigned first. The
 * requirement test drives GlobalEventHandlerClass directly and awaits a timed reset.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Comfort.Common;
using EFT;
using EFT.GameTriggers;
using EFT.HealthSystem;
using EFT.Interactive;
using EFT.UI.Map;
using UnityEngine;
using Xunit;

public class HandlerTests
{
	[Fact]
	public void FilterOnceFiresWhenEveryInputHasComeAndResetRearmsIt()
	{
		List<TriggerEvent> output = Game.Listen("filter.out");
		// The arguments after the type alternate between a field name and its value.
		Game.Add<HandlerFilterOnce>("_inputTriggerIds", new[] { "filter.a", "filter.b" }, "_outputTriggerId", "filter.out", "_resetTriggerId", "filter.reset").Start();
		Game.Fire("filter.a");
		// Only one of the two inputs has arrived, so nothing is emitted yet.
		Assert.Empty(output);
		Game.Fire("filter.b");
		// Once both inputs have come, the output fires, and a repeated input must not emit again,
		// so exactly one event with origin profile0 is expected.
		Game.Fire("filter.a");
		Assert.Equal("profile0", Assert.Single(output).OriginProfileId);
		// Reset rearms the filter: b alone still leaves one event, and b then a completes the set
		// again for a second output.
		Game.Fire("filter.reset");
		Game.Fire("filter.b");
		Assert.Single(output);
		Game.Fire("filter.a");
		Assert.Equal(2, output.Count);
	}

	[Fact]
	public void GOStateSwitchesItsTargetOrItsOwnObject()
	{
		GameObject door = new GameObject("door");
		HandlerGOState own = Game.Add<HandlerGOState>("_triggerIdEnable", "own.on", "_triggerIdDisable", "door.off");
		// This handler targets the door, while the one above has no target and so switches its own
		// object; both share the door.off id.
		Game.Add<HandlerGOState>("_triggerIdEnable", "door.on", "_triggerIdDisable", "door.off", "_target", door).Start();
		own.Start();
		// The shared disable id turns off both the door and the first handler's own object with
		// one fire.
		Game.Fire("door.off");
		Assert.False(door.activeSelf || own.gameObject.activeSelf);
		// door.on reaches only the targeted handler, so the door comes back while the own object
		// stays off.
		Game.Fire("door.on");
		Assert.True(door.activeSelf && !own.gameObject.activeSelf);
	}

	[Fact]
	public void InteractableOpensByReferenceAndClosesById()
	{
		WorldInteractiveObject vault = Game.Add<WorldInteractiveObject>();
		// The Id is assigned before either handler starts, so the handler that looks up "vault" by
		// id can match it.
		vault.Id = "vault";
		Game.Add<HandlerInteractable>("_triggerId", "vault.open", "_interactable", vault, "_interactionType", EInteractionType.Open).Start();
		Game.Add<HandlerInteractable>("_triggerId", "vault.close", "_interactableId", "vault", "_interactionType", EInteractionType.Close).Start();
		Game.Fire("vault.open");
		Assert.True(vault.IsOpen);
		Game.Fire("vault.close");
		Assert.False(vault.IsOpen);
	}

	[Fact]
	public void LampsByReferenceAndByIdSwitchToTheStateOrFlip()
	{
		LampController direct = Game.Add<LampController>();
		LampController byId = Game.Add<LampController>();
		byId.Id = "lamp.7";
		ControlledLampGroup group = Game.Add<ControlledLampGroup>();
		group.Id = 77;
		group.LampControllers = new[] { Game.Add<LampController>() };
		// Absolute mode sets true on a direct controller, on a controller matched by its string
		// id, and on group 77 matched by its numeric id, including the group's member lamp.
		Game.Add<HandlerLamp>("_triggerId", "lights.on", "_lampControllers", new[] { direct }, "_lampControllerIDs", new[] { "lamp.7" }, "_controlledLampGroupIDs", new ulong[] { 77 }, "_state", true).Start();
		Game.Add<HandlerLamp>("_triggerId", "lights.flip", "_lampControllers", new[] { direct }, "_controlledLampGroups", new[] { group }, "_isToggleMode", true).Start();
		Game.Fire("lights.on");
		Assert.True(direct.Enabled && byId.Enabled && group.Enabled && group.LampControllers[0].Enabled);
		// Toggle mode flips each listed target from on to off; byId is not in this handler's
		// lists, so it stays on.
		Game.Fire("lights.flip");
		Assert.False(direct.Enabled || group.Enabled || group.LampControllers[0].Enabled);
		Assert.True(byId.Enabled);
	}

	[Fact]
	public void SoundsPlayAtTheirPlaceAndStop()
	{
		List<BetterSource> sources = Game.Audio.Sources;
		AudioClip clip = new AudioClip();
		Transform speaker = new GameObject("speaker").transform;
		speaker.position = new Vector3(1f, 2f, 3f);
		Game.Add<HandlerPlaySound>("_playTriggerId", "alarm.play", "_stopTriggerId", "alarm.stop", "_audioClip", clip, "_volume", 0.5f, "_overrideSoundPosition", speaker).Start();
		// Stop is fired before anything has played; the test only requires this to pass.
		Game.Fire("alarm.stop");
		Game.Fire("alarm.play");
		// The newest source is read from the end of the shared list, so sources left by other
		// tests do not matter.
		BetterSource source = sources[^1];
		// The position comes from the override transform at (1, 2, 3), not from the handler's own
		// transform.
		Assert.Equal((clip, 0.5f, speaker.position, true), (source.Clip, source.Volume, source.Position, source.Playing));
		Game.Fire("alarm.stop");
		Assert.False(source.Playing);

		HandlerPlaySoundAdvanced.PlaySoundConfig config = new HandlerPlaySoundAdvanced.PlaySoundConfig { AudioClip = clip, Volume = 0.3f, GroupType = BetterAudio.AudioSourceGroupType.Weapons, RollOff = 40, IsForceStereo = true };
		HandlerPlaySoundAdvanced advanced = Game.Add<HandlerPlaySoundAdvanced>("_playTriggerId", "shot.play", "_stopTriggerId", "shot.stop", "_soundsPool", new[] { config });
		// With no override, the advanced handler plays at its own transform, so the position is
		// set before Start.
		advanced.transform.position = new Vector3(5f, 0f, 0f);
		advanced.Start();
		Game.Fire("shot.play");
		source = sources[^1];
		// The single pool entry supplies group, rolloff 40, forced stereo, clip and volume 0.3 to
		// the new source.
		Assert.Equal((config.GroupType, 40, true, clip, 0.3f, advanced.transform.position, true), (source.GroupType, source.Rolloff, source.Stereo, source.Clip, source.Volume, source.Position, source.Playing));
		Game.Fire("shot.stop");
		Assert.False(source.Playing);
	}

	[Fact]
	public async Task RequirementsFireWhenEveryInteractionHasComeAndResetAfterTheDelay()
	{
		List<TriggerEvent> output = Game.Listen("gate.open");
		GlobalEventHandlerClass events = Singleton<GlobalEventHandlerClass>.Instance;
		TaskCompletionSource<TriggerEventBase> reset = new TaskCompletionSource<TriggerEventBase>();
		events.Subscribe(ECallbackType.RequirementReset.ToString(), triggerEvent => reset.TrySetResult(triggerEvent));
		object requirement = new MultipleInteractionTriggerRequirement();
		// The requirement waits for interactions with lever.a and lever.b and, with auto turn-off,
		// resets 1 second after it has been met.
		SceneFields.Set(requirement, "_triggerId", "gate.ready", "_requirementInteractionIds", new[] { "lever.a", "lever.b" }, "_isAutoTurnOff", true, "_secondsTurnOffDelay", 1);
		Game.Add<HandlerRequirements>("_inputTriggerId", "gate.ready", "_outputTriggerId", "gate.open", "_triggerRequirement", new[] { (ITriggerRequirement)requirement }).Start();
		// Interactions are sent as InteractionWith events whose SubId is the hash code of the
		// interaction id string.
		Action<string> interact = interactionId => events.SendEvent(new TriggerEventClient { EventType = TriggerEventType.InteractionWith, SubId = interactionId.GetHashCode(), OriginProfileId = "profile1" }, ECallbackType.InteractionWith.ToString(), true);
		interact("lever.a");
		// A repeated lever.a counts once, so the output stays empty until lever.b arrives.
		interact("lever.a");
		Assert.Empty(output);
		interact("lever.b");
		Assert.Single(output);
		// The reset comes from the 1 second delay, not synchronously, so it is awaited with a 10
		// second limit.
		Assert.False(reset.Task.IsCompleted);
		Assert.Equal(TriggerEventType.RequirementReset, (await reset.Task.WaitAsync(TimeSpan.FromSeconds(10))).EventType);
		((IDisposable)requirement).Dispose();
		// After Dispose, a full set of interactions produces no further output.
		interact("lever.a");
		interact("lever.b");
		Assert.Single(output);
	}

	[Fact]
	public void ExplosionGoesOffOnceWithItsSettings()
	{
		MineDirectional.MineSettings settings = new MineDirectional.MineSettings();
		HandlerExplosion explosion = Game.Add<HandlerExplosion>("_triggerId", "mine", "_mineSettings", settings, "_damageType", EDamageType.Explosion);
		// The position is set before Start because the recorded explosion must carry (4, 0, 0).
		explosion.transform.position = new Vector3(4f, 0f, 0f);
		explosion.Start();
		Game.Fire("mine");
		// A second fire is ignored; exactly one explosion is recorded with this position, the same
		// settings object and the Explosion damage type.
		Game.Fire("mine");
		Assert.Equal((explosion.transform.position, settings, EDamageType.Explosion), Assert.Single(Game.Ballistics.Explosions));
	}

	[Fact]
	public void MapShowsVisibleAtItsInitialScale()
	{
		GameObject map = new GameObject("map");
		GameObject legend = new GameObject("legend");
		// The map and legend start hidden, at scale 2 and alpha 0, so Show has to restore each
		// value.
		map.SetActive(false);
		legend.SetActive(false);
		map.transform.localScale = new Vector3(2f, 2f, 2f);
		CanvasGroup canvasGroup = map.AddComponent<CanvasGroup>();
		canvasGroup.alpha = 0f;
		// Vector3.one is the initial scale that Show is expected to restore.
		MapScreen.MapScreenShowStep step = new MapScreen.MapScreenShowStep(map, new List<GameObject> { legend }, Vector3.one, canvasGroup);
		step.Show();
		MapPlayerPositioning positioning = Game.Add<MapPlayerPositioning>("PlayerPositioner", new GameObject("positioner").AddComponent<Behaviour>());
		positioning.PlayerPositioner.enabled = false;
		// The second Show runs after Awake, while the positioner is disabled.
		positioning.Awake();
		step.Show();
		// Each of the two Show calls adds one cancel to both statistics counters.
		Assert.Equal((2, 2), (MapStatistics.Instance.MapTimer.Cancels, MapStatistics.Instance.MapLookCounter.Cancels));
		Assert.True(map.activeSelf && legend.activeSelf && positioning.PlayerPositioner.enabled);
		// Scale returns from 2 to the initial 1 and alpha goes from 0 to 1.
		Assert.Equal((Vector3.one, 1f), (map.transform.localScale, canvasGroup.alpha));
	}
}
