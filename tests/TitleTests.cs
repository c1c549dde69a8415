/*
 * Tests for the title screen's buttons and option sliders, run through the Game base class. Most
 * tests call Title (optionally offline) to load the screen, send text commands through Do, and
 * compare the lines Do returns. Afterwards they check PlayerPrefs, FWUtilizeInformation statics,
 * Scene, or widget values. Quit instead starts the program as a child dotnet process and feeds it
 * commands on standard input, so the child can exit on its own.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

/// <summary>What the title screen's buttons and options do.</summary>
public class TitleTests : Game
{
	/// <summary>
	/// Expected post line, shared by both clicks in PostToFacebook.
	/// </summary>
	const string Feed = "Facebook feed post: Block Puzzle | A puzzle a day | Slide the blocks and clear every level. | https://example.com/blockpuzzle | picture https://example.com/blockpuzzle/icon.png";

	[Fact]
	public void Share()
	{
		Title();
		Assert.Equal(new[] { "share: Block Puzzle | Block Puzzle | Slide the blocks and clear every level. https://example.com/blockpuzzle" }, Do("click ShareButton"));
	}

	[Fact]
	public void PostToFacebook()
	{
		Title();
		// The first click logs in and then posts, while the second only posts, so the log-in holds
		// across clicks within the test.
		Assert.Equal(new[] { "Facebook: logged in", Feed }, Do("click FacebookButton"));
		Assert.Equal(new[] { Feed }, Do("click FacebookButton"));
	}

	[Fact]
	public void PostToFacebookOfflineFailsTheLogInAndPostsNothing()
	{
		Title(offline: true);
		// When the log-in fails, no Feed line follows.
		Assert.Equal(new[] { "Facebook: log-in failed" }, Do("click FacebookButton"));
	}

	[Fact]
	public void LeaderboardFromTheTitle()
	{
		Title();
		Assert.Equal(new[] { "leaderboard leaderboard_se: no scores yet" }, Do("click LeaderBoardButton"));
		// Calling Title again within the same test reloads the screen, here in offline mode.
		Title(offline: true);
		Assert.Equal(new[] { "toast: Check your network connection" }, Do("click LeaderBoardButton"));
	}

	[Fact]
	public void Quit()
	{
		// Quoting the assembly path keeps a path with spaces as a single argument.
		var start = new ProcessStartInfo("dotnet", "\"" + typeof(Program).Assembly.Location + "\"")
		{
			RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false
		};
		start.Environment["FW_PLAYERPREFS"] = Environment.GetEnvironmentVariable("FW_PLAYERPREFS");
		using var process = Process.Start(start);
		// Only one "> screen" echo may appear, so the child must exit during the 0.2 wait after
		// the first screen command, before the last two run.
		process.StandardInput.Write("wait 3\nkey escape\nclick QuitYesButton\nwait 0.9\nscreen\nwait 0.2\nscreen\nscreen\n");
		process.StandardInput.Flush();
		string output = process.StandardOutput.ReadToEnd();
		// WaitForExit returns false if the child is still running after 60 seconds, which fails
		// the test.
		Assert.True(process.WaitForExit(60000));
		// Quitting is expected to give a non-zero exit code.
		Assert.NotEqual(0, process.ExitCode);
		Assert.Contains("Google Play: player disconnected", output);
		Assert.Single(output.Split('\n'), l => l == "> screen");
	}

	[Fact]
	public void OtherApp()
	{
		Title();
		string sprite = Get<UISprite>("AppSprite").spriteName;
		Assert.Contains(sprite, new[] { "colorlines", "numberslide", "tilematch" });
		// The store URL ends with the sprite name read above.
		Assert.Equal(new[] { "open URL market://details?id=com.example.games." + sprite }, Do("click OtherAppButton"));
	}

	[Fact]
	public void OnlineOfflineStart()
	{
		Title();
		Do("click OnlineButton");
		// Here 2 means online, 1 offline, and 0 comes from a plain FWLoadOnOfflineLevel button.
		Assert.Equal(2, FWUtilizeInformation.isOnOffline);
		Assert.Equal("LevelScene", Scene);
		Title();
		Do("click OfflineButton");
		Assert.Equal(1, FWUtilizeInformation.isOnOffline);
		Title();
		Scenes.Button("NoNameButton", null, "", typeof(FWLoadOnOfflineLevel));
		Do("click NoNameButton");
		Assert.Equal(0, FWUtilizeInformation.isOnOffline);
		Assert.Equal("AppNameScene", Scene);
	}

	[Fact]
	public void SceneButtons()
	{
		Title();
		Do("click EmptyButton");
		Assert.Equal("AppNameScene", Scene);
		Do("click StartButton");
		Assert.Equal("GradeSelectionScene", Scene);
	}

	[Fact]
	public void OptionSliders()
	{
		Title();
		// The width range is 4 to 8, so 0.75 gives 4 + 0.75 × 4 = 7.
		Assert.Equal(0.25f, Get<UISlider>("GameBoardWidthSlider").value, 3);
		Do("slide GameBoardWidthSlider 0.75");
		Assert.Equal(7, PlayerPrefs.GetInt("GameBoardWidth"));
		Assert.Equal(7, FWUtilizeInformation.gameBoardWidth);
		Assert.Equal("7", Text("GameBoardWidthNumberLabel"));
		Assert.Equal(6, FWUtilizeInformation.gameBoardHeight);
		// With this flag set, a width slide also sets gameBoardHeight to 8 in memory, while the
		// saved GameBoardHeight stays at 6.
		FWUtilizeInformation.equalGameBoardWidthHeight = true;
		Do("slide GameBoardWidthSlider 1");
		Assert.Equal(8, FWUtilizeInformation.gameBoardHeight);
		Assert.Equal(6, PlayerPrefs.GetInt("GameBoardHeight"));
	}

	[Fact]
	public void SlidersMapTheirEndsToTheLastStepsUpToMax()
	{
		Title();
		// Each tuple holds the pref name, the value at slider 0, and the value at slider 1.
		foreach (var (name, min, max) in new[] { ("GameBoardWidth", 4, 8), ("GameBoardHeight", 4, 8), ("BlockColor", 3, 6), ("BlockCount", 5, 10), ("CameraSize", 6, 10), ("CameraSpeed", 1, 5) })
		{
			Do("slide " + name + "Slider 0");
			Assert.Equal(min, PlayerPrefs.GetInt(name));
			Do("slide " + name + "Slider 1");
			Assert.Equal(max.ToString(), Text(name + "NumberLabel"));
		}
		Assert.Equal(10, FWUtilizeInformation.blockCount);
		Assert.Equal(5, FWUtilizeInformation.cameraSpeed);
		Assert.Equal(10, FWUtilizeInformation.cameraSize);
		Assert.Equal(6, FWUtilizeInformation.blockColor);
		PlayerPrefs.SetInt("CameraSize", 7);
		Title();
		// The CameraSize range is 6 to 10, so a saved 7 maps back to (7 − 6) / 4 = 0.25.
		Assert.Equal(0.25f, Get<UISlider>("CameraSizeSlider").value, 3);
	}

	[Fact]
	public void BlockType()
	{
		Title();
		Assert.Equal("A", Find("BlockTypeButton").GetComponentInChildren<UILabel>().text);
		// Select is lazy, so the clicks only happen when ToArray enumerates; four clicks cycle the
		// label back to A, which is stored as 1.
		var labels = Enumerable.Range(0, 4).Select(_ => { Do("click BlockTypeButton"); return Find("BlockTypeButton").GetComponentInChildren<UILabel>().text; });
		Assert.Equal(new[] { "B", "C", "D", "A" }, labels.ToArray());
		Assert.Equal(1, PlayerPrefs.GetInt("BlockType"));
		Assert.Equal(1, FWUtilizeInformation.blockType);
	}
}
