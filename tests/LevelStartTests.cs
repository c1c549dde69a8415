using UnityEngine;
using Xunit;

/// <summary>Job 19 and the three parts of a level's start: per-level reset, Ready/Go, the hint panel.</summary>
public class LevelStartTests : Game
{
	[Fact]
	public void PerLevelCountersResetAtLevelStart()
	{
		Title();
		FWUtilizeInformation.score = 50;
		FWUtilizeInformation.mistakeCount = 4;
		Do("click StartButton", "click GradeBButton");
		Assert.Equal(0, FWUtilizeInformation.score);
		Assert.Equal(0, FWUtilizeInformation.mistakeCount);
		Assert.Equal(new[] { false, false, false }, FWUtilizeInformation.hintViewList);
		Assert.Equal(1, FWUtilizeInformation.loadedAdLevelCount);
	}

	[Fact]
	public void ReadyThenGoThenTheClockStarts()
	{
		Level();
		Do("wait 0.2");
		Assert.True(Shown("NTReadyLabel") && Shown("TUBlockBox"));
		Assert.True(Printed("sound Ready"));
		Do("wait 2");
		Assert.False(Shown("NTReadyLabel") || Shown("NTGoLabel") || Shown("TUBlockBox"));
		Assert.True(Printed("sound Go"));
		Assert.InRange(Time.time - FWUtilizeInformation.levelStartSecond, 0.6f, 0.75f);
	}

	[Fact]
	public void HintPanelClosedAtStartAndHintButtonsToggle()
	{
		Level();
		Do("wait 0.2");
		Assert.False(Shown("HintPanel"));
		Do("wait 10");
		Do("click NTHintButton");
		Assert.True(Shown("HTButton1") && Shown("HTButton2") && Shown("HTButton3"));
		Do("click HTButton2");
		Assert.False(Shown("HintPanel"));
		Assert.Equal(new[] { false, true, false }, FWUtilizeInformation.hintViewList);
		Do("click NTHintButton");
		Assert.Equal(Color.gray, Get<UISprite>("HTButton2").color);
		Assert.Equal(Color.white, Get<UISprite>("HTButton1").color);
	}
}
