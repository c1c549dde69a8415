using UnityEngine;
using Xunit;

/// <summary>Job 20: the counters on screen and their popups.</summary>
public class CounterTests : Game
{
	[Fact]
	public void PlusMinusSecondPopupSignsAndHides()
	{
		Level();
		Do("wait 2", "send LevelManager ShowPlusMinusSecond -3");
		Assert.Equal("-3", Text("NTPlusMinusSecondLabel"));
		Do("send LevelManager ShowPlusMinusSecond 4");
		Assert.Equal("+4", Text("NTPlusMinusSecondLabel"));
		Do("wait 1.4");
		Assert.True(Shown("NTPlusMinusSecondLabel"));
		Do("wait 0.1");
		Assert.False(Shown("NTPlusMinusSecondLabel"));
	}
}
