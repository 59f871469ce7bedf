/*
 * An object that opens or closes: Interact sets IsOpen true for Open and false for Close.
 */
using UnityEngine;

namespace EFT.Interactive;

public enum EInteractionType
{
	Open,
	Close
}

public class WorldInteractiveObject : MonoBehaviour
{
	public string Id { get; set; }

	public bool IsOpen { get; private set; }

	public void Interact(EInteractionType interactionType)
	{
		this.IsOpen = interactionType == EInteractionType.Open;
	}
}
