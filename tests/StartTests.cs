/*
 * Starts the game from boot through the loading scene to the title. It checks screen setup,
 * first-run defaults and derived sizes, banner placement, music state and the analytics lines.
 */
using System.Linq;
using Example;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Boot, settings and first run, the title screen.</summary>
public class StartTests : Game
{
	[Fact]
	public void Boot()
	{
		Start();
		Do("wait 0.1");
		// Boot sets a 1280-pixel screen height and turns off sleep before the loading scene opens.
		Assert.Equal(1280, UnityEngine.Screen.height);
		Assert.Equal(SleepTimeout.NeverSleep, UnityEngine.Screen.sleepTimeout);
		Assert.Equal("InitLoadingScene", Scene);
	}

	[Fact]
	public void SettingsAndFirstRun()
	{
		Start();
		// Prefs written during loading are still read, as the GameBoardWidth of 7 coming through
		// below shows.
		PlayerPrefs.SetInt("GameBoardWidth", 7);
		PlayerPrefs.SetInt("MusicOnOff", 0);
		Do("wait 0.5");
		float turned = Find("WaitingShape").transform.eulerAngles.z;
		Do("wait 1");
		// The waiting shape turns 30° per second.
		Assert.Equal(turned + 30f, Find("WaitingShape").transform.eulerAngles.z, 3);
		Do("wait 1.5");
		Assert.Equal("AppNameScene", Scene);
		// First-run defaults are 40 levels, two steps at index [0, 2], a board height of 6, level
		// 1 open and 4 hints.
		Assert.Equal(40, FWUtilizeInformation.maxLevelNumber);
		Assert.Equal(2, FWUtilizeInformation.maxStepNumber[0, 2]);
		Assert.True(FWUtilizeInformation.isGradeSelection && FWUtilizeInformation.isLevelSelection && !FWUtilizeInformation.isSectionSelection);
		Assert.Equal(7, FWUtilizeInformation.gameBoardWidth);
		Assert.Equal(6, PlayerPrefs.GetInt("GameBoardHeight"));
		Assert.Equal(1, PlayerPrefs.GetInt("Section1Grade3OpenedLevel"));
		Assert.Equal(4, PlayerPrefs.GetInt("HintCount"));
		Assert.Null(AudioController.Music);
		Assert.Equal(720, FWUtilizeInformation.logicalScreenWidth);
		Assert.Equal(2f / 1280, FWUtilizeInformation.nguiScale);
		Assert.True(Printed("AdMob started: banner ca-app-pub-0000000000000000/1111111111, interstitial ca-app-pub-0000000000000000/2222222222"));
		Assert.True(Printed("analytics: view InitLoadingScene") && Printed("analytics: view AppNameScene"));
	}

	[Fact]
	public void WithoutGooglePlayTheTitleFollowsAfterTwoSeconds()
	{
		Start();
		// With a loading scene that lacks the Google Play object, the title follows at about 2 s
		// instead of 3, and nothing about Google Play is logged.
		Engine.RegisterScene("InitLoadingScene", () =>
		{
			Scenes.Obj("InitLoadingManager", null, typeof(FWManageInitLoading));
			Scenes.Obj("AdBanner", null, typeof(FWCustomAdMobBanner), typeof(FWNotDestroyGameObject));
		});
		Do("wait 2");
		Assert.Equal("InitLoadingScene", Scene);
		Do("wait 0.2");
		Assert.Equal("AppNameScene", Scene);
		Assert.False(Printed("Google Play"));
	}

	[Fact]
	public void SavedPrefsSurviveANewStart()
	{
		Title();
		// The slider at 1 gives 10 blocks, which are saved and restored on the next start.
		Do("slide BlockCountSlider 1");
		Start();
		Do("wait 3");
		Assert.Equal(10, FWUtilizeInformation.blockCount);
		Assert.Equal("10", Text("BlockCountNumberLabel"));
	}

	[Fact]
	public void OfflineStartReachesTheTitleWithNoBanner()
	{
		// Starting offline fails the Google Play connection, shows no banner and leaves
		// connectInternet false.
		Title(offline: true);
		Assert.True(Printed("Google Play: connection failed"));
		Assert.DoesNotContain(AndroidDevice.Describe(), l => l.StartsWith("ad banner"));
		Assert.False(FWUtilizeInformation.connectInternet);
	}

	[Fact]
	public void TitleScreenAndQuitConfirm()
	{
		Title();
		Assert.Contains("ad banner SMART_BANNER on screen at LowerCenter", AndroidDevice.Describe());
		Assert.Equal("IntroBackground", AudioController.Music);
		Assert.False(Shown("ConfirmPanel"));
		// The quit confirm swaps the bottom smart banner for a medium rectangle at the top, and
		// closing it swaps them back.
		Do("key escape");
		Assert.True(Shown("ConfirmPanel"));
		Assert.Equal(new[] { "ad banner MEDIUM_RECTANGLE on screen at UpperCenter" }, AndroidDevice.Describe().Where(l => l.StartsWith("ad")));
		Do("key escape");
		Assert.False(Shown("ConfirmPanel"));
		Assert.Equal(new[] { "ad banner SMART_BANNER on screen at LowerCenter" }, AndroidDevice.Describe().Where(l => l.StartsWith("ad")));
	}

	[Fact]
	public void InterstitialOnceWhenBackFromAMatch()
	{
		Level();
		// Going home from a level shows one interstitial on reaching the title. Later moves do not
		// show another.
		var lines = Do("click HomeButton", "wait 2");
		Assert.Equal("AppNameScene", Scene);
		Assert.Single(lines, "interstitial shown");
		Assert.DoesNotContain("interstitial shown", Do("click SectionButton", "key escape", "wait 2"));
	}
}
