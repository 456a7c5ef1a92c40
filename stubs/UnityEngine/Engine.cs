// Stand-in for the Unity player loop and its static services (Application, Time, Input, Screen,
// PlayerPrefs, Debug, WaitForSeconds). Not Unity's code: one global world that the host steps in
// fixed frames of 1/60 s. Each frame: Start where due, FixedUpdate, Update, due invokes,
// coroutines, tweens; a scene load takes effect at the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		internal class Invocation
		{
			internal MonoBehaviour owner; internal string method; internal double due;
			internal Invocation(MonoBehaviour owner, string method, double due) { this.owner = owner; this.method = method; this.due = due; }
		}

		class Routine
		{
			internal MonoBehaviour owner; internal IEnumerator body; internal double due; internal int frame;
		}

		internal const double FrameTime = 1.0 / 60;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Invocation> invokes = new List<Invocation>();
		static List<Routine> routines = new List<Routine>();
		internal static List<string> sceneNames = new List<string>();
		static Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static string pendingScene;
		internal static string scene;
		internal static bool building;
		internal static double now;
		internal static int frame;
		/// <summary>Steps the tweens; set by the iTween replacement.</summary>
		internal static Action stepTweens;
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		/// <summary>Adds a scene to the build list; its builder lays out the scene's objects.</summary>
		internal static void Register(string name, Action builder)
		{
			sceneNames.Add(name);
			builders[name] = builder;
		}

		/// <summary>Empties the world and sets every engine service back to its start.</summary>
		internal static void Reset()
		{
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear(); invokes.Clear(); routines.Clear();
			sceneNames.Clear(); builders.Clear();
			pendingScene = scene = null;
			now = 0; frame = 0;
			Time.timeScale = 1;
			Screen.width = 1280;
			Screen.height = 800;
			AudioListener.volume = 1;
			PlayerPrefs.DeleteAll();
			Input.Clear();
			GoogleIABManager.Reset();
		}

		/// <summary>Loads a scene at once: the objects not kept are destroyed, the builder lays out the new scene, then Awake runs on it.</summary>
		internal static void Load(string name)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (IsKept(go)) continue;
				go.destroyed = true;
				objects.Remove(go);
			}
			invokes.RemoveAll(i => i.owner.gameObject.destroyed);
			routines.RemoveAll(r => r.owner.gameObject.destroyed);
			scene = name;
			int first = objects.Count;
			building = true;
			try { builders[name](); }
			finally { building = false; }
			foreach (GameObject go in objects.GetRange(first, objects.Count - first))
				foreach (Component c in go.components.ToArray()) Call(c, "Awake");
		}

		static bool IsKept(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
				if (t.gameObject.kept) return true;
			return false;
		}

		/// <summary>Runs one frame.</summary>
		internal static void Step()
		{
			frame++;
			now += FrameTime * Time.timeScale;
			foreach (MonoBehaviour b in Live())
			{
				if (b.started) continue;
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in Live()) if (b.started) Call(b, "FixedUpdate");
			foreach (MonoBehaviour b in Live()) if (b.started) Call(b, "Update");
			foreach (Invocation i in invokes.ToArray())
			{
				if (i.due > now + 1e-9 || !invokes.Remove(i) || i.owner.gameObject.destroyed) continue;
				Call(i.owner, i.method);
			}
			foreach (Routine r in routines.ToArray())
			{
				if (r.frame >= frame || r.due > now + 1e-9 || r.owner.gameObject.destroyed) continue;
				routines.Remove(r);
				Resume(r);
			}
			if (stepTweens != null) stepTweens();
			Input.Clear();
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				Load(name);
			}
		}

		/// <summary>The enabled behaviours of active objects, as they stand when called.</summary>
		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour && ((MonoBehaviour)c).enabled) live.Add((MonoBehaviour)c);
			}
			return live;
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			Resume(new Routine { owner = owner, body = body });
		}

		static void Resume(Routine r)
		{
			if (r.owner.gameObject.destroyed || !r.body.MoveNext()) return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.frame = frame;
			r.due = now + (wait == null ? 0 : wait.seconds);
			routines.Add(r);
		}

		/// <summary>Calls a method of that name with no parameters, whatever its access, if the component has one.</summary>
		internal static void Call(Component c, string name)
		{
			MethodInfo m = Method(c.GetType(), name, 0);
			if (m == null) return;
			object result = m.Invoke(c, null);
			if (result is IEnumerator && c is MonoBehaviour) StartRoutine((MonoBehaviour)c, (IEnumerator)result);
		}

		/// <summary>The instance method of that name and parameter count, of any access, on the type or its bases.</summary>
		internal static MethodInfo Method(Type type, string name, int parameters)
		{
			string key = type.FullName + "." + name + "/" + parameters;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters) { found = m; break; }
			methods[key] = found;
			return found;
		}
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static string loadedLevelName { get { return Engine.scene; } }
		public static int loadedLevel { get { return Engine.sceneNames.IndexOf(Engine.scene); } }

		public static void LoadLevel(string name)
		{
			if (Engine.sceneNames.Contains(name)) Engine.pendingScene = name;
			else Debug.Log("Error: scene " + name + " is not registered and cannot be loaded");
		}

		public static void LoadLevel(int index)
		{
			if (index >= 0 && index < Engine.sceneNames.Count) LoadLevel(Engine.sceneNames[index]);
			else Debug.Log("Error: scene " + index + " is not registered and cannot be loaded");
		}

		public static float GetStreamProgressForLevel(string name) { return Engine.sceneNames.Contains(name) ? 1 : 0; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float time { get { return (float)Engine.now; } }
		public static float deltaTime { get { return (float)(Engine.FrameTime * timeScale); } }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 800;
		public static int sleepTimeout;
	}

	public enum TouchPhase { Moved }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	/// <summary>Input as the host sets it for one frame; the frame clears it when it ends.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool buttonDown, buttonUp;
		internal static List<Touch> touches = new List<Touch>();

		public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && buttonUp; }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static float GetAxis(string axisName) { return 0; }
		public static bool GetKeyDown(string key) { return false; }

		internal static void Clear()
		{
			buttonDown = buttonUp = false;
			touches.Clear();
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
