// Plain stand-in for the Unity engine, which can't be had here: not the engine, only the members that
// showmanager and the example (playing the host's part) call. Objects, components, transforms, coroutines
// in game time, one mouse tap, an orthographic 640x960 camera, and scene loading through Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public override string ToString() =>
			string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
	}

	// World position; a child keeps its offset from its parent, so it moves with it.
	public class Transform : Component
	{
		Vector3 local;
		Transform parentTransform;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		public Vector3 position
		{
			get => parentTransform == null ? local : parentTransform.position + local;
			// Only the parent's offset counts, where Unity also applies the parent's rotation and
			// scale.
			set => local = parentTransform == null ? value : value - parentTransform.position;
		}

		public Transform parent
		{
			get => parentTransform;
			set { Vector3 world = position; parentTransform = value; position = world; }
		}
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject => this;

		/// <summary>
		/// This only sets the flag; unlike Unity, no OnEnable or OnDisable runs.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found) return found;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour behaviour) Engine.behaviours.Add(behaviour);
			return component;
		}

		// Calls the named method, public or not, of each behaviour on this object.
		public void SendMessage(string methodName)
		{
			// A missing method is skipped silently, where Unity logs an error by default.
			foreach (Component component in components.ToArray())
				if (component is MonoBehaviour behaviour) behaviour.Call(methodName);
		}
	}

	public class BoxCollider : Component
	{
		public bool enabled = true;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal object Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, AnyInstance, null, Type.EmptyTypes, null);
			return method?.Invoke(this, null);
		}

		// Runs the named IEnumerator method up to its first yield; Engine resumes it when it is due.
		public void StartCoroutine(string methodName)
		{
			if (Call(methodName) is IEnumerator routine) Engine.Resume(routine);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool tapped;

		public static bool GetMouseButtonDown(int button) => button == 0 && tapped;

		// The host's part: the mouse goes down at this screen pixel in the next frame only.
		public static void Tap(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			tapped = true;
		}
	}

	// Orthographic 640x960 pixel camera centred on the origin, one unit a pixel.
	public class Camera
	{
		public static Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 screen) => screen - new Vector3(320, 480, 0);
	}

	public static class Application
	{
		public static void LoadLevel(int index) { Engine.levelToLoad = index; }
	}

	// The engine's own loop, which the host drives: scenes, frames and game time.
	public static class Engine
	{
		public const float FrameTime = 1f / 60;
		static int frameCount;
		public static Action<int> buildScene;
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static int? levelToLoad;
		static readonly List<(IEnumerator routine, int dueFrame)> waiting = new List<(IEnumerator, int)>();

		// A scene is built anew: the old objects go, the builder fills the new ones, then OnEnable runs.
		public static void LoadScene(int index)
		{
			behaviours.Clear();
			waiting.Clear();
			buildScene(index);
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
				if (behaviour.gameObject.activeSelf) behaviour.Call("OnEnable");
		}

		internal static void Resume(IEnumerator routine)
		{
			if (!routine.MoveNext()) return;
			// WaitForSeconds is counted in whole frames; the small margin absorbs float error (0.05f * 60).
			int frames = routine.Current is WaitForSeconds wait ? (int)Math.Ceiling(wait.seconds / FrameTime - 0.001) : 1;
			waiting.Add((routine, frameCount + Math.Max(frames, 1)));
		}

		// One frame: Start once, then Update, on each active behaviour, then the coroutines that are due.
		public static void Frame()
		{
			frameCount++;
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
			{
				if (!behaviour.gameObject.activeSelf) continue;
				if (!behaviour.started) { behaviour.started = true; behaviour.Call("Start"); }
				behaviour.Call("Update");
			}
			Input.tapped = false;
			foreach (var due in waiting.FindAll(w => w.dueFrame <= frameCount))
			{
				waiting.Remove(due);
				Resume(due.routine);
			}
			if (levelToLoad is int index)
			{
				levelToLoad = null;
				LoadScene(index);
			}
		}
	}
}
