/*
 * Shared setup for the tests: creates the game's singletons once, in the static constructor, and
 * offers helpers to add a component with fields set, record the events of a trigger id, fire one
 * and make a player. The singletons and their subscriptions last for the whole run and are shared
 * by every test.
 */
using System.Collections.Generic;
using Comfort.Common;
using EFT;
using EFT.GameTriggers;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The game's singletons, created once as the program does at start, and the scene's part for the tests.
internal static class Game
{
	public static readonly SharedBallisticsCalculator Ballistics = new SharedBallisticsCalculator();

	public static readonly BetterAudio Audio = new BetterAudio();

	static Game()
	{
		// First, because TriggersModule's constructor subscribes on this instance.
		Singleton<GlobalEventHandlerClass>.Create(new GlobalEventHandlerClass());
		Singleton<TriggersModule>.Create(new TriggersModule());
		Singleton<BetterAudio>.Create(Game.Audio);
		Singleton<ISharedBallisticsCalculator>.Create(Game.Ballistics);
		Singleton<IIdGenerator>.Create(new IdGenerator());
	}

	public static T Add<T>(params object[] fields) where T : Component
	{
		T component = new GameObject(typeof(T).Name).AddComponent<T>();
		SceneFields.Set(component, fields);
		return component;
	}

	public static List<TriggerEvent> Listen(string triggerId)
	{
		List<TriggerEvent> fired = new List<TriggerEvent>();
		// Never unsubscribed, so the list keeps filling for the rest of the run.
		Singleton<TriggersModule>.Instance.Subscribe(triggerId, fired.Add);
		return fired;
	}

	public static void Fire(string triggerId)
	{
		Singleton<TriggersModule>.Instance.Fire(triggerId.GetHashCode(), "profile0");
	}

	public static Player Player(int id)
	{
		Player player = Game.Add<Player>();
		player.Id = id;
		player.ProfileId = "profile" + id;
		return player;
	}
}
