using EFT.Interactive;
using UnityEngine;

namespace EFT.GameTriggers;

public class HandlerInteractable : BaseTriggerHandler
{
	[SerializeField]
	private EFT.Interactive.WorldInteractiveObject _interactable;

	[SerializeField]
	private string _interactableId;

	[SerializeField]
	private EInteractionType _interactionType;

	public void OnValidate()
	{
	}

	public override void OnRename()
	{
	}

	public void Start()
	{
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
	}
}
