/*
 * Drives a level's opening through the Game helpers: Level, PlayLevel and Title load scenes, Do
 * runs scripted clicks and simulated waits, and the asserts read named scene objects and the
 * static state in FWUtilizeInformation.
 */
using UnityEngine;
using Xunit;

/// <summary>The three parts of a level's start: per-level reset, Ready/Go, the hint panel.</summary>
public class LevelStartTests : Game
{
	[Fact]
	public void LevelStart()
	{
		PlayLevel(1);
		Assert.Equal("PlayBackground", AudioController.Music);
		Assert.Equal("LevelSelectionScene", BackTarget);
		Assert.Equal("Stage 1-1", Text("NTStepLevelLabel"));
		Assert.Equal(FWManageRGB.GetRGBColorFromName("LightGreen"), Get<UISprite>("NLPBackground").color);
		Assert.Equal("NLP_2", Get<UISprite>("NLPBackground").spriteName);
		Assert.Equal("NLP_1", Get<UISprite>("NLPRandomBackground").spriteName);
		Assert.Equal("TLP_1", Get<tk2dTiledSprite>("TLPBackground").spriteName);
		// The hint countdown starts at 7. After 6.9 s it reads 1, and at 8 s in total the label is
		// hidden and the hint button takes its place.
		Assert.Equal("7", Text("NTHintLeftSecondLabel"));
		Assert.False(Shown("NTHintButton"));
		Do("wait 6.9");
		Assert.Equal("1", Text("NTHintLeftSecondLabel"));
		Do("wait 1.1");
		Assert.False(Shown("NTHintLeftSecondLabel"));
		Assert.True(Shown("NTHintButton"));
	}

	[Fact]
	public void BackTargetsByFlags()
	{
		Title();
		Do("click StartButton", "click RandomButton");
		Assert.Equal("GradeSelectionScene", BackTarget);
		// Bit 1 turns on step selection, bit 2 grade selection and bit 4 section selection. With
		// level selection off, each single flag sends Back to its own screen, and no flag falls
		// back to AppNameScene.
		foreach (var (flags, target) in new[] { (1, "StepSelectionScene"), (2, "GradeSelectionScene"), (4, "SectionSelectionScene"), (0, "AppNameScene") })
		{
			Title();
			Do("click StartButton");
			FWUtilizeInformation.isLevelSelection = false;
			FWUtilizeInformation.isStepSelection = (flags & 1) != 0;
			FWUtilizeInformation.isGradeSelection = (flags & 2) != 0;
			FWUtilizeInformation.isSectionSelection = (flags & 4) != 0;
			Do("click GradeAButton");
			Assert.Equal(target, BackTarget);
		}
		ToLevelSelection();
		Do("click RandomButton");
		Assert.Equal("StepSelectionScene", BackTarget);
	}

	[Fact]
	public void PerLevelCountersResetAtLevelStart()
	{
		// The before callback runs ahead of the level's start, so these seeded values show that
		// the start clears them.
		Level(before: () =>
		{
			FWUtilizeInformation.score = 50;
			FWUtilizeInformation.mistakeCount = 4;
		});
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
		// At 2.2 s the clock has run only 0.6 to 0.75 s, so levelStartSecond is set at Go, about
		// 1.5 s after load, and not when the scene opens.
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
		// Choosing the second button marks index 1 as viewed. On reopening, that button is grey
		// and the unused ones stay white.
		Assert.Equal(new[] { false, true, false }, FWUtilizeInformation.hintViewList);
		Do("click NTHintButton");
		Assert.Equal(Color.gray, Get<UISprite>("HTButton2").color);
		Assert.Equal(Color.white, Get<UISprite>("HTButton1").color);
	}
}
