/*
 * Exercises the online match screen through LevelManager messages and direct calls on Gui and
 * Play. It then checks the per-turn countdown, which InitTurnTime sets and CheckTurnTime runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The match screen and the turn timer.</summary>
public class MatchTests : Game
{
	[Fact]
	public void MatchScreen()
	{
		Title();
		Do("click OnlineButton", "wait 2", "send LevelManager ViewMTInstruction WaitTurn");
		Assert.Equal("Wait for opponent", Text("MTInstructionLabel"));
		Do("send LevelManager ViewMTInstruction PlayerGetOut");
		Assert.Equal("Opponent get out", Text("MTInstructionLabel"));
		Color red = FWManageRGB.GetRGBColorFromName("DarkRed"), blue = FWManageRGB.GetRGBColorFromName("DarkBlue");
		// Each side's label takes its own colour with the other side's colour as outline. A third
		// argument of 2 turns the opponent's outline black.
		Gui.SetMTMeOpScoreColor(red, blue);
		Assert.Equal((red, blue), (Get<UILabel>("MTMeScoreLabel").color, Get<UILabel>("MTMeScoreLabel").effectColor));
		Assert.Equal((blue, red), (Get<UILabel>("MTOpScoreLabel").color, Get<UILabel>("MTOpScoreLabel").effectColor));
		Gui.SetMTMeOpScoreColor(red, blue, 2);
		Assert.Equal(Color.black, Get<UILabel>("MTOpScoreLabel").effectColor);
		Gui.SetMTMeOpMarkSprite("Circle", "Cross");
		Assert.Equal("Cross", Get<UISprite>("MTOpMarkSprite").spriteName);
		Do("send LevelManager ShowMTTurnSignSprite", "send LevelManager SetMTTurnSignSpritePosition InGame");
		// The turn sign sits at x -235 for InGame and at x 235 for WaitTurn.
		Assert.Equal(new Vector3(-235, 400, 0), Find("MTTurnSignSprite").transform.localPosition);
		Do("send LevelManager SetMTTurnSignSpritePosition WaitTurn");
		Assert.Equal(new Vector3(235, 400, 0), Find("MTTurnSignSprite").transform.localPosition);
		// The master's colour choice may vary, so it is repeated 20 times, and each time the two
		// colours must sum to 3.
		for (int i = 0; i < 20; i++)
		{
			Play.InitMasterOnline();
			Assert.Equal(3, Play.meMarkColor + Play.opMarkColor);
		}
		Play.ReceiveMarkColorFromMasterClient(2);
		Assert.Equal((2, 1), ((int)Play.meMarkColor, (int)Play.opMarkColor));
		// With isOnOffline at 1, the player's colour comes from the MarkColor pref, so 1 here
		// leaves 2 for the opponent.
		FWUtilizeInformation.isOnOffline = 1;
		PlayerPrefs.SetInt("MarkColor", 1);
		Play.InitMasterOnline();
		Assert.Equal((1, 2), ((int)Play.meMarkColor, (int)Play.opMarkColor));
	}

	[Fact]
	public void TurnTimer()
	{
		Level();
		FWUtilizeInformation.turnSecond = 3;
		Do("wait 2", "send LevelManager InitTurnTime");
		Assert.Equal("3", Text("NTRemainedSecondLabel"));
		Do("send LevelManager CheckTurnTime");
		var lines = Do("wait 1");
		Assert.Equal("2", Text("NTRemainedSecondLabel"));
		Assert.Contains("sound Countdown", lines);
		// Counting from 3, the label reaches 0 and stays there, with exactly three Countdown
		// sounds in all.
		Do("wait 4");
		Assert.Equal("0", Text("NTRemainedSecondLabel"));
		Assert.Equal(3, Output.Count(l => l == "sound Countdown"));
		FWUtilizeInformation.turnSecond = 30;
		Do("send LevelManager InitTurnTime");
		Do("send LevelManager CheckTurnTime");
		// TieLevel stops the clock: 30 drops to 29 after one second and holds there through three
		// more.
		Do("wait 1", "send LevelManager TieLevel", "wait 3");
		Assert.Equal("29", Text("NTRemainedSecondLabel"));
	}
}
