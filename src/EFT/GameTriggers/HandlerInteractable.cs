/*
 * Performs a configured interaction on a world interactive object each time its trigger fires. The
 * editor copies the object's Id into _interactableId, so that when the direct reference is missing
 * at Start, the object can be found among the scene objects by that Id.
 */
using System.Linq;
using Comfort.Common;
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
		if (this._interactable != null)
		{
			this._interactableId = this._interactable.Id;
		}
	}

	public override void OnRename()
	{
	}

	public void Start()
	{
		if (this._interactable == null)
		{
			// Takes the first object whose Id matches and stays null when none does.
			this._interactable = FindObjectsOfType<WorldInteractiveObject>().FirstOrDefault(interactable => interactable.Id == this._interactableId);
		}
		Singleton<TriggersModule>.Instance.Subscribe(this._triggerId, this.HandleTriggerEvent);
	}

	public void HandleTriggerEvent(TriggerEvent triggerEvent)
	{
		this._interactable.Interact(this._interactionType);
	}
}
