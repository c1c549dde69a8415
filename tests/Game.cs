using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Example;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the example program afresh for each test (own PlayerPrefs file, the framework's static
/// state as at a new start) and sends it the commands a player types.
/// </summary>
public abstract class Game : IDisposable
{
	static readonly FieldInfo[] statics = typeof(FWUtilizeInformation).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
	static readonly object[] initial = statics.Select(f => f.GetValue(null)).ToArray();
	readonly string prefsFile = Path.Combine(Path.GetTempPath(), "fw-prefs-" + Guid.NewGuid() + ".json");
	protected List<string> Output = new List<string>();

	protected Game()
	{
		Environment.SetEnvironmentVariable("FW_PLAYERPREFS", prefsFile);
	}

	public void Dispose() => File.Delete(prefsFile);

	/// <summary>A new start of the program, with the statics as a new process has them.</summary>
	protected void Start(bool offline = false)
	{
		for (int i = 0; i < statics.Length; i++)
			statics[i].SetValue(null, initial[i] is System.Collections.IList ? Activator.CreateInstance(statics[i].FieldType) : initial[i]);
		Output = Host.Start(offline);
	}

	/// <summary>Runs the commands; every line printed is kept in Output and no script may throw.</summary>
	protected List<string> Do(params string[] commands)
	{
		var lines = new List<string>();
		foreach (var c in commands) lines.AddRange(Host.Do(c));
		Output.AddRange(lines);
		Assert.Empty(Engine.Errors);
		Assert.DoesNotContain(lines, l => l.StartsWith("no active") || l.StartsWith("bad command") || l.StartsWith("unknown command"));
		return lines;
	}

	/// <summary>Program start through to the title screen.</summary>
	protected void Title(bool offline = false)
	{
		Start(offline);
		Do("wait 3");
		Assert.Equal("AppNameScene", Scene);
	}

	/// <summary>Title, then a grade button: the level starts in LevelScene. before runs on the title, ahead of the level's Start.</summary>
	protected void Level(string grade = "GradeBButton", Action before = null)
	{
		Title();
		before?.Invoke();
		Do("click StartButton", "click " + grade);
		Assert.Equal("LevelScene", Scene);
	}

	/// <summary>Title, a grade, then back from the level: the level selection of grade 2.</summary>
	protected void ToLevelSelection(int openedLevel = 1)
	{
		Title();
		PlayerPrefs.SetInt("Section1Grade2OpenedLevel", openedLevel);
		Do("click StartButton", "click GradeBButton", "key escape", "click ConfirmYesButton");
		Assert.Equal("LevelSelectionScene", Scene);
	}

	/// <summary>A level chosen on the level selection, past its Ready/Go.</summary>
	protected void PlayLevel(int level, int openedLevel = 1)
	{
		ToLevelSelection(openedLevel);
		Do("click Level" + level.ToString("00") + "Button", "wait 2");
		Assert.Equal(level, FWUtilizeInformation.loadedLevelNumber);
	}

	/// <summary>LevelScene composed with another hint button script or other result labels.</summary>
	protected static void LevelLayout(Type hintButton, Action change = null)
	{
		Engine.RegisterScene("LevelScene", () => { Scenes.Level(hintButton); change?.Invoke(); });
	}

	protected static void Rename(string name, string newName) => GameObject.Find(name).name = newName;

	protected static FWManageLevelPlay Play => Get<FWManageLevelPlay>("LevelManager");
	protected static FWManageGui Gui => Get<FWManageGui>("LevelManager");
	protected static bool CameraInput => Get<UICamera>("Main Camera").enabled && Get<tk2dUICamera>("Main Camera").enabled;
	protected static string BackTarget => Get<FWClickSystemButton>("SystemButton").backLevelName;
	protected static string Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
	protected static GameObject Find(string name) => GameObject.Find(name);
	protected static bool Shown(string name) => GameObject.Find(name) != null;
	protected static string Text(string name) => GameObject.Find(name).GetComponent<UILabel>().text;
	protected static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();
	protected bool Printed(string text) => Output.Any(l => l.Contains(text));
}
