/*
 * Generic base for screens, each of which must implement Show.
 */
namespace EFT.UI;

public abstract class ScreenBehaviour<T>
{
	public abstract void Show();
}
