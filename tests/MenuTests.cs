/*
 * Drives the 2015 menu through Play as a player would. Every test starts from the Loading scene
 * and then taps buttons by name or by screen point and waits game seconds. It then checks where
 * tweened buttons ended up, which textures show, what was printed and what PlayerPrefs holds.
 * Commands are chained in one Play.Run so the returned text holds only what they printed.
 * Positions are compared as exact floats because a tween writes exactly its target on its last
 * step, so each wait must outlast the tween it checks.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>Starts the game as a player would, with the prefs a test saves, and waits until the menu has come in.</summary>
	static void StartMenu(bool skipTitle, int unlockedLevels = 0, int money = 0)
	{
		// The prefs are saved after the Loading scene starts and before any wait. The 2-second
		// wait is what brings the menu in. Saving MenuIn as "true" makes the tests that pass
		// skipTitle begin with the menu buttons already in place.
		Play.Start("Loading");
		if (skipTitle) PlayerPrefs.SetString(MyGamePrefs.MenuIn, "true");
		if (unlockedLevels > 0) PlayerPrefs.SetInt(MyEnum.UnLckdLevels, unlockedLevels);
		if (money > 0) PlayerPrefs.SetInt(MyEnum.TotalMoney, money);
		Play.Run("wait 2");
	}

	/// <summary>
	/// Presses at one point and releases at another over two engine frames. This lets a test press
	/// off a button and release on it, or the reverse.
	/// </summary>
	static void PressAndRelease(string pressOn, string releaseOn)
	{
		Input.mousePosition = Centre(pressOn);
		Input.buttonDown = true;
		Engine.Step();
		Input.mousePosition = Centre(releaseOn);
		Input.buttonUp = true;
		Engine.Step();
	}

	/// <summary>
	/// Returns the centre of the GUITexture's screen rect. A null name gives a point near the top
	/// left of the 1280x800 screen, which the tests use as empty screen. For position (0.5, 0.3),
	/// scale (0, 0) and inset (-64, -20, 128, 40), GetScreenRect gives (576, 220, 128, 40), so the
	/// press lands at (640, 240).
	/// </summary>
	static Vector3 Centre(string name)
	{
		if (name == null) return new Vector3(10, 790, 0);
		Rect r = Play.Obj(name).guiTexture.GetScreenRect();
		return new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0);
	}

	[Fact]
	public void TitleAnimatesThenTapShrinksItAndBringsTheMenuIn()
	{
		StartMenu(false);
		Play.Run("wait 1");
		// One second into the title, the texture is one of the title frames and the first dot of
		// the tail is part way across.
		Assert.StartsWith("Ttl2015_Frames[", Play.Texture("Title_2015"));
		Assert.InRange(Play.Pos("DotTail[0]").x, 0.08f, 0.79f);
		Play.Run("wait 3.6");
		// By 4.6 s the tap prompt's alpha is 0.5, and 2.4 s later it has faded below 0.2.
		Assert.Equal(0.5f, Play.Alpha("Btn_TapToCont"));
		Play.Run("wait 2.4");
		Assert.True(Play.Alpha("Btn_TapToCont") < 0.2f);

		// The tap prints its press and plays the button sound. The title bike shrinks to 0.05 and
		// the Play and Store buttons come in at 0.3 and 0.126. A second tap is expected to print
		// "cannot tap".
		string printed = Play.Run("tap Btn_TapToCont", "wait 1");
		Assert.Contains("Btn_TapToCont Pressed", printed);
		Assert.True(Play.Obj("Sound_Button").audio.isPlaying);
		Assert.Equal(0.05f, Play.Obj("Title_Bike").transform.localScale.x);
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
		Assert.Equal(0.126f, Play.Pos("Btn_Store").y);
		Assert.Contains("cannot tap Btn_TapToCont", Play.Run("tap Btn_TapToCont"));
	}

	[Fact]
	public void PlayStoreAndSettingsOpenTheirPagesAndBackReturns()
	{
		StartMenu(true);
		Play.Run("tap Btn_Play", "wait 1");
		// Each page moves its back button in and the menu buttons out to -0.5. Back returns them,
		// so Play is at 0.3 again.
		Assert.Equal(0f, Play.Pos("Btn_Back_SL").x);
		Assert.Equal(-0.5f, Play.Pos("Btn_Play").y);
		Play.Run("tap Btn_Back_SL", "wait 1", "tap Btn_Store", "wait 1");
		Assert.Equal(0.272f, Play.Pos("Btn_Buy1").y);
		Play.Run("tap Btn_Back_St", "wait 1", "tap Btn_Settings", "wait 1");
		Assert.Equal(-0.5f, Play.Pos("Btn_Buy1").y);
		Assert.Equal(0.23f, Play.Pos("Btn_Sound_Set").y);
		Play.Run("tap Btn_Back_Set", "wait 1");
		Assert.Equal(-0.5f, Play.Pos("Btn_Sound_Set").y);
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
	}

	[Fact]
	public void AMenuButtonActsOnlyWhenPressedAndReleasedOnIt()
	{
		StartMenu(true);
		// Neither a tap on empty screen nor a press or release off a button may open a page. Store
		// and Settings stay shut, as their buttons at -0.5 show.
		Play.Run("tap 10 790");
		PressAndRelease(null, "Btn_Store");
		PressAndRelease("Btn_Settings", null);
		Play.Run("wait 1");
		Assert.Equal(-0.5f, Play.Pos("Btn_Buy1").y);
		Assert.Equal(-0.5f, Play.Pos("Btn_Sound_Set").y);
		Assert.Equal(0.126f, Play.Pos("Btn_Store").y);
	}

	[Fact]
	public void LevelTilesShowAndOpenByTheUnlockedCount()
	{
		// Tiles are zero-based: with 3 levels unlocked, Levels[2] shows unlocked and Levels[3]
		// locked.
		StartMenu(true, unlockedLevels: 3);
		Play.Run("tap Btn_Play", "wait 1");
		Assert.Equal("LevelsUnLock[2]", Play.Texture("Levels[2]"));
		Assert.Equal("LevelsLock[3]", Play.Texture("Levels[3]"));
		// A locked tile does nothing. Levels[3] keeps its place and the bike page's back button
		// stays out at -0.5.
		Play.Run("tap Btn_NextArrow_SL", "wait 1", "tap Levels[3]", "wait 1");
		Assert.Equal(0.52f, Play.Pos("Levels[3]").x);
		Assert.Equal(-0.5f, Play.Pos("Btn_Back_BS").x);

		// Tapping Levels[2] opens the bike page and records level 3, one more than the tile index.
		Play.Run("tap Levels[2]", "wait 1");
		Assert.Equal(0f, Play.Pos("Btn_Back_BS").x);
		Assert.Equal(-0.5f, Play.Pos("Levels[2]").y);
		Assert.Equal(3, Menu_2015.CurrentLevelCount);
		Play.Run("tap Btn_Back_BS", "wait 1", "tap Btn_Back_SL", "wait 1");
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
	}

	[Fact]
	public void LevelPagesStopAtTheFirstAndTheLast()
	{
		StartMenu(true);
		// Pages hold two tiles, the left at 0.183 and the right at 0.52, so page k starts with
		// Levels[2k]. Five next taps stop at page 4 (Levels[8] on the left). Five back taps stop
		// at page 0, where Levels[1] is on the right.
		Play.Run("tap Btn_Play", "wait 1", "tap Btn_BackArrow_SL", "wait 1");
		Assert.Equal(0.183f, Play.Pos("Levels[0]").x);
		for (int page = 1; page <= 5; page++) Play.Run("tap Btn_NextArrow_SL", "wait 1");
		Assert.Equal(0.183f, Play.Pos("Levels[8]").x);
		Assert.Equal(4, Play.Obj("Menu_2015").GetComponent<Menu_2015>().LevelCount);
		for (int page = 1; page <= 5; page++) Play.Run("tap Btn_BackArrow_SL", "wait 1");
		Assert.Equal(0.52f, Play.Pos("Levels[1]").x);
		Assert.Equal(0, Play.Obj("Menu_2015").GetComponent<Menu_2015>().LevelCount);
	}

	[Fact]
	public void BikeSelectBrowsesRefusesTooFewCoinsAndStartsTheRaceOnTheBike()
	{
		StartMenu(true);
		// The second bike is locked: its buy button is in at 0.75 and its lock shows at alpha 0.5.
		Play.Run("tap Btn_Play", "wait 1", "tap Levels[0]", "wait 1", "tap Btn_NextArw_BS", "wait 1");
		Assert.Equal(0.75f, Play.Pos("Btn_Buy_Bike").x);
		Assert.Equal(0.5f, Play.Alpha("BikeLock"));
		Assert.True(Play.Obj("Bike2").activeInHierarchy);
		Assert.False(Play.Obj("Bike1").activeInHierarchy);

		// With no money, buying leaves money and the bike pref unchanged. Tapping the centre
		// during the popup prints nothing.
		Play.Run("tap Btn_Buy_Bike", "wait 0.3");
		Assert.Equal(0f, Play.Obj("PopUp_NotEnough").transform.localScale.x);
		Assert.Equal(0, PlayerPrefs.GetInt(MyEnum.TotalMoney));
		Assert.Equal("", PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]));
		Assert.Equal("", Play.Run("tap 640 400", "wait 0.1"));

		// Back on the free first bike, the buy button is out at 1.5, and a centre tap selects bike
		// 1. The race loads through Loading_RS within 2.5 s.
		Play.Run("wait 1", "tap Btn_BackArw_BS", "wait 1");
		Assert.Equal(1.5f, Play.Pos("Btn_Buy_Bike").x);
		Assert.Contains("Bike 1 Selected", Play.Run("tap 640 400"));
		Assert.Equal(1, Bikeinlevel.newb);
		Assert.Equal("Loading_RS", Application.loadedLevelName);
		Play.Run("wait 2.5");
		Assert.Equal("Level_1_BK", Application.loadedLevelName);
	}

	[Fact]
	public void ABikeCostsItsPriceAndIsSavedUnlocked()
	{
		// Starting with 1200 and ending with 700 means the second bike costs 500. The saved total
		// and the MoneyTotal text both show the new amount.
		StartMenu(true, money: 1200);
		Play.Run("tap Btn_Play", "wait 1", "tap Levels[0]", "wait 1", "tap Btn_NextArw_BS", "wait 1", "tap Btn_Buy_Bike", "wait 0.5");
		Assert.Equal(700, PlayerPrefs.GetInt(MyEnum.TotalMoney));
		Assert.Equal("true", PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]));
		Assert.Equal("700", Play.Obj("MoneyTotal").guiText.text);
		Assert.Equal(1.5f, Play.Pos("Btn_Buy_Bike").x);
		Assert.Contains("Bike 2 Selected", Play.Run("tap 640 400"));
		Assert.Equal(2, Bikeinlevel.newb);
	}

	[Fact]
	public void StorePurchasesAreRefusedUnpaidAndOwnedOnesUnlock()
	{
		StartMenu(true);
		Play.Run("tap Btn_Store", "wait 1");
		// The purchase is only asked for. The inventory reports no purchases, so the button stays
		// and NoAds stays unset.
		string printed = Play.Run("tap Btn_Buy1");
		Assert.Contains("GoogleIAB purchase asked: com.integer.bikeracing2015.noads", printed);
		Assert.Contains("queryInventorySucceededEvent. total purchases: 0, total skus: 3", printed);
		Assert.True(Play.Obj("Btn_Buy1").activeInHierarchy);
		Assert.Equal("", PlayerPrefs.GetString(gameEnum.NoAds));

		// Once the unlock-all-bikes product is owned, its button goes and the pref for the tenth
		// bike, index 9, is saved "true". The Buy3 button is untouched.
		GoogleIAB.owned.Add("com.integer.bikeracing2015.unlockallbikes");
		Play.Run("tap Btn_Buy2");
		Assert.False(Play.Obj("Btn_Buy2").activeInHierarchy);
		Assert.True(Play.Obj("Btn_Buy3").activeInHierarchy);
		Assert.Equal("true", PlayerPrefs.GetString(MyEnum.UnLckdBikes[9]));
		Play.Run("tap Btn_Back_St", "wait 1");
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
	}

	[Fact]
	public void SettingsToggleTheSoundAndCallThePromoDialog()
	{
		StartMenu(true);
		Play.Run("tap Btn_Settings", "wait 1");
		// Each tap flips the sound. AudioListener.volume goes between 0 and 1 and the texture
		// changes with it, while a release alone on the button changes nothing.
		Assert.Contains("Sound Off", Play.Run("tap Btn_Sound_Set"));
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal("Sound_Off_Texture", Play.Texture("Btn_Sound_Set"));
		PressAndRelease(null, "Btn_Sound_Set");
		Assert.Equal(0f, AudioListener.volume);
		Assert.Contains("Sound On", Play.Run("tap Btn_Sound_Set"));
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal("Sound_On_Texture", Play.Texture("Btn_Sound_Set"));
		// The promo button only reaches the Android call, which this host logs. It unlocks no
		// levels.
		Assert.Contains("AndroidJavaClass com.example.passmsg.MainActivity.showPromoCode called", Play.Run("tap Btn_Promo_Set"));
		Assert.Equal(0, PlayerPrefs.GetInt(MyEnum.UnLckdLevels));
	}
}
