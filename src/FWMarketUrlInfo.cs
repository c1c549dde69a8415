/// <summary>
/// One entry of the OtherApp/MarketUrl text asset; ml is the app's package name.
/// </summary>
public class FWMarketUrlInfo
{
	public string ml;
}
