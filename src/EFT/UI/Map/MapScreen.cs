/*
 * Show step for the map screen that brings the map back into view: it calls CancelIfShould on two
 * statistics trackers, activates the map object and each listed element, restores the stored scale
 * and full opacity, and enables player positioning.
 */
using System.Collections.Generic;
using UnityEngine;
using JetBrains.Annotations;

namespace EFT.UI.Map
{
	[UsedImplicitly]
	public partial class MapScreen : UIElement, SelectionTypes.ISelectionContext
    {
		public partial class MapScreenShowStep : ScreenBehaviour<MapScreen>
		{
			private readonly GameObject mapObject;

			/// <summary>
			/// An empty list leaves only the map object activated.
			/// </summary>
			private readonly List<GameObject> elements;

			private readonly Vector3 initialScale;

			private readonly CanvasGroup canvasGroup;

			public MapScreenShowStep(GameObject mapObject, List<GameObject> elements, Vector3 initialScale, CanvasGroup canvasGroup)
			{
				this.mapObject = mapObject;
				this.elements = elements;
				this.initialScale = initialScale;
				this.canvasGroup = canvasGroup;
			}

			/// <summary>
			/// Resets the map for a fresh opening: scale back to its initial value, fully visible.
			/// </summary>
			public override void Show()
			{
				MapStatistics.Instance.MapTimer.CancelIfShould();
				MapStatistics.Instance.MapLookCounter.CancelIfShould();
				this.mapObject.SetActive(true);
				for (int i = 0; i < this.elements.Count; i++)
				{
					this.elements[i].SetActive(true);
				}
				this.mapObject.transform.localScale = this.initialScale;
				this.canvasGroup.alpha = 1f;
				// The positioner is touched only when MapPlayerPositioning reports it exists.
				if (MapPlayerPositioning.Exist)
				{
					MapPlayerPositioning.Instance.PlayerPositioner.enabled = true;
				}
			}
		}
    }
}
