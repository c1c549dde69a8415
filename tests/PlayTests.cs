/*
 * Covers pausing and leaving a level, the scene button's effect on camera input, and the hint and
 * mini-hint counters with their recharge timers and ad movie fallbacks. Counts live in
 * PlayerPrefs, and hint groups are checked by filling the play manager's private hintList with
 * hidden objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Pause, the scene button in play, hints and mini hints.</summary>
public class PlayTests : Game
{
	/// <summary>
	/// Sends OnPress straight to the named object with the down flag, so the state between press
	/// and release can be checked without a full click.
	/// </summary>
	static void Press(string name, bool down) => Engine.Send(Find(name), "OnPress", new object[] { down });

	[Fact]
	public void PauseAndQuitConfirmInALevel()
	{
		PlayLevel(1);
		Do("key escape");
		// Escape pauses the level: the confirm panel and the blocking box appear, and the camera
		// stops taking input until No is chosen.
		Assert.True(Shown("ConfirmPanel") && Shown("TUBlockBox") && Play.pauseFlag);
		Assert.False(CameraInput);
		Do("click ConfirmNoButton");
		Assert.False(Shown("ConfirmPanel") || Shown("TUBlockBox") || Play.pauseFlag);
		Assert.True(CameraInput);
		Do("key escape", "key escape");
		Assert.False(Shown("ConfirmPanel") || Play.pauseFlag);
		Do("key escape");
		// Camera input goes off as soon as Yes is pressed down, before the click changes the
		// scene.
		Press("ConfirmYesButton", true);
		Assert.False(CameraInput);
		Do("click ConfirmYesButton");
		Assert.Equal("LevelSelectionScene", Scene);
	}

	[Fact]
	public void SceneButtonInPlay()
	{
		Level();
		Do("wait 2");
		Press("HomeButton", true);
		Assert.False(CameraInput);
		Press("HomeButton", false);
		Assert.True(CameraInput);
		Do("click HomeButton");
		Assert.Equal("AppNameScene", Scene);
	}

	[Fact]
	public void HintPanelWithAdMovie()
	{
		Level(before: () => PlayerPrefs.SetInt("HintCount", 2));
		Do("wait 2");
		Assert.False(Shown("AdMoviePanel"));
		Do("wait 8");
		Assert.Equal("2", Text("HintCountLabel"));
		Assert.False(Shown("AdMoviePanel") || Shown("HintLeftMinuteLabel"));
		// Each use of the panel costs one hint. At 0 the count label gives way to a 5:00 recharge
		// timer that counts down once per second.
		Do("click NTHintButton", "click HintCloseButton");
		Assert.Equal("1", Text("HintCountLabel"));
		Do("click NTHintButton", "click HintCloseButton");
		Assert.False(Shown("HintCountLabel"));
		Assert.Equal("5:00", Text("HintLeftMinuteLabel"));
		Assert.True(Shown("HintPlusOneLabel"));
		Do("wait 1");
		Assert.Equal("4:59", Text("HintLeftMinuteLabel"));
		// With no hints left, the button opens the ad movie instead of the panel. The
		// PlusOneHintCount message grants one hint and hides the timer.
		Do("click NTHintButton");
		Assert.True(Shown("AdMoviePanel"));
		Assert.False(Shown("HintPanel"));
		Do("click AdMovieCloseButton", "send NTHintButton PlusOneHintCount");
		Assert.False(Shown("AdMoviePanel") || Shown("HintLeftMinuteLabel"));
		Assert.Equal("1", Text("HintCountLabel"));
		Assert.True(Printed("sound TakeHint"));
		Do("click NTHintButton", "click HintCloseButton", "wait 300");
		Assert.Equal("1", Text("HintCountLabel"));
	}

	[Fact]
	public void HintRechargeFromTheSavedLastHintTime()
	{
		Level(before: () =>
		{
			PlayerPrefs.SetInt("HintCount", 0);
			// The saved time is DateTime.ToBinary written as text. 150 s ago leaves about 300 −
			// 150 = 150 s, shown as 2:30, with two seconds of slack; InRange here compares the
			// strings as text.
			PlayerPrefs.SetString("LastHintTime", DateTime.Now.AddSeconds(-150).ToBinary().ToString());
		});
		Do("wait 10");
		Assert.InRange(Text("HintLeftMinuteLabel"), "2:28", "2:30");
		Assert.False(Shown("HintCountLabel"));
		Level(before: () =>
		{
			PlayerPrefs.SetInt("HintCount", 0);
			// Sixty-one minutes back covers many recharge periods, yet the count becomes 1, not
			// one hint per five minutes elapsed.
			PlayerPrefs.SetString("LastHintTime", DateTime.Now.AddMinutes(-61).ToBinary().ToString());
		});
		Do("wait 10");
		Assert.Equal(1, PlayerPrefs.GetInt("HintCount"));
		Assert.False(Shown("HintLeftMinuteLabel"));
	}

	[Fact]
	public void HintPanelWithHintCount()
	{
		Level("GradeAButton", () =>
		{
			// The FWShowHintPanelWithHintCount layout uses a four-minute recharge, and the hint
			// button cannot be clicked while it runs.
			LevelLayout(typeof(FWShowHintPanelWithHintCount));
			PlayerPrefs.SetInt("HintCount", 1);
		});
		Do("wait 10");
		Assert.Equal("1", Text("HintCountLabel"));
		Do("click NTHintButton");
		Assert.True(Shown("HintPanel"));
		Do("click HintCloseButton");
		Assert.Equal("4:00", Text("HintLeftMinuteLabel"));
		Assert.Equal(new[] { "NTHintButton is not clickable" }, Do("click NTHintButton"));
		Do("wait 240");
		Assert.Equal("1", Text("HintCountLabel"));
		Assert.False(Shown("HintLeftMinuteLabel"));
		Do("click NTHintButton");
		Assert.True(Shown("HintPanel"));
	}

	[Fact]
	public void UseHintWithAdMovie()
	{
		Level("GradeAButton", () =>
		{
			// Under FWUseHintWithAdMovie, two clicks spend one hint and set useHint with the panel
			// closed. useHint is cleared by hand before each later click so that click can spend
			// again.
			LevelLayout(typeof(FWUseHintWithAdMovie));
			PlayerPrefs.SetInt("HintCount", 2);
		});
		Do("wait 10");
		Assert.False(Shown("AdMoviePanel"));
		Do("click NTHintButton", "click NTHintButton");
		Assert.True(FWUtilizeInformation.useHint);
		Assert.False(Shown("HintPanel"));
		Assert.Equal(1, PlayerPrefs.GetInt("HintCount"));
		FWUtilizeInformation.useHint = false;
		Do("click NTHintButton");
		Assert.Equal(0, PlayerPrefs.GetInt("HintCount"));
		Assert.Equal("5:00", Text("HintLeftMinuteLabel"));
		FWUtilizeInformation.useHint = false;
		Do("click NTHintButton");
		Assert.True(Shown("AdMoviePanel"));
		Do("wait 300");
		Assert.Equal("1", Text("HintCountLabel"));
	}

	[Fact]
	public void MiniHint()
	{
		Level();
		// Using the mini hint leaves MiniHintCount at 0 with a 2:00 timer. At 0 a click opens the
		// mini ad movie, and 120 s later the count is back to 1.
		Do("wait 2", "click MiniHintButton");
		Assert.True(FWUtilizeInformation.useMiniHint);
		Assert.Equal(0, PlayerPrefs.GetInt("MiniHintCount"));
		Assert.Equal("2:00", Text("MiniHintLeftMinuteLabel"));
		Assert.True(Shown("MiniHintPlusOneLabel"));
		Assert.False(Shown("MiniHintCountLabel"));
		Do("click MiniHintButton");
		Assert.True(Shown("MiniAdMoviePanel"));
		Do("click MiniAdMovieCloseButton");
		Assert.False(Shown("MiniAdMoviePanel"));
		Do("wait 120");
		Assert.Equal(1, PlayerPrefs.GetInt("MiniHintCount"));
		Assert.True(Shown("MiniHintCountLabel"));
		Assert.False(Shown("MiniHintLeftMinuteLabel"));
	}

	[Fact]
	public void HintButtons()
	{
		Level();
		// SetInitHintButtons 2 closes the panel and leaves only two hint buttons, so HTButton3 is
		// hidden on reopening.
		Do("wait 10", "click NTHintButton", "send LevelManager SetInitHintButtons 2");
		Assert.False(Shown("HintPanel"));
		Do("click NTHintButton");
		Assert.True(Shown("HTButton2"));
		Assert.False(Shown("HTButton3"));
		var blocks = AddHintObjects(10);
		Do("click HTButton1");
		Assert.False(Shown("HintPanel"));
		// HTButton1 shows the first group, four of the ten objects. Clicking the greyed button
		// again hides them, so a hint button toggles its group.
		Assert.Equal(new[] { true, true, true, true, false, false, false, false, false, false }, blocks.Select(b => b.activeSelf));
		Do("click NTHintButton");
		Assert.Equal(Color.gray, Get<UISprite>("HTButton1").color);
		Do("click HTButton1");
		Assert.DoesNotContain(blocks, b => b.activeSelf);
		Do("click NTHintButton", "click HintCloseButton");
		Assert.False(Shown("HintPanel") || Shown("TUBlockBox"));
	}

	[Fact]
	public void HintGroupsSplitTheObjectsLargestFirst()
	{
		Level();
		Do("wait 2");
		var blocks = AddHintObjects(10);
		// Ten objects split into groups of 4, 3 and 3, and the argument is a zero-based group
		// index, so groups 1 and 2 show objects 4 to 9.
		foreach (int hint in new[] { 1, 2 }) Play.ShowHideHint(hint);
		Assert.Equal(new[] { false, false, false, false, true, true, true, true, true, true }, blocks.Select(b => b.activeSelf));
		var even = AddHintObjects(9);
		// Nine objects split 3, 3 and 3, so group 2 is the last three.
		Play.ShowHideHint(2);
		Assert.Equal(new[] { false, false, false, false, false, false, true, true, true }, even.Select(b => b.activeSelf));
	}

	/// <summary>Board objects that a game's level-play subclass hands to the hint groups, hidden.</summary>
	static List<GameObject> AddHintObjects(int count)
	{
		// Reflection reads the private hintList of the play manager. The value returned is the
		// list object itself, so objects added here are the ones the hints act on.
		var list = (List<GameObject>)typeof(FWManageLevelPlay).GetField("hintList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Play);
		list.Clear();
		for (int i = 0; i < count; i++)
		{
			var go = new GameObject("Block" + i);
			go.SetActive(false);
			list.Add(go);
		}
		// Clears the viewed flag of each hint so every group starts unseen.
		foreach (int i in Enumerable.Range(0, FWUtilizeInformation.hintCount)) FWUtilizeInformation.hintViewList[i] = false;
		return list;
	}
}
