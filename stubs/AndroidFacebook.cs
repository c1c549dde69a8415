// Stand-in for the Android plug-in's Facebook service (a sign-in service, not rebuilt): log-in
// succeeds unless StandIn.Engine.Offline is set, and a feed post prints the item as a device
// would show it.
using System;
using StandIn;

public class AndroidFacebook : SA_Singleton<AndroidFacebook>
{
	public bool IsLoggedIn { get; private set; }
	public static event Action OnAuthSucceeded;
	public static event Action OnAuthFailed;
	public static event Action OnPostSucceeded;
	public static event Action OnPostFailed;

	internal static new void ResetState()
	{
		OnAuthSucceeded = OnAuthFailed = OnPostSucceeded = OnPostFailed = null;
		SA_Singleton<AndroidFacebook>.ResetState();
	}

	public void Login()
	{
		IsLoggedIn = !Engine.Offline;
		Engine.Print(IsLoggedIn ? "Facebook: logged in" : "Facebook: log-in failed");
		if (IsLoggedIn) OnAuthSucceeded?.Invoke();
		else OnAuthFailed?.Invoke();
	}

	public void PostToFeed(string link, string linkName, string linkCaption, string linkDescription, string picture)
	{
		if (!IsLoggedIn || Engine.Offline)
		{
			Engine.Print("Facebook: post failed");
			OnPostFailed?.Invoke();
			return;
		}
		Engine.Print("Facebook feed post: " + linkName + " | " + linkCaption + " | " + linkDescription + " | " + link + " | picture " + picture);
		OnPostSucceeded?.Invoke();
	}
}
