// Stand-in for the Unity engine (UnityEngine), not the engine itself: a plain scene of GameObjects
// and their components, the frame loop that sends Awake, Start and Update, and the static services
// that the game's scripts read. Only the members that src/, the example and the tests call.
// EngineHost, Input.mouseButtonDown and Application.LoadLevel are the host's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		// Finds see active objects only; the array is a real array of the asked type.
		public static Object[] FindObjectsOfType(Type type) {
			Object[] found = GameObject.scene.Where(go => go.activeInHierarchy)
				.SelectMany(go => new Object[] { go }.Concat(go.components))
				.Where(type.IsInstanceOfType).ToArray();
			Array typed = Array.CreateInstance(type, found.Length);
			Array.Copy(found, typed, found.Length);
			return (Object[])typed;
		}
	}

	public sealed class GameObject : Object {
		// The loaded scene's objects, in the order they were made.
		internal static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name, params Type[] components) {
			this.name = name;
			scene.Add(this);
			transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
			transform.gameObject = this;
			this.components.Add(transform);
			foreach (Type type in components) {
				if (type != typeof(RectTransform))
					AddComponent(type);
			}
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public static GameObject Find(string name) {
			return scene.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (activeInHierarchy && component is MonoBehaviour)
				((MonoBehaviour)component).Send("Awake");
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		// Those on active objects, this one included, each parent before its children.
		public T[] GetComponentsInChildren<T>() {
			List<T> found = new List<T>();
			if (activeInHierarchy)
				Collect(found);
			return found.ToArray();
		}

		void Collect<T>(List<T> found) {
			found.AddRange(components.OfType<T>());
			foreach (Transform child in transform) {
				if (child.gameObject.activeSelf)
					child.gameObject.Collect(found);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() {
			return gameObject.GetComponentsInChildren<T>();
		}
	}

	public class Transform : Component, IEnumerable {
		readonly List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }

		public void SetParent(Transform parent) {
			if (this.parent != null)
				this.parent.children.Remove(this);
			this.parent = parent;
			if (parent != null)
				parent.children.Add(this);
		}

		// The direct children.
		public IEnumerator GetEnumerator() {
			return children.GetEnumerator();
		}
	}

	public class RectTransform : Transform {
		// The stand-in takes these as the object's rectangle on the screen: lower-left corner and size.
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		// Calls the script's message method (Awake, Start, Update), private or not, where it has one.
		internal void Send(string message) {
			MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(this, null);
		}
	}

	public class Sprite : Object {
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color {
	}

	public enum ScreenOrientation {
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Input {
		public static Vector3 mousePosition;
		// The host's part: the mouse button that went down on the current frame, -1 for none.
		public static int mouseButtonDown = -1;

		public static bool GetMouseButtonDown(int button) {
			return button == mouseButtonDown;
		}
	}

	public static class Application {
		public static string loadedLevelName { get; private set; } = "";

		// Replaces the scene: the old scene's objects are dropped.
		public static void LoadLevel(string name) {
			GameObject.scene.Clear();
			loadedLevelName = name;
		}

		public static void Quit() {
			Console.WriteLine("Application.Quit()");
		}
	}

	// The host's part, which the engine's player loop does on a device.
	public static class EngineHost {
		// Runs one frame of the given step: Start for the scripts that have not started, then Update.
		public static void RunFrame(float deltaTime) {
			Time.deltaTime = deltaTime;
			List<MonoBehaviour> live = GameObject.scene.Where(go => go.activeInHierarchy)
				.SelectMany(go => go.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
			foreach (MonoBehaviour behaviour in live) {
				if (!behaviour.started) {
					behaviour.started = true;
					behaviour.Send("Start");
				}
			}
			foreach (MonoBehaviour behaviour in live)
				behaviour.Send("Update");
			Input.mouseButtonDown = -1;
		}
	}
}
