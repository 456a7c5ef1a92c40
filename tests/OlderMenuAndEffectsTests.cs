/*
 * Checks older scenes and effect scripts through Play. It covers the swipeable level strip of the
 * 3d menu and its garage entry, and the older settings panel on the 2015 menu. It also covers the
 * sizers that scale GUI art to the screen, the menu's frame animation, music and scrolling arrow
 * panel, and which meshes get an EasyflowObject. Each test starts its own scene and reads
 * positions, textures, insets and printed text.
 */
using UnityEngine;
using Xunit;

public class OlderMenuAndEffectsTests
{
	[Fact]
	public void LevelStripTilesOpenTheGarageAndTheStripStaysInRange()
	{
		Play.Start("3d menu");
		// A swipe of 200 moves the strip to -0.5. A swipe of 1000 stops it at -1.265463 and one of
		// -3000 stops it at 0, the two ends of its range.
		Play.Run("wait 0.1", "swipe 200", "wait 0.1");
		Assert.Equal(-0.5f, Play.Pos("swipecontrol").x, 3);
		Play.Run("swipe 1000", "wait 0.1");
		Assert.Equal(-1.265463f, Play.Pos("swipecontrol").x);
		Play.Run("swipe -3000", "wait 0.1");
		Assert.Equal(0f, Play.Pos("swipecontrol").x);
		Assert.Contains("moregames", Play.Run("tap lMOREGAMES"));

		// After LevelSelect receives LFalse, tapping L1 leaves the scene unchanged. In a fresh
		// scene, tapping L3 records level 3 and loads its garage.
		Play.Run("send LevelSelect LFalse", "tap L1", "wait 0.1");
		Assert.Equal("3d menu", Application.loadedLevelName);

		Play.Start("3d menu");
		Play.Run("wait 0.1", "tap L3");
		Assert.Equal(3, BikeSelection.levelselected);
		Assert.Equal("garage 3", Application.loadedLevelName);
	}

	[Fact]
	public void OlderSettingsPanelTogglesLogsAndHandsBackToTheMenu()
	{
		Play.Start("Menu_2015New");
		Play.Run("wait 0.1", "send Msettings Checking", "wait 2");
		Assert.Equal(0.09f, Play.Pos("off").y);
		Assert.Contains("sound on", Play.Run("tap off"));
		Assert.Equal("on", Play.Texture("off"));
		Assert.Contains("sound off", Play.Run("tap off"));
		Assert.Equal("off1", Play.Texture("off"));
		Assert.Contains("more games", Play.Run("tap moref"));
		Assert.Contains("facebook", Play.Run("tap fb"));

		// SendMessage logs "no receiver" when no active component has the method, so this checks
		// that every message sent on going back has a receiver.
		Assert.DoesNotContain("no receiver", Play.Run("tap back", "wait 1"));
		Assert.Equal(-1.5f, Play.Pos("lsettings").x);
		Assert.Equal(0.54f, Play.Pos("mtitle").y);
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
		Assert.Equal(0.05f, Play.Obj("Title_Bike").transform.localScale.x);
	}

	/// <summary>Starts the scene on a 1920x1080 screen, with 256x80 art on the named textures.</summary>
	static void OnLargerScreen(string scene, params string[] names)
	{
		Play.Start(scene);
		Screen.width = 1920;
		Screen.height = 1080;
		// Screen size and art are set before the 0.1 s wait, so the insets checked after it come
		// from these sizes.
		foreach (string name in names) Play.Obj(name).guiTexture.texture = new Texture { name = "art", width = 256, height = 80 };
		Play.Run("wait 0.1");
		// Width and height scale separately from the 1280x800 page: 256 × 1920/1280 = 384 and 80 ×
		// 1080/800 = 108. The name is prepended so a failing assert names its texture.
		foreach (string name in names) Assert.Equal(name + " 0,0,384,108", name + " " + Inset(name));
	}

	static string Inset(string name)
	{
		Rect r = Play.Obj(name).guiTexture.pixelInset;
		return r.x + "," + r.y + "," + r.width + "," + r.height;
	}

	[Fact]
	public void SizersScaleArtFromThePageToTheScreen()
	{
		OnLargerScreen("Menu_2015New", "Btn_Play", "Btn_Buy1", "Btn_Sound_Set", "Btn_NextArrow_SL", "Btn_Buy_Bike", "off", "Title_Bike");
		// Text scales too, and the MoneyTotal font ends at 42 on this screen.
		Assert.Equal(42, Play.Obj("MoneyTotal").guiText.fontSize);
		OnLargerScreen("Level_1_BK", "MyGUITextures[0]", "HOME", "pause", "Btn_Home_LC");
		// Full-screen panels span the whole 1920x1080 screen rather than the art size.
		Assert.Equal("0,0,1920,1080", Inset("PauseBG"));
		Assert.Equal("0,0,1920,1080", Inset("Panel_Result"));
		OnLargerScreen("3d menu", "L7");
	}

	[Fact]
	public void MenuEffectsAnimateAndStartTheMusic()
	{
		Play.Start("Menu_2015New");
		// The animation shows frame 1 at 0.55 s, frame 2 at 1.05 s, frame 3 at 1.55 s and frame 1
		// again at 2.1 s. The menu music starts between 0.55 s and 1.05 s.
		Play.Run("wait 0.55");
		Assert.Equal("GUIAnim frame 1", Play.Texture("MyGUITexture"));
		Assert.False(Play.Obj("Sound_Menu").audio.isPlaying);
		Play.Run("wait 0.5");
		Assert.Equal("GUIAnim frame 2", Play.Texture("MyGUITexture"));
		Assert.True(Play.Obj("Sound_Menu").audio.isPlaying);
		Play.Run("wait 0.5");
		Assert.Equal("GUIAnim frame 3", Play.Texture("MyGUITexture"));
		float offset = Play.Obj("ArrowPanelAnimation").GetComponent<Renderer>().material.mainTextureOffset.x;
		Play.Run("wait 0.55");
		Assert.Equal("GUIAnim frame 1", Play.Texture("MyGUITexture"));
		Assert.True(Play.Obj("ArrowPanelAnimation").GetComponent<Renderer>().material.mainTextureOffset.x > offset);

		// Saving MenuIn before the wait brings the menu in with its more-games button ready to
		// tap.
		Play.Start("Loading");
		PlayerPrefs.SetString(MyGamePrefs.MenuIn, "true");
		string printed = Play.Run("wait 2", "tap Btn_Mg");
		Assert.Contains("more games page", printed);
		Assert.Contains("Thi is a Button", printed);
	}

	[Fact]
	public void EasyFlowMarksEachMeshBelowThePlayer()
	{
		// Only the mesh gets the marker component, not the player.
		Play.Start("Level_1_BK");
		Assert.NotNull(Play.Obj("mesh").GetComponent<EasyflowObject>());
		Assert.Null(Play.Obj("player").GetComponent<EasyflowObject>());
	}
}
