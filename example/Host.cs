using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Example
{
	/// <summary>
	/// The engine's part: passes the player's commands on to the scene as NGUI and Unity would,
	/// runs the frame after each, and returns what the engine and the stand-ins printed.
	/// </summary>
	public static class Host
	{
		public const float Frame = 1f / 30f;

		/// <summary>A fresh start of the program: registered scenes, saved prefs, first scene loaded.</summary>
		public static List<string> Start(bool offline)
		{
			Scenes.Register();
			Engine.Reset();
			Engine.Offline = offline;
			Engine.Boot(Scenes.First);
			return Engine.TakeOutput();
		}

		/// <summary>Runs one command line; the lines it printed come back.</summary>
		public static List<string> Do(string line)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			var lines = new List<string>();
			if (words.Length == 0) return lines;
			try
			{
				lines.AddRange(Act(words));
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
			{
				lines.Add("bad command: " + line);
			}
			var printed = Engine.TakeOutput();
			printed.AddRange(lines);
			return printed;
		}

		static IEnumerable<string> Act(string[] w)
		{
			switch (w[0])
			{
				case "wait":
					Engine.Wait(float.Parse(w[1], CultureInfo.InvariantCulture));
					return None;
				case "key" when w.Length > 1 && w[1] == "escape":
					Engine.PressKey(KeyCode.Escape);
					break;
				case "click":
				case "drag":
				{
					var go = Target(w[1], out var why);
					if (go == null) return new[] { why };
					UICamera.currentTouch = new UICamera.MouseOrTouch();
					Engine.Send(go, "OnPress", new object[] { true });
					if (w[0] == "drag") Engine.Send(go, "OnDrag", new object[] { new Vector2(float.Parse(w[2], CultureInfo.InvariantCulture), 0) });
					Engine.Send(go, "OnPress", new object[] { false });
					if (w[0] == "click" && UICamera.currentTouch.clickNotification != UICamera.ClickNotification.None)
						Engine.Send(go, "OnClick", new object[0]);
					break;
				}
				case "slide":
				{
					var slider = GameObject.Find(w[1])?.GetComponent<UISlider>();
					if (slider == null) return new[] { "no active slider " + w[1] };
					slider.value = float.Parse(w[2], CultureInfo.InvariantCulture);
					Engine.Send(slider.gameObject, "OnSliderChange", new object[0]);
					break;
				}
				case "send":
				{
					var go = GameObject.Find(w[1]);
					if (go == null) return new[] { "no active object " + w[1] };
					go.SendMessage(w[2], w.Length > 3 ? w[3] : null);
					break;
				}
				case "screen":
					return Screen();
				case "prefs":
					return PlayerPrefs.Lines();
				default:
					return new[] { "unknown command: " + string.Join(" ", w) };
			}
			int loads = Engine.SceneLoads;
			Engine.Step(Frame);
			// A scene that the command loaded, even the same one again, gets its Start too, so that it shows.
			if (loads != Engine.SceneLoads) Engine.Step(Frame);
			return None;
		}

		static readonly string[] None = new string[0];

		/// <summary>The object NGUI would send the touch to: active, with an enabled collider.</summary>
		static GameObject Target(string name, out string why)
		{
			var go = GameObject.Find(name);
			var collider = go?.GetComponent<Collider>();
			why = go == null ? "no active object " + name : collider == null || !collider.enabled ? name + " is not clickable" : null;
			return why == null ? go : null;
		}

		/// <summary>The active scene, its active objects and what the device shows.</summary>
		public static List<string> Screen()
		{
			var lines = new List<string> { "scene " + SceneManager.GetActiveScene().name };
			foreach (var go in Engine.Objects.Where(o => o.transform.parent == null && o.activeSelf)) Describe(go, 1, lines);
			lines.AddRange(AndroidDevice.Describe());
			return lines;
		}

		static void Describe(GameObject go, int depth, List<string> lines)
		{
			var parts = new List<string> { new string(' ', depth * 2) + go.name };
			foreach (var c in go.GetComponents<Component>())
			{
				if (c is UILabel l) parts.Add("\"" + l.text + "\"" + (l.color != Color.white ? " color " + l.color : ""));
				else if (c is UISprite s) parts.Add("sprite " + (s.spriteName == "" ? "(blank)" : s.spriteName) + (s.color != Color.white ? " color " + s.color : ""));
				else if (c is UISlider u) parts.Add("value " + u.value.ToString("0.###", CultureInfo.InvariantCulture));
				else if (c is tk2dTiledSprite t) parts.Add("sprite " + t.spriteName);
				else if (c is Collider b && !b.enabled) parts.Add("(not clickable)");
				else if (c is Behaviour e && !e.enabled) parts.Add(c.GetType().Name + " off");
			}
			if (go.transform.localPosition != Vector3.zero) parts.Add("at " + go.transform.localPosition);
			if (go.transform.eulerAngles != Vector3.zero) parts.Add("rotated " + go.transform.eulerAngles);
			lines.Add(string.Join(" ", parts));
			foreach (Transform child in go.transform)
			{
				if (child.gameObject.activeSelf) Describe(child.gameObject, depth + 1, lines);
			}
		}
	}
}
