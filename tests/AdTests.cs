/*
 * Runs a level or the title screen through the Game helpers and checks the ad lines that
 * AndroidDevice.Describe reports. The banner's size and place are checked after Escape and after
 * ConfirmNo. Two settings, levelAdPosition and wholeAdPosition, decide where the start and result
 * banners go. An interstitial must print shown, closed and loaded in that order, and offline it
 * must print nothing.
 */
using System.Linq;
using StandIn;
using Xunit;

/// <summary>Banners and interstitials.</summary>
public class AdTests : Game
{
	static FWCustomAdMobBanner Banner => Get<FWCustomAdMobBanner>("AdBanner");
	static string[] Banners => AndroidDevice.Describe().Where(l => l.StartsWith("ad")).ToArray();

	[Fact]
	public void BannersAndInterstitials()
	{
		Level();
		Do("wait 2");
		Assert.Equal(new[] { "ad banner SMART_BANNER on screen at LowerCenter" }, Banners);
		Do("key escape");
		Assert.Equal(new[] { "ad banner MEDIUM_RECTANGLE on screen at UpperCenter" }, Banners);
		Do("click ConfirmNoButton");
		Assert.Equal(new[] { "ad banner SMART_BANNER on screen at LowerCenter" }, Banners);
		var lines = Do("send AdBanner ShowInterstitial", "wait 1.1");
		Assert.Equal(new[] { "interstitial shown", "interstitial closed", "interstitial loaded" }, lines.Where(l => l.StartsWith("interstitial")));
		// A second ShowInterstitial sent at once may not print "interstitial shown" again, so at
		// most one such line may appear.
		Assert.Empty(Do("send AdBanner ShowInterstitial", "send AdBanner ShowInterstitial").Where(l => l == "interstitial shown").Skip(1));
	}

	[Fact]
	public void BannerPositionsByAdPosition()
	{
		Level();
		Do("wait 2");
		// Each row gives levelAdPosition, the banner place after AssingStartBanner ("" meaning no
		// banner) and the place after AssingResultBanner; for example, 2 shows no start banner and
		// then a result banner at UpperCenter.
		foreach (var (position, start, result) in new[] {
			(1, "LowerCenter", "LowerCenter"), (2, "", "UpperCenter"), (3, "", "LowerCenter"), (4, "UpperCenter", "LowerCenter"), (0, "UpperCenter", "UpperCenter") })
		{
			FWUtilizeInformation.levelAdPosition = position;
			Banner.ShowWholeAdBanner();
			Gui.AssingStartBanner();
			Assert.Equal(start == "" ? new string[0] : new[] { "ad banner SMART_BANNER on screen at " + start }, Banners);
			Gui.AssingResultBanner();
			Assert.Equal(new[] { "ad banner SMART_BANNER on screen at " + result }, Banners);
		}
		Title(offline: true);
		Assert.Empty(Do("send AdBanner ShowInterstitial", "wait 2"));
		Assert.False(Banner.IsBannerLoaded());
	}

	[Fact]
	public void WholeAdPositionZeroPutsTheBannerOnTop()
	{
		Title();
		FWUtilizeInformation.wholeAdPosition = 0;
		Do("key escape", "send AdBanner ShowWholeAdBanner");
		Assert.Equal(new[] { "ad banner SMART_BANNER on screen at UpperCenter" }, Banners);
	}
}
