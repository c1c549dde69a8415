// Stand-in for the Unity engine's scripting API: objects, components, behaviours and their
// messages, scenes, PlayerPrefs, Resources, time, input and the value types the scripts use.
// StandIn.Engine runs them; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using StandIn;

namespace UnityEngine
{
	/// <summary>
	/// Destroying a component here marks its whole GameObject for destruction, unlike Unity, which
	/// removes only that component.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) Engine.MarkDestroy(go);
			else if (obj is Component c) Engine.MarkDestroy(c.gameObject);
		}

		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which gives the copy that
		/// rotation.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var copy = Engine.Clone(source, null);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			WakeTree(copy);
			return original is GameObject ? (T)(Object)copy : (T)(Object)copy.GetComponent(original.GetType());
		}

		static void WakeTree(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			Engine.Wake(go);
			foreach (var child in go.transform.children) WakeTree(child.gameObject);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.persistent = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, persistent, destroyed, inScene;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.Register(this);
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool before = activeInHierarchy;
			active = value;
			if (before != activeInHierarchy) Engine.ActiveChanged(this, activeInHierarchy);
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			c.OnAttached();
		}

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(req.type) == null) AddComponent(req.type);
			}
			var c = (Component)Activator.CreateInstance(type);
			Attach(c);
			if (c is MonoBehaviour b && Engine.Live(this) && activeInHierarchy) Engine.WakeOne(b);
			return c;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

		public T[] GetComponentsInChildren<T>()
		{
			var found = new List<T>();
			Collect(this, found);
			return found.ToArray();
		}

		static void Collect<T>(GameObject go, List<T> found)
		{
			if (!go.activeInHierarchy) return;
			found.AddRange(go.components.OfType<T>());
			foreach (var child in go.transform.children) Collect(child.gameObject, found);
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!Engine.Send(this, methodName, value == null ? new object[0] : new[] { value }))
				Engine.Print("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public override string name { get => gameObject.name; set => gameObject.name = value; }

		internal virtual void OnAttached() { }
		internal Component Copy() => (Component)MemberwiseClone();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
		public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 eulerAngles;

		public Transform parent { get => parentTransform; set => SetParent(value); }

		public void SetParent(Transform value)
		{
			parentTransform?.children.Remove(this);
			parentTransform = value;
			value?.children.Add(this);
		}

		/// <summary>
		/// The world position is the parent's position plus the local position, with no parent
		/// rotation or scale, unlike Unity, which applies the parent's full transform.
		/// </summary>
		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}

		/// <summary>
		/// This stub adds axis times angle to the Euler angles, unlike Unity, which composes a
		/// rotation about the axis.
		/// </summary>
		public void Rotate(Vector3 axis, float angle) => eulerAngles = eulerAngles + axis * angle;
		public void Translate(float x, float y, float z) => localPosition = localPosition + new Vector3(x, y, z);
		/// <summary>
		/// Only a direct child with exactly this name is found, unlike Unity, which also takes a
		/// slash-separated path.
		/// </summary>
		public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, started;

		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (this is MonoBehaviour b && awoken && gameObject.activeInHierarchy && Engine.Live(gameObject))
				{
					if (value) Engine.WakeOne(b);
					else Engine.Call(b, "OnDisable");
				}
			}
		}

		public bool isActiveAndEnabled => isEnabled && gameObject.activeInHierarchy;

		internal override void OnAttached() { awoken = started = false; }
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(string methodName) => Engine.StartRoutine(this, methodName, null);
		public Coroutine StartCoroutine(string methodName, object value) => Engine.StartRoutine(this, methodName, value);
		public void StopCoroutine(string methodName) => Engine.StopRoutines(this, methodName);
		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
	}

	public sealed class Coroutine { }

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Any camera tagged MainCamera counts here, enabled or not, unlike Unity, which takes only
		/// an enabled one.
		/// </summary>
		public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class ParticleSystem : Component
	{
		public float duration = 5f;
		float startTime;
		internal override void OnAttached() { startTime = Time.time; }
		/// <summary>
		/// Alive means less than duration seconds since the component was attached, and
		/// withChildren is ignored, unlike Unity, which checks for live particles.
		/// </summary>
		public bool IsAlive(bool withChildren) => Time.time - startTime < duration;
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		/// <summary>
		/// Only a .json or .txt file in the program's Resources folder is found, and it is returned
		/// as a TextAsset (null for any other T), unlike Unity, which loads assets of any type.
		/// </summary>
		public static T Load<T>(string path) where T : Object
		{
			foreach (var ext in new[] { ".json", ".txt" })
			{
				var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
				if (File.Exists(file)) return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) } as T;
			}
			return null;
		}

		/// <summary>
		/// The body is empty in this stub, unlike Unity, which frees the asset.
		/// </summary>
		public static void UnloadAsset(Object assetToUnload) { }
	}

	/// <summary>Kept in memory and written to a JSON file (FW_PLAYERPREFS) on every change.</summary>
	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store;

		static string FilePath => Environment.GetEnvironmentVariable("FW_PLAYERPREFS") is string p && p.Length > 0 ? p : "playerprefs.json";

		static Store Data
		{
			get
			{
				if (store == null) Reload();
				return store;
			}
		}

		/// <summary>Reads the saved file again, as a new start of the program does.</summary>
		public static void Reload() =>
			store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();

		static void Save()
		{
			File.WriteAllText(FilePath, JsonSerializer.Serialize(store, new JsonSerializerOptions { WriteIndented = true }));
		}

		static void Remove(string key)
		{
			Data.ints.Remove(key); Data.floats.Remove(key); Data.strings.Remove(key);
		}

		public static int GetInt(string key, int defaultValue = 0) => Data.ints.TryGetValue(key, out var v) ? v : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => Data.floats.TryGetValue(key, out var v) ? v : defaultValue;
		public static string GetString(string key, string defaultValue = "") => Data.strings.TryGetValue(key, out var v) ? v : defaultValue;
		public static void SetInt(string key, int value) { Remove(key); store.ints[key] = value; Save(); }
		public static void SetFloat(string key, float value) { Remove(key); store.floats[key] = value; Save(); }
		public static void SetString(string key, string value) { Remove(key); store.strings[key] = value; Save(); }
		public static bool HasKey(string key) => Data.ints.ContainsKey(key) || store.floats.ContainsKey(key) || store.strings.ContainsKey(key);
		public static void DeleteAll() { store = new Store(); Save(); }

		/// <summary>Every saved key and value, for the host's prefs command.</summary>
		public static IEnumerable<string> Lines() =>
			Data.ints.Select(p => p.Key + " = " + p.Value)
				.Concat(store.floats.Select(p => p.Key + " = " + p.Value + "f"))
				.Concat(store.strings.Select(p => p.Key + " = \"" + p.Value + "\"")).OrderBy(l => l, StringComparer.Ordinal);
	}

	public static class Time
	{
		public static float time => (float)Engine.time;
		public static float deltaTime => Engine.deltaTime;
		/// <summary>
		/// This is the raw deltaTime, unlike Unity, which returns a smoothed value.
		/// </summary>
		public static float smoothDeltaTime => Engine.deltaTime;
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static void InitState(int seed) => random = new System.Random(seed);
		public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);
	}

	public static class Mathf
	{
		public static int CeilToInt(float f) => (int)Math.Ceiling(f);
		public static int FloorToInt(float f) => (int)Math.Floor(f);
		public static int RoundToInt(float f) => (int)Math.Round(f);
		public static float Abs(float f) => Math.Abs(f);
		public static float Repeat(float t, float length) => t - (float)Math.Floor(t / length) * length;
	}

	public static class Screen
	{
		public static int width = 720, height = 1200;
		public static int sleepTimeout;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			Engine.Print("screen resolution " + width + "x" + height + (fullscreen ? " full screen" : ""));
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.downKey == key;
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public static class Application
	{
		/// <summary>
		/// The URL is only printed, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) => Engine.Print("open URL " + url);
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ")";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 down => new Vector3(0, -1, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object obj) => obj is Vector3 v && v == this;
		public override int GetHashCode() => (x, y, z).GetHashCode();

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var d = target - current;
			float length = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			return length <= maxDistanceDelta || length == 0 ? target : current + d * (maxDistanceDelta / length);
		}

		public override string ToString() => "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ", " + z.ToString("0.###") + ")";
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color(1, 1, 1);
		public static Color black => new Color(0, 0, 0);
		public static Color gray => new Color(0.5f, 0.5f, 0.5f);
		public static bool operator ==(Color x, Color y) => x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
		public static bool operator !=(Color x, Color y) => !(x == y);
		public override bool Equals(object obj) => obj is Color c && c == this;
		public override int GetHashCode() => (r, g, b, a).GetHashCode();
		public override string ToString() => "RGBA(" + r.ToString("0.000") + ", " + g.ToString("0.000") + ", " + b.ToString("0.000") + ", " + a.ToString("0.000") + ")";
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.SetPendingScene(sceneName);
		public static Scene GetActiveScene() => new Scene { name = Engine.activeScene, buildIndex = Engine.SceneIndex(Engine.activeScene) };
	}
}
