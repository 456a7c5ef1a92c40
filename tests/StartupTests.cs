/*
 * Checks timed scene changes: Loading must reach Menu_2015New between 0.5 and 1.1 seconds while
 * keeping the same Scenename object, and Loading_RS must load Loading1.levelName between 1.9 and
 * 2.1 seconds.
 */
using UnityEngine;
using Xunit;

public class StartupTests
{
	[Fact]
	public void LoadingGoesToTheMenuAfterOneSecondAndKeepsScenename()
	{
		Play.Start("Loading");
		GameObject kept = GameObject.Find("Scenename");
		Play.Run("wait 0.5");
		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal(new Rect(0, 0, 1280, 800), Play.Obj("LoadingTex").guiTexture.pixelInset);
		Play.Run("wait 0.6");
		Assert.Equal("Menu_2015New", Application.loadedLevelName);
		// Assert.Same compares references, so a recreated Scenename object would fail.
		Assert.Same(kept, GameObject.Find("Scenename"));
		Assert.Null(Play.Obj("LoadingGame"));
	}

	[Fact]
	public void LoadingScreenLoadsItsLevelTwoSecondsAfterItIsStreamed()
	{
		Loading1.levelName = "Menu_2015New";
		Play.Start("Loading_RS");
		Play.Run("wait 1.9");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
		Play.Run("wait 0.2");
		Assert.Equal("Menu_2015New", Application.loadedLevelName);

		Loading1.levelName = "Level_99_BK";
		Play.Start("Loading_RS");
		// With this level name, the scene must still be Loading_RS after three seconds.
		Play.Run("wait 3");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
	}
}
