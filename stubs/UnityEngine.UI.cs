// Stand-in for the engine's UI module (UnityEngine.UI), not the module itself: labels and images
// with the members that src/ calls. The whole scene is one canvas.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI {
	public class Graphic : Behaviour {
		// The place in the scene's draw order: a later one is drawn in front; -1 when not drawn.
		public int depth { get { return DrawOrder().IndexOf(this); } }

		// Enabled graphics on active objects, parents before children, roots in the order they were made.
		internal static List<Graphic> DrawOrder() {
			return GameObject.scene.Where(go => go.transform.parent == null)
				.SelectMany(go => go.GetComponentsInChildren<Graphic>()).Where(g => g.enabled).ToList();
		}
	}

	public class Text : Graphic {
		public string text;
	}

	public class Image : Graphic {
		public Sprite sprite;
	}
}
