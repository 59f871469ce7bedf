/*
 * Holds an empty marker interface for selection contexts.
 */
namespace EFT.UI;

public static class SelectionTypes
{
	public interface ISelectionContext
	{
	}
}
