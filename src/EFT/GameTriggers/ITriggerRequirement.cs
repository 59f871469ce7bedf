/*
 * Contract for a requirement, which has only a Start method.
 */
namespace EFT.GameTriggers;

public interface ITriggerRequirement
{
	void Start();
}
