/*
 * Walks through the selection screens. It checks the section, grade, step and level numbers in
 * FWUtilizeInformation, back targets, lock sprites, page scrolling and how a level scene is named.
 */
using UnityEngine;
using Xunit;

/// <summary>Section, grade and level selection, random levels, level pages.</summary>
public class SelectionTests : Game
{
	[Fact]
	public void SectionSelection()
	{
		Title();
		FWUtilizeInformation.loadedLevelNumber = 7;
		FWUtilizeInformation.randomLevelFlag = 2;
		Do("click SectionButton");
		Assert.Equal("SectionSelectionScene", Scene);
		// The section button resets the grade to 0, the step to 1, and the level and random flag
		// to 0, and it sets beforeLevelCompleteFlag.
		Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { FWUtilizeInformation.loadedGradeNumber, FWUtilizeInformation.loadedStepNumber, FWUtilizeInformation.loadedLevelNumber, FWUtilizeInformation.randomLevelFlag });
		Assert.True(FWUtilizeInformation.beforeLevelCompleteFlag);
		Do("key escape");
		Assert.Equal("AppNameScene", Scene);
		Do("click OfflineButton");
		// Level 0 from that reset shows in the label as Stage 1-0.
		Assert.Equal("Stage 1-0", Text("NTStepLevelLabel"));
		Title();
		FWUtilizeInformation.isStepSelection = true;
		Do("click SectionButton");
		// With step selection on, the step is reset to 0 instead.
		Assert.Equal(0, FWUtilizeInformation.loadedStepNumber);
	}

	[Fact]
	public void GradeSelection()
	{
		Title();
		Do("click StartButton");
		Assert.Equal("AppNameScene", BackTarget);
		Do("click GradeBButton");
		Assert.Equal(2, FWUtilizeInformation.loadedGradeNumber);
		Assert.Equal("LevelScene", Scene);
		Title();
		FWUtilizeInformation.isSectionSelection = true;
		Do("click StartButton");
		// Back from grade selection goes to the title unless section selection is on.
		Assert.Equal("SectionSelectionScene", BackTarget);
	}

	[Fact]
	public void RandomLevel()
	{
		Title();
		Do("click StartButton", "click RandomButton");
		Assert.Equal("LevelScene", Scene);
		// From grade selection the random flag is 1 and the grade, step and level are all drawn.
		// From level selection the flag is 2 and grade 2 is kept.
		Assert.Equal(1, FWUtilizeInformation.randomLevelFlag);
		Assert.InRange(FWUtilizeInformation.loadedGradeNumber, 1, 3);
		Assert.InRange(FWUtilizeInformation.loadedStepNumber, 1, 2);
		Assert.InRange(FWUtilizeInformation.loadedLevelNumber, 1, 40);
		ToLevelSelection();
		Do("click RandomButton");
		Assert.Equal(2, FWUtilizeInformation.randomLevelFlag);
		Assert.Equal(2, FWUtilizeInformation.loadedGradeNumber);
		Assert.Equal("LevelScene", Scene);
	}

	[Fact]
	public void LevelSelection()
	{
		ToLevelSelection(openedLevel: 3);
		Do("wait 0.1");
		Assert.Equal("7", Find("Level07Button").GetComponentInChildren<UILabel>().text);
		// With level 3 opened, Lock03 is hidden, Lock04 is shown and the locked button cannot be
		// clicked. Button labels carry no leading zero, and thumbnails are named by section,
		// grade, step and level.
		Assert.False(Shown("Lock03Sprite"));
		Assert.True(Shown("Lock04Sprite"));
		Assert.Equal(new[] { "Level04Button is not clickable" }, Do("click Level04Button"));
		Assert.Equal("GradeSelectionScene", BackTarget);
		Assert.Equal("LS_1", Get<UISprite>("LSBackground").spriteName);
		Assert.Equal(Color.white, Get<UISprite>("LSBackground").color);
		Assert.Equal("NLS_Square_1", Get<UISprite>("NLSButton").spriteName);
		Assert.Equal("Section1Grade2Step1Level7", Find("Level07Button").transform.Find("Thumbnail").GetComponent<UISprite>().spriteName);
		Do("key escape");
		Assert.Equal("GradeSelectionScene", Scene);
	}

	[Fact]
	public void LevelSelectionUnlocksEveryLevelOfAnEarlierStepAndColoursByStep()
	{
		Title();
		PlayerPrefs.SetInt("Section1Grade2OpenedStep", 2);
		FWUtilizeInformation.isLevelLock = true;
		// With step 2 opened, every level of step 1 is unlocked even with the lock on. Step 2
		// tints the background (171, 255, 217).
		Do("click StartButton", "click GradeBButton", "key escape", "click ConfirmYesButton");
		Assert.False(Shown("Lock40Sprite"));
		FWUtilizeInformation.isLevelLock = false;
		FWUtilizeInformation.loadedStepNumber = 2;
		Do("click Level40Button", "key escape", "click ConfirmYesButton");
		Assert.False(Shown("Lock09Sprite"));
		Assert.Equal(new Color(171f / 255f, 1f, 217f / 255f, 1f), Get<UISprite>("LSBackground").color);
	}

	[Fact]
	public void LevelPages()
	{
		ToLevelSelection(openedLevel: 25);
		// Opened level 25 starts on the second page at camera x 1.125, while the first page sits
		// at 0.
		Assert.Equal(1.125f, Find("Camera1").transform.position.x, 3);
		ToLevelSelection();
		Assert.Equal(0f, Find("Camera1").transform.position.x);
		// A drag of -400 moves the camera partway, and within a second it settles on the next
		// page. A drag of 20 on a button snaps back and cancels the click, while 300 goes back a
		// page.
		Do("drag LSBackground -400");
		Assert.InRange(Find("Camera1").transform.position.x, 0.62f, 1f);
		Do("wait 1");
		Assert.Equal(1.125f, Find("Camera1").transform.position.x, 3);
		Do("drag Level01Button 20", "wait 1");
		Assert.Equal(1.125f, Find("Camera1").transform.position.x, 3);
		Assert.Equal(UICamera.ClickNotification.None, UICamera.currentTouch.clickNotification);
		Do("drag Level01Button 300", "wait 1");
		Assert.Equal(0f, Find("Camera1").transform.position.x, 3);
		Assert.Equal("LevelSelectionScene", Scene);
	}

	[Fact]
	public void PlayALevel()
	{
		ToLevelSelection(openedLevel: 2);
		Do("click Level02Button");
		Assert.Equal(2, FWUtilizeInformation.loadedLevelNumber);
		Assert.Equal("LevelScene", Scene);
		ToLevelSelection(openedLevel: 2);
		FWUtilizeInformation.hasOneLevelScene = false;
		// With hasOneLevelScene false, each level has its own scene named with zero-padded
		// numbers. That scene is not in the build, so Unity's load error is printed.
		Assert.Equal(new[] { "Scene 'Section01Grade02Step01Level002Scene' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been assigned." }, Do("click Level02Button"));
	}
}
