/*
 * Checks FWManageRGB: names match case-sensitively, unknown or null names give white, and with
 * seed 7 every random name other than White maps to a colour that is not white.
 */
using UnityEngine;
using Xunit;

/// <summary>Colour names.</summary>
public class ColorTests
{
	[Fact]
	public void ColourNames()
	{
		Assert.Equal(new Color(139F / 255F, 0F, 0F), FWManageRGB.GetRGBColorFromName("DarkRed"));
		Assert.Equal(Color.white, FWManageRGB.GetRGBColorFromName("darkred"));
		Assert.Equal(Color.white, FWManageRGB.GetRGBColorFromName(null));
		UnityEngine.Random.InitState(7);
		for (int i = 0; i < 2000; i++)
		{
			string name = FWManageRGB.GetRandomColorName();
			Assert.True(name == "White" || FWManageRGB.GetRGBColorFromName(name) != Color.white, name);
		}
	}
}
