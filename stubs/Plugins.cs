// Stand-in for the ads, more-games and share SDK (gameConfigs, GameConfigs2015, WebViewTest,
// gameEnum). There are no ads, web view or share sheets here: each call logs one line of what it
// would show or share.
using UnityEngine;

public class gameConfigs
{
	public static gameConfigs mee = new gameConfigs();
	public static string MENU_page = "menu";
	public static string LEVELCOMPLETE_page = "level complete";
	public static string LEVELFAIL_page = "level fail";

	public void runActions(string page) { Debug.Log("ads: " + page + " page"); }
	public void hideGplusBar() { Debug.Log("ads: hide G+ bar"); }
	public void shareWhatsapp(string text) { Debug.Log("share on WhatsApp: " + text); }
	public void shareFBMessenger(string text) { Debug.Log("share on Messenger: " + text); }
	public void shareTwitter(string text) { Debug.Log("share on Twitter: " + text); }
	public static void moreGames() { Debug.Log("more games page"); }
}

public static class GameConfigs2015
{
	public static void shareNew() { Debug.Log("share on Facebook"); }
}

public static class WebViewTest
{
	/// <summary>No web view here, so it is never showing.</summary>
	public static bool ismoreGamesShowing;
}

public static class gameEnum
{
	public static string NoAds = "NoAds";
}
