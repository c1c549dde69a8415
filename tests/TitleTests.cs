using System.Linq;
using Xunit;

/// <summary>Jobs 4 to 12: what the title screen's buttons and options do.</summary>
public class TitleTests : Game
{
	const string Feed = "Facebook feed post: Block Puzzle | A puzzle a day | Slide the blocks and clear every level. | https://example.com/blockpuzzle | picture https://example.com/blockpuzzle/icon.png";

	[Fact]
	public void PostToFacebook()
	{
		Title();
		Assert.Equal(new[] { "Facebook: logged in", Feed }, Do("click FacebookButton"));
		Assert.Equal(new[] { Feed }, Do("click FacebookButton"));
	}

	[Fact]
	public void PostToFacebookOfflineFailsTheLogInAndPostsNothing()
	{
		Title(offline: true);
		Assert.Equal(new[] { "Facebook: log-in failed" }, Do("click FacebookButton"));
	}
}
