/// <summary>
/// Keys the global events are sent under.
/// </summary>
public enum ECallbackType
{
	InteractionWith,
	RequirementTriggered,
	RequirementReset
}
