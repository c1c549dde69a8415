/*
 * Switches between the intro and play tracks through FWUtilizeInformation. It checks that stopping
 * clears the current track and that a MusicOnOff pref of 0 keeps either track from starting.
 */
using UnityEngine;
using Xunit;

/// <summary>One background track at a time, only when MusicOnOff is 1.</summary>
public class MusicTests : Game
{
	[Fact]
	public void Music()
	{
		Title();
		FWUtilizeInformation.PlayPlayMusic();
		Assert.Equal("PlayBackground", AudioController.Music);
		FWUtilizeInformation.PlayIntroMusic();
		Assert.Equal("IntroBackground", AudioController.Music);
		Assert.Single(Output, "music IntroBackground playing");
		FWUtilizeInformation.PlayPlayMusic();
		FWUtilizeInformation.StopPlayMusic();
		Assert.Null(AudioController.Music);
		PlayerPrefs.SetInt("MusicOnOff", 0);
		FWUtilizeInformation.PlayIntroMusic();
		FWUtilizeInformation.PlayPlayMusic();
		Assert.Null(AudioController.Music);
	}
}
