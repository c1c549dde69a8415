/*
 * Ends levels through LevelManager messages such as RefreshScore, CompleteLevel, ViewComplete,
 * FailLevel and TieLevel. It checks saved progress, best scores, leaderboard submissions,
 * interstitial ads, revive and the Next and test buttons. Renaming the best-score label through
 * LevelLayout gives the sum-score and taken-time results.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>The end of a level, its results and what follows.</summary>
public class ResultTests : Game
{
	/// <summary>
	/// PlayerPrefs keys for the opened level and opened step of section 1, grade 2, where
	/// PlayLevel's progress is saved.
	/// </summary>
	const string Opened = "Section1Grade2OpenedLevel", OpenedStep = "Section1Grade2OpenedStep";

	/// <summary>
	/// The order matters: the score must be set before CompleteLevel saves it and before the result
	/// view shows it.
	/// </summary>
	void Complete(int score)
	{
		Do("send LevelManager RefreshScore " + score, "send LevelManager CompleteLevel", "send LevelManager ViewComplete");
	}

	[Fact]
	public void CompleteALevel()
	{
		PlayLevel(1);
		Complete(120);
		// A score of 120 becomes the local best, opens level 2 and is recorded as the Google Play
		// best.
		Assert.Equal(120, PlayerPrefs.GetInt("leaderboard_se"));
		Assert.Equal(2, PlayerPrefs.GetInt(Opened));
		Assert.Equal(120, GooglePlayManager.BestScore("leaderboard_se"));
		Assert.True(Shown("RTComplete") && !Shown("NoticePanel") && !Shown("RTFail"));
		Assert.Equal("120", Text("RTBestScoreLabel"));
		Assert.Equal("120", Text("RTScoreLabel"));
		Assert.Null(AudioController.Music);
		Assert.True(Printed("sound Fanfare"));
		Assert.True(Shown("CompleteFirework(Clone)"));
		Do("wait 2.5");
		Assert.False(Shown("CompleteFirework(Clone)"));
		// With viewSecond 1, the object still exists at 0.9 s and is gone by 1.1 s.
		new GameObject("Popup").AddComponent<FWDestroyObjectAfterTime>().viewSecond = 1f;
		Do("wait 0.9");
		Assert.True(Shown("Popup"));
		Do("wait 0.2");
		Assert.False(Shown("Popup"));
	}

	[Fact]
	public void ProgressRulesWithAndWithoutLock()
	{
		PlayLevel(1);
		// Seeds the lock, the completed step and level, the saved progress and the hint count. It
		// then completes the level and compares the saved step, level and hints with the wanted
		// ones.
		void Case(bool locked, int step, int level, int openedStep, int openedLevel, int hints, int wantStep, int wantLevel, int wantHints)
		{
			FWUtilizeInformation.isLevelLock = locked;
			FWUtilizeInformation.loadedStepNumber = step;
			FWUtilizeInformation.loadedLevelNumber = level;
			PlayerPrefs.SetInt(OpenedStep, openedStep);
			PlayerPrefs.SetInt(Opened, openedLevel);
			PlayerPrefs.SetInt("HintCount", hints);
			Do("send LevelManager CompleteLevel");
			Assert.Equal((wantStep, wantLevel, wantHints), (PlayerPrefs.GetInt(OpenedStep), PlayerPrefs.GetInt(Opened), PlayerPrefs.GetInt("HintCount")));
		}
		// With the lock on, finishing the highest opened level opens the next one. Replaying an
		// earlier level, or finishing one in an older step, changes nothing.
		Case(true, 1, 3, 1, 3, 4, 1, 4, 4);
		Case(true, 1, 2, 1, 3, 4, 1, 3, 4);
		Case(true, 1, 5, 2, 7, 4, 2, 7, 4);
		// Level 10 adds a hint, 4 to 5, but 7 hints stay at 7. Level 40 of step 1 opens step 2
		// level 1 and also adds one.
		Case(true, 2, 10, 2, 10, 4, 2, 11, 5);
		Case(true, 2, 10, 2, 10, 7, 2, 11, 7);
		Case(true, 1, 40, 1, 40, 4, 2, 1, 5);
		// With the lock off, progress is overwritten. Level 2 of step 1 saves step 1 level 3 even
		// over step 2 level 9, and level 40 of step 2 is saved as 40 with no hint.
		Case(false, 1, 2, 2, 9, 4, 1, 3, 4);
		Case(false, 2, 40, 1, 1, 4, 2, 40, 4);
		FWUtilizeInformation.randomLevelFlag = 1;
		// With randomLevelFlag at 1, progress is left alone.
		Case(true, 1, 3, 1, 3, 4, 1, 3, 4);
	}

	[Fact]
	public void BestScoreSumAndTimeKeepTheirOrder()
	{
		PlayLevel(1);
		PlayerPrefs.SetInt("leaderboard_se", 50);
		// By default the higher score is kept, 50 over 40. With scoreAscending false the lower
		// score wins, so 40 replaces 50 and then holds against 45.
		Do("send LevelManager RefreshScore 40", "send LevelManager CompleteLevel");
		Assert.Equal(50, PlayerPrefs.GetInt("leaderboard_se"));
		FWUtilizeInformation.scoreAscending = false;
		Do("send LevelManager CompleteLevel");
		Assert.Equal(40, PlayerPrefs.GetInt("leaderboard_se"));
		Do("send LevelManager RefreshScore 45", "send LevelManager CompleteLevel", "send LevelManager ViewComplete");
		Assert.Equal(40, PlayerPrefs.GetInt("leaderboard_se"));

		LevelLayout(typeof(FWShowHintPanelWithAdMovie), () => Rename("RTBestScoreLabel", "RTBestSumScoreLabel"));
		// In sum mode, 30 leaves the best at 40 and 60 replaces it.
		Do("click RTAgainButton", "send LevelManager RefreshSumScore 30", "send LevelManager CompleteLevel");
		Assert.Equal(40, PlayerPrefs.GetInt("leaderboard_se"));
		Do("send LevelManager RefreshSumScore 60", "send LevelManager CompleteLevel", "send LevelManager ViewComplete");
		Assert.Equal(60, PlayerPrefs.GetInt("leaderboard_se"));

		FWUtilizeInformation.leaderBoardName = "leaderboard_time";
		LevelLayout(typeof(FWShowHintPanelWithAdMovie), () => Rename("RTBestScoreLabel", "RTBestTakenTimeLabel"));
		// The clock starts about 1.5 s after load, so a 5 s wait records about 3.5 s. By default
		// the shorter time is kept, and takenTimeAscending true lets 4.5 replace it. The label
		// shows whole seconds as 00:04.
		Do("click RTAgainButton", "wait 5", "send LevelManager CompleteLevel");
		float first = PlayerPrefs.GetFloat("leaderboard_time");
		Assert.InRange(first, 3.4f, 3.6f);
		Do("wait 1", "send LevelManager CompleteLevel");
		Assert.Equal(first, PlayerPrefs.GetFloat("leaderboard_time"));
		FWUtilizeInformation.takenTimeAscending = true;
		Do("send LevelManager CompleteLevel", "send LevelManager ViewComplete");
		Assert.InRange(PlayerPrefs.GetFloat("leaderboard_time"), 4.4f, 4.6f);
		Assert.Equal("00:04", Text("RTBestTakenTimeLabel"));
	}

	[Fact]
	public void InterstitialBySpanOrChance()
	{
		Level();
		// A fresh level count shows no ad. At 3 an ad is shown and the count resets to 0. With
		// interstitialRandomLimit 1 one is shown at count 0, and isOnOffline 2 shows none.
		Do("send LevelManager ShowInterstitialAd", "wait 1.2");
		Assert.False(Printed("interstitial shown"));
		FWUtilizeInformation.loadedAdLevelCount = 3;
		Do("send LevelManager ShowInterstitialAd", "wait 1.2");
		Assert.Single(Output, "interstitial shown");
		Assert.Equal(0, FWUtilizeInformation.loadedAdLevelCount);
		Assert.False(FWUtilizeInformation.inMatch);
		FWUtilizeInformation.interstitialRandomLimit = 1;
		Do("wait 1", "send LevelManager ShowInterstitialAd", "wait 1.2");
		Assert.Equal(2, Output.Count(l => l == "interstitial shown"));
		FWUtilizeInformation.isOnOffline = 2;
		Do("wait 1", "send LevelManager ShowInterstitialAd", "wait 1.2");
		Assert.Equal(2, Output.Count(l => l == "interstitial shown"));
	}

	[Fact]
	public void FailOrTie()
	{
		Title();
		Do("click OfflineButton", "wait 2", "send LevelManager FailLevel", "send LevelManager ViewFail");
		Assert.True(Shown("RTFail") && !Shown("RTComplete"));
		// An offline loss adds to both OfflineLose and ComputerWin, and the labels show the win
		// and loss counts.
		Assert.Equal(new[] { 1, 1 }, new[] { PlayerPrefs.GetInt("OfflineLose"), PlayerPrefs.GetInt("ComputerWin") });
		Assert.Equal("Win 0", Text("RTWinCountLabel"));
		Assert.Equal("Lose 1", Text("RTLoseCountLabel"));
		Assert.True(Printed("sound Discourage"));
		Title();
		Do("click OnlineButton", "wait 2", "send LevelManager FailLevel", "send LevelManager TieLevel", "send LevelManager ViewTie");
		// Online, a loss then a tie raises OnlineLose and tieCount once each.
		Assert.Equal(new[] { 1, 1, 1 }, new[] { PlayerPrefs.GetInt("OnlineLose"), PlayerPrefs.GetInt("ComputerWin"), FWUtilizeInformation.tieCount });
		Assert.True(Shown("RTTie"));
		Assert.Equal("Lose 1", Text("RTLoseCountLabel"));
	}

	[Fact]
	public void ReviveWithCoins()
	{
		Level();
		PlayerPrefs.SetInt("CoinCount", 25);
		Do("wait 2", "send LevelManager FailLevel", "send LevelManager ViewFail");
		// The first revive costs 10, and 25 coins leave 15 after paying it; play then resumes with
		// music and camera input. The second revive costs 20, and with 15 coins the button sits at
		// x -600 instead of -165.
		Assert.Equal("10", Text("NeededCoinLabel"));
		Assert.Equal(new Vector3(-165, -360, 0), Find("RTReviveButton").transform.localPosition);
		Do("click RTReviveButton");
		Assert.False(Shown("ResultPanel"));
		Assert.True(Shown("NoticePanel") && Shown("BehindGameBoardPanel") && CameraInput);
		Assert.Equal(15, PlayerPrefs.GetInt("CoinCount"));
		Assert.Equal("PlayBackground", AudioController.Music);
		Assert.False(FWUtilizeInformation.beforeLevelCompleteFlag);
		Do("send LevelManager FailLevel", "send LevelManager ViewFail");
		Assert.Equal("20", Text("NeededCoinLabel"));
		Assert.Equal(new Vector3(-600, -360, 0), Find("RTReviveButton").transform.localPosition);
	}

	[Fact]
	public void NextLevel()
	{
		PlayLevel(1);
		Complete(10);
		Do("click RTNextButton");
		Assert.Equal("Stage 1-2", Text("NTStepLevelLabel"));
		Assert.Equal(2, FWUtilizeInformation.loadedLevelNumber);
		Assert.Equal("LevelScene", Scene);
		// Level 40 has no Next button. After a random level, Next loads another random level
		// within the step and level ranges.
		PlayLevel(40, openedLevel: 40);
		Complete(10);
		Assert.False(Shown("RTNextButton"));
		Title();
		Do("click StartButton", "click RandomButton", "wait 2");
		Complete(10);
		Do("click RTNextButton");
		Assert.Equal("LevelScene", Scene);
		Assert.InRange(FWUtilizeInformation.loadedStepNumber, 1, 2);
		Assert.InRange(FWUtilizeInformation.loadedLevelNumber, 1, 40);
	}

	[Fact]
	public void TestNavigation()
	{
		PlayLevel(1);
		// The Before button is hidden on level 1 and the Next button on level 40. Each moves one
		// level.
		Assert.False(Shown("TestBeforeButton"));
		Do("click TestNextButton");
		Assert.Equal(2, FWUtilizeInformation.loadedLevelNumber);
		Do("click TestBeforeButton");
		Assert.Equal(1, FWUtilizeInformation.loadedLevelNumber);
		PlayLevel(40, openedLevel: 40);
		Assert.False(Shown("TestNextButton"));
		Do("click TestBeforeButton");
		Assert.Equal(39, FWUtilizeInformation.loadedLevelNumber);
	}

	[Fact]
	public void LeaderboardInALevel()
	{
		PlayLevel(1);
		Complete(70);
		// The leaderboard view prints the player's rank and score, and Submit sends the current
		// score, 90.
		Assert.Equal(new[] { "leaderboard leaderboard_se: 1. You 70" }, Do("click RTLeaderBoardButton"));
		Do("send LevelManager RefreshScore 90", "click RTSubmitButton");
		Assert.Equal(90, GooglePlayManager.BestScore("leaderboard_se"));
	}

	[Fact]
	public void SubmitSendsWhatTheResultLabelsShow()
	{
		Title();
		PlayerPrefs.SetInt("OnlineWin", 300);
		Do("click OnlineButton", "wait 2", "send LevelManager ViewComplete", "click RTSubmitButton");
		// Submit sends what the result labels show: 300 online wins here, then a sum of 400.
		Assert.Equal(300, GooglePlayManager.BestScore("leaderboard_se"));
		FWUtilizeInformation.isOnOffline = 0;
		LevelLayout(typeof(FWShowHintPanelWithAdMovie), () => Rename("RTBestScoreLabel", "RTBestSumScoreLabel"));
		Do("click RTAgainButton", "send LevelManager RefreshSumScore 400", "send LevelManager ViewComplete", "click RTSubmitButton");
		Assert.Equal(400, GooglePlayManager.BestScore("leaderboard_se"));
		LevelLayout(typeof(FWShowHintPanelWithAdMovie), () => { Rename("RTBestScoreLabel", "RTBestTakenTimeLabel"); Rename("NTSumScoreLabel", "NTOther"); });
		// With the taken-time label and no sum label, a 20 s wait gives about 18.5 s of play. It
		// is sent as 18400 to 18600, a time in milliseconds.
		Do("click RTAgainButton", "wait 20", "send LevelManager CompleteLevel");
		Assert.InRange(GooglePlayManager.BestScore("leaderboard_se").Value, 18400, 18600);
	}
}
