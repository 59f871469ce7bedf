// The host's part, as Unity would do it: creates the game's singletons, builds a small scene,
// calls Start on each script, plays the engine's events and prints what the scripts changed.
using System;
using System.Reflection;
using Comfort.Common;
using EFT;
using EFT.Ballistics;
using EFT.GameTriggers;
using EFT.HealthSystem;
using EFT.InventoryLogic;
using EFT.Interactive;
using UnityEngine;

// Kept as the concrete type so the explosions can be read at the end; scripts reach it through the
// interface singleton.
SharedBallisticsCalculator ballistics = new SharedBallisticsCalculator();
// Must come before TriggersModule, whose constructor subscribes on this singleton and would meet a
// null Instance otherwise.
Singleton<GlobalEventHandlerClass>.Create(new GlobalEventHandlerClass());
Singleton<TriggersModule>.Create(new TriggersModule());
Singleton<BetterAudio>.Create(new BetterAudio());
Singleton<ISharedBallisticsCalculator>.Create(ballistics);
Singleton<IIdGenerator>.Create(new IdGenerator());

// A zone whose entry switches a lamp, opens a door object and plays an alarm; a look closes the door again.
GameObject hall = new GameObject("hall");
// SceneFields takes field names and values in pairs and sets private serialized fields too, as a
// scene load would.
SceneFields.Set(hall.AddComponent<TriggerZone>(), "_triggerId", "hall.entered");
LampController lamp = new GameObject("lamp").AddComponent<LampController>();
SceneFields.Set(hall.AddComponent<HandlerLamp>(), "_triggerId", "hall.entered", "_lampControllers", new[] { lamp }, "_state", true);
GameObject door = new GameObject("door");
// Starts inactive, so door active true in the first print means the entry switched it on.
door.SetActive(false);
SceneFields.Set(hall.AddComponent<HandlerGOState>(), "_triggerIdEnable", "hall.entered", "_triggerIdDisable", "sign.seen", "_target", door);
SceneFields.Set(hall.AddComponent<HandlerPlaySound>(), "_playTriggerId", "hall.entered", "_audioClip", new AudioClip { name = "alarm" }, "_volume", 0.8f);
TriggerLookAt sign = new GameObject("sign").AddComponent<TriggerLookAt>();
SceneFields.Set(sign, "_triggerId", "sign.seen");

// Two levers that together open a gate.
object levers = new MultipleInteractionTriggerRequirement();
SceneFields.Set(levers, "_triggerId", "levers.pulled", "_requirementInteractionIds", new[] { "lever.a", "lever.b" });
SceneFields.Set(new GameObject("panel").AddComponent<HandlerRequirements>(), "_inputTriggerId", "levers.pulled", "_outputTriggerId", "gate.open", "_triggerRequirement", new[] { (ITriggerRequirement)levers });
WorldInteractiveObject gate = new GameObject("gate").AddComponent<WorldInteractiveObject>();
gate.Id = "gate";
SceneFields.Set(new GameObject("gate opener").AddComponent<HandlerInteractable>(), "_triggerId", "gate.open", "_interactableId", "gate", "_interactionType", EInteractionType.Open);

// A barrel that explodes when shot.
BallisticCollider barrel = new GameObject("barrel").AddComponent<BallisticCollider>();
SceneFields.Set(barrel.gameObject.AddComponent<TriggerBallistic>(), "_triggerId", "barrel.hit", "_targetCollider", barrel);
SceneFields.Set(barrel.gameObject.AddComponent<HandlerExplosion>(), "_triggerId", "barrel.hit", "_mineSettings", new MineDirectional.MineSettings(), "_damageType", EDamageType.Explosion);

// Runs after every scene object exists and has its fields set; the player made below is not in
// this pass.
foreach (MonoBehaviour behaviour in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
{
	// Only a public instance Start is found; a type without one gives null here and is skipped.
	behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public)?.Invoke(behaviour, null);
}

Player player = new GameObject("player").AddComponent<Player>();
player.Id = 1;
player.ProfileId = "profile1";
// Called directly, as the physics engine would on contact; the collider sits on the player's
// GameObject.
hall.GetComponent<TriggerZone>().OnTriggerEnter(player.gameObject.AddComponent<Collider>());
// The first source requested from BetterAudio since its singleton was made; indexing throws if
// none was.
BetterSource alarm = Singleton<BetterAudio>.Instance.Sources[0];
Console.WriteLine($"player enters the hall: lamp on {lamp.Enabled}, door active {door.activeSelf}, {alarm.Clip.name} playing {alarm.Playing} at volume {alarm.Volume}");
sign.GetComponent<LookAtProxy>().LookAt();
Console.WriteLine($"player looks at the sign: door active {door.activeSelf}");
foreach (string lever in new[] { "lever.a", "lever.b" })
{
	// string.GetHashCode differs between runs but not within one, so it matches ids hashed
	// elsewhere in this process. With overNetwork true the callbacks get a copy rebuilt from the
	// serialized event.
	Singleton<GlobalEventHandlerClass>.Instance.SendEvent(new TriggerEventClient { EventType = TriggerEventType.InteractionWith, SubId = lever.GetHashCode(), OriginProfileId = player.ProfileId }, ECallbackType.InteractionWith.ToString(), true);
	Console.WriteLine($"player pulls {lever}: gate open {gate.IsOpen}");
}
barrel.ApplyHit(new DamageInfoStruct { Player = player });
// Explosions[0] throws if the hit caused no explosion.
Console.WriteLine($"player shoots the barrel: explosions {ballistics.Explosions.Count}, damage {ballistics.Explosions[0].DamageType}");

BindableState<int> health = new BindableState<int> { Value = 80 };
BindableState<int> armor = new BindableState<int> { Value = 20 };
// BindingTests expect the bound handler to print 100 at once and 70 after health drops to 50.
ChangeWatcher3<int, int, int> total = new ChangeWatcher3<int, int, int>(health, armor, (h, a) => h + a);
total.Bind(value => Console.WriteLine($"watcher: health + armor = {value}"));
health.Value = 50;

SpringDrivenCylinderItemClass cylinder = new SpringDrivenCylinderItemClass(6) { AllowFeed = true };
WeaponItemSlot magazine = new WeaponItemSlot("mod_magazine");
Weapon revolver = new Weapon(magazine);
// The Item constructor made the revolver the slot's ParentItem; Add now makes the slot the
// cylinder's Owner, linking cylinder to revolver.
magazine.Add(cylinder);
for (int i = 0; i < 6; i++)
{
	// A distinct item per camora, so comparing references below tells which camora was chambered.
	cylinder.Camoras[i].Add(new Item());
}
cylinder.ResetCamoraIndex();
// Seven steps over six camoras, so the last line shows which index follows 5.
for (int shot = 0; shot < 7; shot++)
{
	// True only when the chambered item is the current camora's own; ChamberedAmmo is null until
	// SetAmmoInChamber runs, so false then.
	Console.WriteLine($"cylinder at camora {cylinder.CurrentCamoraIndex}, chambered from it: {revolver.ChamberedAmmo == cylinder.CurrentCamora.ContainedItem}");
	cylinder.IncrementCamoraIndex();
}
Console.WriteLine($"new item id: {ItemCollectionUtils.SingletonIdGenerator.Instance.NextId}");
