/*
 * Drives LevelManager through "send" commands and reads the NGUI labels it writes. It checks
 * running score totals, signed popup text and how long each popup lasts. It also checks that the
 * coin count is floored at zero in both PlayerPrefs and its label. It calls the private
 * GenTimeSpanFromSeconds through reflection to check how it formats seconds.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The counters on screen and their popups.</summary>
public class CounterTests : Game
{
	[Fact]
	public void CountersOnScreen()
	{
		Level();
		Do("wait 2", "send LevelManager CalculateScore 5", "send LevelManager CalculateScore 7");
		Assert.Equal("12", Text("NTScoreLabel"));
		Assert.Equal("12", Text("NTSumScoreLabel"));
		// A minus value shows as "-2" and a plus value as "+3"; after one second the score popup
		// is gone while the seconds popup still shows.
		Do("send LevelManager ShowPlusMinusScore -2", "send LevelManager ShowPlusMinusRemainedSecond 3");
		Assert.Equal("-2", Text("NTPlusMinusScoreLabel"));
		Assert.Equal("+3", Text("NTPlusMinusRemainedSecondLabel"));
		Do("wait 1");
		Assert.False(Shown("NTPlusMinusScoreLabel"));
		Assert.True(Shown("NTPlusMinusRemainedSecondLabel"));
		// RefreshRemainedSecond 30 followed by PassTime shows 29, and a level phase sent as 1 is
		// shown as 2.
		Do("send LevelManager RefreshRemainedSecond 30", "send LevelManager PassTime", "send LevelManager CalculateInputGestureCount 2",
			"send LevelManager RefreshRestMoveCount 9", "send LevelManager CalculateLevelPhase 1", "send LevelManager CalculateCoinCount 5");
		Assert.Equal(new[] { "29", "2", "9", "2", "5" }, new[] { Text("NTRemainedSecondLabel"), Text("NTInputGestureCountLabel"), Text("NTRestMoveCountLabel"), Text("NTLevelPhaseLabel"), Text("NTCoinCountLabel") });
	}

	[Fact]
	public void CoinsNeverGoBelowZero()
	{
		Level();
		// Adding 5 and then subtracting 8 would give -3, but the count stops at 0.
		Do("send LevelManager CalculateCoinCount 5", "send LevelManager CalculateCoinCount -8");
		Assert.Equal(0, PlayerPrefs.GetInt("CoinCount"));
		Assert.Equal("0", Text("NTCoinCountLabel"));
	}

	[Fact]
	public void PlusMinusSecondPopupSignsAndHides()
	{
		Level();
		Do("wait 2", "send LevelManager ShowPlusMinusSecond -3");
		Assert.Equal("-3", Text("NTPlusMinusSecondLabel"));
		Do("send LevelManager ShowPlusMinusSecond 4");
		Assert.Equal("+4", Text("NTPlusMinusSecondLabel"));
		// Timed from the ShowPlusMinusSecond 4 call, the popup still shows at 1.4 s and is gone by
		// 1.5 s.
		Do("wait 1.4");
		Assert.True(Shown("NTPlusMinusSecondLabel"));
		Do("wait 0.1");
		Assert.False(Shown("NTPlusMinusSecondLabel"));
	}

	[Fact]
	public void TimeSpansFoldHoursIntoMinutesAndCutTheFraction()
	{
		Level();
		var gui = Get<FWManageGui>("LevelManager");
		var span = typeof(FWManageGui).GetMethod("GenTimeSpanFromSeconds", BindingFlags.Instance | BindingFlags.NonPublic);
		// 3725.4 s is 1 h 2 min 5.4 s; the hour is folded into 62 minutes, and the second argument
		// sets how many fraction digits are shown, so 0 drops ".4".
		Assert.Equal("62:05", span.Invoke(gui, new object[] { 3725.4, 0 }));
		Assert.Equal("62:05.4", span.Invoke(gui, new object[] { 3725.4, 1 }));
		Assert.Equal("00:07.250", span.Invoke(gui, new object[] { 7.25, 3 }));
	}
}
