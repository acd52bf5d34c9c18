// Stand-in for the engine's event system (UnityEngine.EventSystems), not the system itself: the
// pointer's hit test against the UI, with the members that src/ calls.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems {
	public class EventSystem : MonoBehaviour {
		public static EventSystem current { get; private set; }

		void Awake() {
			current = this;
		}

		// The drawn graphics whose rectangle holds the pointer, front-most first.
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) {
			raycastResults.Clear();
			List<Graphic> drawn = Graphic.DrawOrder();
			drawn.Reverse();
			Vector2 p = eventData.position;
			foreach (Graphic graphic in drawn) {
				RectTransform rect = graphic.transform as RectTransform;
				if (rect != null && p.x >= rect.anchoredPosition.x && p.x < rect.anchoredPosition.x + rect.sizeDelta.x
						&& p.y >= rect.anchoredPosition.y && p.y < rect.anchoredPosition.y + rect.sizeDelta.y)
					raycastResults.Add(new RaycastResult { gameObject = graphic.gameObject });
			}
		}
	}

	public class PointerEventData {
		public Vector2 position;

		public PointerEventData(EventSystem eventSystem) {
		}
	}

	public struct RaycastResult {
		public GameObject gameObject;
	}
}
