/*
 * Trigger event kinds, sent on the wire as ints 0 to 2.
 */
namespace EFT.GameTriggers;

public enum TriggerEventType
{
	InteractionWith,
	RequirementTriggered,
	RequirementReset
}
