/*
 * Three skill ids, numbered from 0 in the order listed.
 */
namespace EFT;

public enum ESkillId
{
	Endurance,
	Strength,
	Perception
}
