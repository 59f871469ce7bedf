/*
 * Damage kinds: bullet, explosion and blunt, numbered 0 to 2.
 */
namespace EFT.HealthSystem;

public enum EDamageType
{
	Bullet,
	Explosion,
	Blunt
}
