/*
 * Plays races on the level scenes through Play. It covers pausing and its buttons, the crash
 * camera, winning, losing and the results page's buttons, and the checkpoint board. Most tests
 * start straight on a level scene. One plays in from the title so the menu sees the level it
 * unlocked. Results are triggered by sending a rank message to Inlevelrank. The tests then read
 * time scale, volume, positions, texts and PlayerPrefs over game-time waits.
 */
using RacingGameKit;
using UnityEngine;
using Xunit;

public class RaceTests
{
	/// <summary>Plays from the title to the race on level 1 with the free bike, as the player does.</summary>
	static void RaceFromTheMenu()
	{
		Play.Start("Loading");
		// A centre tap on the bike page picks the free first bike. The 3 s wait covers Loading_RS
		// before the race level is in.
		Play.Run("wait 2", "tap Btn_TapToCont", "wait 1", "tap Btn_Play", "wait 1", "tap Levels[0]", "wait 1", "tap 640 400", "wait 3");
		Assert.Equal("Level_1_BK", Application.loadedLevelName);
	}

	[Fact]
	public void PauseStopsTimeAndItsButtonsResumeReplayOrGoHome()
	{
		Play.Start("Level_1_BK");
		// Pausing stops time and sound, disables the finish and player audio, brings the pause
		// menu in at x 0 and hides the HUD texture.
		Play.Run("wait 3", "tap pause", "wait 1");
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0f, AudioListener.volume);
		Assert.False(Play.Obj("FINISH").audio.enabled);
		Assert.False(Play.Obj("player").audio.enabled);
		Assert.Equal(0f, Play.Pos("Pausemenu").x);
		Assert.False(Play.Obj("MyGUITextures[0]").activeInHierarchy);

		// CLOSE undoes each of these within 0.5 s and moves the pause menu out to x 2.
		Play.Run("tap CLOSE", "wait 0.5");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, AudioListener.volume);
		Assert.True(Play.Obj("player").audio.enabled);
		Assert.Equal(2f, Play.Pos("Pausemenu").x);
		Assert.True(Play.Obj("MyGUITextures[0]").activeInHierarchy);

		// REPLAY reloads the scene, so Inlevelrank is a new object and time runs again.
		GameObject before = Play.Obj("Inlevelrank");
		Play.Run("tap pause", "wait 1", "tap REPLAY");
		Assert.Equal("Level_1_BK", Application.loadedLevelName);
		Assert.NotSame(before, Play.Obj("Inlevelrank"));
		Assert.Equal(1f, Time.timeScale);

		// HOME restores the time scale before Loading_RS. Three seconds later the menu is in with
		// the title skipped.
		Play.Run("wait 3", "tap pause", "wait 1", "tap HOME");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Play.Run("wait 3");
		Assert.Equal("Menu_2015New", Application.loadedLevelName);
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
		Assert.False(Play.Obj("Btn_TapToCont").activeInHierarchy);
	}

	[Fact]
	public void PauseButtonsDoNothingUntilTimeHasStopped()
	{
		Play.Start("Level_1_BK");
		// 0.2 s after pausing, the menu is in but HOME does nothing. By the second tap, 0.1 s
		// later, time has stopped and HOME acts.
		Play.Run("wait 3", "tap pause", "wait 0.2");
		Assert.Equal(0f, Play.Pos("Pausemenu").x);
		Play.Run("tap HOME", "wait 0.1");
		Assert.Equal("Level_1_BK", Application.loadedLevelName);
		Assert.Equal(0f, Time.timeScale);
		Play.Run("tap HOME", "wait 0.1");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
	}

	[Fact]
	public void CrashCameraFollowsTheRagdollThenReturnsToThePlayer()
	{
		Play.Start("Level_1_BK");
		Race_Camera camera = Play.Obj("Mycamera").GetComponent<Race_Camera>();
		// Check1 hands the camera to the ragdoll's root with no rotation damping. Between 3.0 s
		// and 3.2 s later, MotorControl prints PlayerPosition and the camera returns to
		// _CameraTarget with damping 2.
		Play.Run("wait 3", "send Mycamera Check1", "wait 0.2");
		Assert.Same(Play.Obj("ragdoll/Root").transform, camera.target);
		Assert.Equal(0f, camera.GameCameraSettings.RotationDamping);
		Assert.True(camera.DynamicFOVSettings.Enabled);
		Assert.DoesNotContain("PlayerPosition", Play.Run("wait 2.8"));
		Assert.Contains("MotorControl: PlayerPosition", Play.Run("wait 0.2"));
		Assert.Same(Play.Obj("_CameraTarget").transform, camera.target);
		Assert.Equal(2f, camera.GameCameraSettings.RotationDamping);
	}

	[Fact]
	public void WinningShowsLevelCompleteAndUnlocksTheNextLevel()
	{
		RaceFromTheMenu();
		// The score is set before the win so the results page can show it.
		MotorControl.score = 120;
		Assert.Contains("MotorControl: YouWin", Play.Run("send Inlevelrank Rank1"));
		Play.Run("wait 1.1");
		Assert.False(Play.Obj("_RaceManager").activeInHierarchy);
		Assert.False(Play.Obj("player").GetComponent<MotorGUI>().enabled);
		Assert.False(Play.Obj("MyGUITextures[3]").activeInHierarchy);
		Assert.Equal("120", Play.Obj("lscore").guiText.text);
		// The time shows as minutes, seconds and hundredths, here under ten seconds.
		Assert.Matches(@"^00:0\d\.\d\d$", Play.Obj("ltime").guiText.text);
		Assert.Equal(25, Play.Obj("ltime").guiText.fontSize);
		Assert.Contains("ads: level complete page", Play.Run("wait 1.5"));
		// Winning level 1 raises the unlocked count from 0 to 2, and level 2 is selected wherever
		// it is kept.
		Assert.Equal(2, PlayerPrefs.GetInt(MyEnum.UnLckdLevels));
		Assert.Equal(2, mynewmeu.levelstoopen);
		Assert.Equal(2, BikeSelection.levelselected);

		// Back on the menu, Levels[1] is unlocked on the right of page 0 and opens the bike page
		// for level 2.
		Play.Run("wait 0.5", "tap Btn_NextRace_LC", "wait 1");
		Assert.Equal("Menu_2015New", Application.loadedLevelName);
		Assert.Equal("LevelsUnLock[1]", Play.Texture("Levels[1]"));
		Assert.Equal(0.52f, Play.Pos("Levels[1]").x);
		Play.Run("tap Levels[1]", "wait 1");
		Assert.Equal(2, Menu_2015.CurrentLevelCount);
		Assert.Equal(0f, Play.Pos("Btn_Back_BS").x);
	}

	static void Finish(string rank, int unlocked, int currentLevel)
	{
		// Finishes level 2 with the given rank after saving the counts. A zero count saves nothing
		// for that pref.
		Play.Start("Level_2_BK");
		Menu_2015.CurrentLevelCount = 2;
		if (unlocked > 0) PlayerPrefs.SetInt(MyEnum.UnLckdLevels, unlocked);
		if (currentLevel > 0) PlayerPrefs.SetInt("currentLevel", currentLevel);
		Play.Run("wait 0.1", "send Inlevelrank " + rank);
	}

	[Fact]
	public void UnlockedCountOnlyRisesAndCurrentLevelOnlyMovesForward()
	{
		// Ranks 1 to 3 each count level 2 as passed. The unlocked count becomes 3 unless already
		// higher (5 stays 5, 1 rises to 3), and currentLevel does the same (5 stays 5, 2 rises to
		// 3).
		Finish("Rank1", 5, 0);
		Assert.Equal(5, PlayerPrefs.GetInt(MyEnum.UnLckdLevels));
		Assert.Equal(3, PlayerPrefs.GetInt("currentLevel"));

		Finish("Rank2", 1, 5);
		Assert.Equal(3, PlayerPrefs.GetInt(MyEnum.UnLckdLevels));
		Assert.Equal(5, PlayerPrefs.GetInt("currentLevel"));

		Finish("Rank3", 0, 2);
		Assert.Equal(3, PlayerPrefs.GetInt("currentLevel"));
		Assert.Equal(3, mynewmeu.LevelNum);
	}

	[Fact]
	public void LosingShowsLevelFailedWithScoreZeroAndRetryReloadsTheLevel()
	{
		Play.Start("Level_1_BK");
		// A loss shows 0 whatever the score, keeps the time shown and unlocks nothing.
		MotorControl.score = 250;
		Assert.Contains("MotorControl: YouLose", Play.Run("wait 0.1", "send Inlevelrank Rank4"));
		Play.Run("wait 1.1");
		Assert.Equal("0", Play.Obj("fscore").guiText.text);
		Assert.True(Play.Obj("ftime").activeInHierarchy);
		Assert.Equal(0, PlayerPrefs.GetInt(MyEnum.UnLckdLevels));
		Assert.Contains("ads: level fail page", Play.Run("wait 1.5"));
		Assert.Equal(0.32f, Play.Pos("Btn_Retry").y);

		// Retry reloads the same level through Loading_RS.
		Play.Run("tap Btn_Retry");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
		Play.Run("wait 2.5");
		Assert.Equal("Level_1_BK", Application.loadedLevelName);
	}

	[Fact]
	public void ResultButtonsShareOpenMoreGamesAndGoHome()
	{
		Play.Start("Level_1_BK");
		// Rank2 also shows the results page. Each share and more-games button only prints and
		// leaves the level loaded.
		Play.Run("wait 0.1", "send Inlevelrank Rank2", "wait 3");
		Assert.Contains("share on Facebook", Play.Run("tap Btn_Fb_LC"));
		Assert.Contains("share on WhatsApp: I am Playing this game http://share.example/br2015/wa/", Play.Run("tap Btn_Watsap"));
		Assert.Contains("share on Messenger: I am Playing this game http://share.example/br2015/fm/", Play.Run("tap Btn_Fm"));
		Assert.Contains("share on Twitter: I am Playing this game http://share.example/br2015/tw/", Play.Run("tap Btn_Twit"));
		Assert.Contains("more games page", Play.Run("tap Btn_MG_LC"));
		Assert.Equal("Level_1_BK", Application.loadedLevelName);

		// Home saves MenuIn as "true", so the menu comes in without the title.
		Play.Run("tap Btn_Home_LC");
		Assert.Equal("Loading_RS", Application.loadedLevelName);
		Assert.Equal("true", PlayerPrefs.GetString(MyGamePrefs.MenuIn));
		Play.Run("wait 3");
		Assert.Equal("Menu_2015New", Application.loadedLevelName);
		Assert.Equal(0.3f, Play.Pos("Btn_Play").y);
	}

	[Fact]
	public void CheckpointShowsTheFinishBoard()
	{
		Play.Start("Level_1_BK");
		Play.Run("wait 0.1");
		Assert.False(Play.Obj("Finish").activeInHierarchy);
		// Entering the MidCheck trigger prints "Triggerd", shows the finish board and hides the
		// start and bike count boards.
		Assert.Contains("Triggerd", Play.Run("enter MidCheck"));
		Assert.True(Play.Obj("Finish").activeInHierarchy);
		Assert.False(Play.Obj("Start").activeInHierarchy);
		Assert.False(Play.Obj("BikeCount").activeInHierarchy);
	}
}
