// Stand-in for the Unity engine's player loop: it holds the scene's objects, runs their
// messages, coroutines and invokes on game time that the host advances, and loads the scenes
// that the host registered. No rendering, physics or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace StandIn
{
	public static class Engine
	{
		class Routine { public MonoBehaviour owner; public string name; public IEnumerator it; public double resumeAt; public int resumeFrame; public bool stopped; }
		class Timed { public MonoBehaviour owner; public string name; public Action action; public double at; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Timed> timed = new List<Timed>();
		static readonly List<GameObject> toDestroy = new List<GameObject>();
		static readonly List<string> sceneNames = new List<string>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<string> output = new List<string>();
		static string pendingScene;
		internal static bool building, makingPrefab;
		internal static double time;
		internal static float deltaTime;
		internal static int frame;
		internal static KeyCode? pressedKey, downKey;
		internal static string activeScene = string.Empty;

		/// <summary>Exceptions that scripts threw; the engine prints them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		/// <summary>The device is offline: no connection, no ads, no log-in.</summary>
		public static bool Offline;
		/// <summary>How many scenes have loaded since the program started.</summary>
		public static int SceneLoads;

		/// <summary>Adds a scene to the build settings; the builder creates its objects.</summary>
		public static void RegisterScene(string name, Action builder)
		{
			if (!builders.ContainsKey(name)) sceneNames.Add(name);
			builders[name] = builder;
		}

		public static int SceneIndex(string name) => sceneNames.IndexOf(name);

		public static void Print(string line) => output.Add(line);

		/// <summary>The lines printed since the last call.</summary>
		public static List<string> TakeOutput()
		{
			var lines = new List<string>(output);
			output.Clear();
			return lines;
		}

		/// <summary>Clears every object, clock and device state, as a fresh start of the program.</summary>
		public static void Reset()
		{
			objects.Clear(); routines.Clear(); timed.Clear(); toDestroy.Clear(); output.Clear(); Errors.Clear();
			pendingScene = null; time = 0; deltaTime = 0; frame = 0; pressedKey = downKey = null;
			activeScene = string.Empty; Offline = false;
			PlayerPrefs.Reload();
			AudioController.ResetState();
			AndroidDevice.ResetState();
			// Screen size is fixed at 720 by 1200 here, whereas in Unity it is the size of the
			// device's display.
			Screen.width = 720; Screen.height = 1200;
		}

		/// <summary>Loads a scene at once, as the player does with the first scene.</summary>
		public static void Boot(string name) { SceneManager.LoadScene(name); LoadPending(); }

		public static void PressKey(KeyCode key) => pressedKey = key;

		/// <summary>Runs one frame of dt seconds.</summary>
		public static void Step(float dt)
		{
			frame++;
			time += dt;
			deltaTime = dt;
			downKey = pressedKey;
			pressedKey = null;
			foreach (var b in Behaviours().ToList())
			{
				if (!b.started && b.awoken && b.isActiveAndEnabled)
				{
					b.started = true;
					Call(b, "Start");
				}
			}
			foreach (var b in Behaviours().ToList())
			{
				if (b.started && b.isActiveAndEnabled && !b.gameObject.destroyed) Call(b, "Update");
			}
			foreach (var r in routines.ToList())
			{
				if (!r.stopped && r.resumeFrame <= frame && time >= r.resumeAt - 1e-4) Advance(r);
			}
			routines.RemoveAll(r => r.stopped);
			foreach (var t in timed.Where(t => time >= t.at - 1e-4).ToList())
			{
				timed.Remove(t);
				if (t.action != null) Run(t.action);
				else if (!t.owner.gameObject.destroyed) Call(t.owner, t.name);
			}
			foreach (var go in toDestroy.ToList()) DestroyNow(go);
			toDestroy.Clear();
			LoadPending();
			downKey = null;
		}

		/// <summary>Runs frames at 30 a second for the given game time.</summary>
		public static void Wait(float seconds)
		{
			int frames = (int)Math.Round(seconds * 30);
			for (int i = 0; i < frames; i++) Step(1f / 30f);
		}

		/// <summary>A device-side action (an ad loading, a dialog closing) after a delay of game time.</summary>
		public static void After(float delay, Action action) => timed.Add(new Timed { action = action, at = time + delay });

		/// <summary>An object kept out of the scene, to be cloned by Instantiate.</summary>
		public static GameObject Prefab(string name)
		{
			makingPrefab = true;
			try { return new GameObject(name); } finally { makingPrefab = false; }
		}

		public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);

		static IEnumerable<MonoBehaviour> Behaviours() =>
			objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>());

		internal static void SetPendingScene(string name)
		{
			if (builders.ContainsKey(name)) pendingScene = name;
			else Print("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been assigned.");
		}

		static void LoadPending()
		{
			if (pendingScene == null) return;
			string name = pendingScene;
			pendingScene = null;
			SceneLoads++;
			foreach (var go in objects.Where(o => o.transform.parent == null && !o.persistent && !o.destroyed).ToList()) DestroyNow(go);
			activeScene = name;
			int first = objects.Count;
			building = true;
			try { builders[name](); } finally { building = false; }
			foreach (var go in objects.Skip(first).ToList())
			{
				if (go.activeInHierarchy) Wake(go);
			}
			foreach (var b in Behaviours().Where(b => b.isActiveAndEnabled).ToList()) Call(b, "OnLevelWasLoaded", SceneIndex(name));
		}

		internal static void Register(GameObject go)
		{
			if (!makingPrefab) { objects.Add(go); go.inScene = true; }
		}

		/// <summary>Awake (once) and OnEnable for every behaviour of one object.</summary>
		internal static void Wake(GameObject go)
		{
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) WakeOne(b);
		}

		internal static void WakeOne(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake");
			}
			if (b.enabled) Call(b, "OnEnable");
		}

		internal static bool Live(GameObject go) => go.inScene && !building && !go.destroyed;

		/// <summary>Called when an object's place in the active hierarchy changes.</summary>
		internal static void ActiveChanged(GameObject go, bool now)
		{
			if (!Live(go)) return;
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (now) WakeOne(b);
				else if (b.awoken)
				{
					if (b.enabled) Call(b, "OnDisable");
					StopRoutines(b, null);
				}
			}
			foreach (var child in go.transform.children.ToList())
			{
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, now);
			}
		}

		internal static void MarkDestroy(GameObject go)
		{
			if (!toDestroy.Contains(go)) toDestroy.Add(go);
		}

		static void DestroyNow(GameObject go)
		{
			if (go.destroyed) return;
			foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
			bool active = go.activeInHierarchy;
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (b.awoken && active && b.enabled) Call(b, "OnDisable");
				if (b.awoken) Call(b, "OnDestroy");
				StopRoutines(b, null);
			}
			go.destroyed = true;
			timed.RemoveAll(t => t.owner != null && t.owner.gameObject == go);
			objects.Remove(go);
			go.transform.parent?.children.Remove(go.transform);
		}

		internal static GameObject Clone(GameObject source, Transform parent)
		{
			var copy = new GameObject(source.name) { tag = source.tag };
			copy.active = source.active;
			// Only the local position of each transform is copied here, whereas Unity's
			// Instantiate also copies rotation and scale.
			copy.transform.localPosition = source.transform.localPosition;
			if (parent != null) copy.transform.SetParent(parent);
			foreach (var c in source.components.Where(c => !(c is Transform))) copy.Attach(c.Copy());
			foreach (var child in source.transform.children) Clone(child.gameObject, copy.transform);
			return copy;
		}

		internal static void Invoke(MonoBehaviour owner, string name, float delay) =>
			timed.Add(new Timed { owner = owner, name = name, at = time + delay });

		internal static Coroutine StartRoutine(MonoBehaviour owner, string name, object arg)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Print("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var it = (IEnumerator)Call(owner, name, arg == null ? new object[0] : new[] { arg });
			if (it == null) return null;
			var r = new Routine { owner = owner, name = name, it = it };
			routines.Add(r);
			Advance(r);
			return new Coroutine();
		}

		internal static void StopRoutines(MonoBehaviour owner, string name)
		{
			foreach (var r in routines.Where(r => r.owner == owner && (name == null || r.name == name))) r.stopped = true;
		}

		static void Advance(Routine r)
		{
			bool more;
			try { more = r.it.MoveNext(); }
			catch (Exception e) { Report(e); more = false; }
			if (!more) { r.stopped = true; return; }
			r.resumeFrame = frame + 1;
			// Only WaitForSeconds delays a coroutine here. Any other yielded value, such as a
			// nested Coroutine, resumes it on the next frame, whereas Unity waits for a nested
			// coroutine to finish.
			r.resumeAt = r.it.Current is WaitForSeconds w ? time + w.seconds : time;
		}

		static void Run(Action action)
		{
			try { action(); } catch (Exception e) { Report(e); }
		}

		static void Report(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Errors.Add(e);
			Print(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
		}

		/// <summary>SendMessage: the method of that name on every behaviour of the object; one that returns IEnumerator starts as a coroutine.</summary>
		public static bool Send(GameObject go, string name, object[] args)
		{
			bool received = false;
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
			{
				var m = Find(b.GetType(), name, args.Length);
				if (m != null)
				{
					received = true;
					if (m.ReturnType == typeof(IEnumerator)) StartRoutine(b, name, args.FirstOrDefault());
					else Call(b, name, args);
				}
			}
			// When no component has the method, this only returns false, whereas Unity's
			// SendMessage with its default options logs an error.
			return received;
		}

		/// <summary>Calls a method by name, at any access level, with its arguments converted.</summary>
		internal static object Call(MonoBehaviour b, string name, params object[] args)
		{
			var m = Find(b.GetType(), name, args.Length);
			if (m == null) return null;
			var ps = m.GetParameters();
			var values = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) values[i] = i < args.Length ? Convert(args[i], ps[i].ParameterType) : ps[i].DefaultValue;
			try { return m.Invoke(b, values); }
			catch (Exception e) { Report(e); return null; }
		}

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		static MethodInfo Find(Type type, string name, int argc)
		{
			if (methods.TryGetValue((type, name, argc), out var found)) return found;
			for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length >= argc && m.GetParameters().Skip(argc).All(p => p.IsOptional))
					.OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				if (found != null) break;
			}
			return methods[(type, name, argc)] = found;
		}

		static object Convert(object value, Type type)
		{
			// A string argument is converted to the parameter type here, either as an enum name or
			// as x,y for a Vector2, whereas Unity's SendMessage passes the value unconverted.
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (value is string s)
			{
				if (type.IsEnum) return Enum.Parse(type, s);
				if (type == typeof(Vector2))
				{
					var xy = s.Split(',');
					return new Vector2(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
				}
			}
			if (type.IsEnum) return Enum.ToObject(type, value);
			return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
