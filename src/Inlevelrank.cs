/*
 * Shows the end-of-race result for a level. Rank1 to Rank3 save progress and call LevelCompleted,
 * while Rank4 and Rank5 call LevelFailed. Either path waits one second in a coroutine, disables
 * the race manager and the player's MotorGUI, fills the score and time texts and tweens its panel
 * in with iTween. Awake hides both panels and finds scene objects by name, Start scales the panel
 * textures to the screen, and the player is looked up by tag three seconds after Awake. Update
 * passes each tap to MovementControl, which hit-tests the buttons of both panels to load scenes or
 * share.
 */
using System.Collections; // required for Coroutines
using UnityEngine;

public class Inlevelrank : MonoBehaviour
{
	GUITexture speed;
	GameObject racemanager;
    public  GameObject  player;
	
	/// <summary>
	/// Level number that Rank1 to Rank3 write into PlayerPrefs "currentLevel" and into the static
	/// level fields of mynewmeu and BikeSelection; this class never assigns it, so its value comes
	/// from the inspector.
	/// </summary>
	public int nextno;
	
	/// <summary>
	/// Outcome flags: lcompleted is set true by Rank1 to Rank3 and lfailed by Rank4 and Rank5, and
	/// Awake resets both to false.
	/// </summary>
	public bool lcompleted;
	public bool lfailed;
	
	//for levels failed and completed
	
	public  GUIText fscore;
	/// <summary>
	/// fscore and ftime are filled and shown by LevelFailedup, lscore and ltime by Levelcompleteup;
	/// Awake hides all four until then.
	/// </summary>
	public  GUIText ftime;
	public  GUIText lscore;
	public  GUIText ltime;
	
	public GameObject Levelcomp;
	public GameObject Levelfail;

    public string homelevel = "3d menu";
    public string nlevel = "3d menu";
    public GUITexture lc;

	public GUITexture lfail;
	public GUITexture sidedecor;
	public GUITexture postionorb;

	public GUITexture one;
	public GUITexture two;
	public GUITexture three;
	public GUITexture achvmnt;
	public GUITexture leaderboard;
	public GUITexture fb;
	public GUITexture nextlevel;
	public GUITexture more;
	public GUITexture retry;
	public GUITexture home;
	public GUITexture sidedecorf;

    public Texture five;
    public Texture four;

    public GUITexture money;
    public GUITexture time;

    private GUITexture Achievements;
    private GUITexture Bg;
    private GUITexture Buttonbar;
    private GUITexture Fb;
    private GUITexture Leaderboard;
    private GUITexture Levelstatus;
    private GUITexture Logo;
    private GUITexture Moregames;
    private GUITexture Next;
    private GUITexture Replay;
    private GUITexture Screenpage;
    private GUITexture Star;
    private GUITexture Timebar;

    //For Faild Lvl
    private GUITexture failedbg;
    private GUITexture ftimebar;
    private GUITexture fstar;
    private GUITexture fretry;
    private GUITexture fscreenpage;
    private GUITexture fmoregames;
    private GUITexture flogo;
    private GUITexture fbuttonbar;

    private float GUITextureHeight;
    private float GUITextureWidth;
    private string TextureSourePath;

    //Level failed
    public GameObject AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA;

    public GUITexture Ttl_LvlFail;
    public GUITexture Panel_Result;
    public GUITexture Btn_Retry;
    public GUITexture Btn_Home;
    public GUITexture Num_4;
    public GUITexture Num_5;
    public GUITexture Badge;

    public GUITexture Btn_MG;
    public GUITexture Ttl_GameName;

    //Level Complete
    public GameObject BBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBB;

    public GUITexture Ttl_LvlComplete;
    public GUITexture Num_1;
    public GUITexture Num_2;
    public GUITexture Num_3;
    
    public GUITexture Btn_MG_LC;
    public GUITexture Btn_Retry_LC;
    public GUITexture Btn_Fb_LC;
    public GUITexture Btn_Home_LC;
    public GUITexture Btn_NextRace_LC;
    public GUITexture Panel_Result_LC;
    public GUITexture Badge_LC;

    public GUITexture Btn_Watsap;
    public GUITexture Btn_Fm;
    public GUITexture Btn_Twit;

    /// <summary>
    /// Reference page size the panel textures are laid out against; GuiTextureSizer multiplies the
    /// screen size by each texture's share of these values.
    /// </summary>
    private float GUIPageWidth = 1280f;
    private float GUIPageHeight = 800f;

    /// <summary>
    /// Runs before Start, so the panels and result texts are hidden before the first frame.
    /// GameObject.Find returns null when no object has the name, so a scene without "SPEED" throws
    /// here on the .guiTexture access.
    /// </summary>
    void Awake(){
		speed = GameObject.Find("SPEED").guiTexture;
        racemanager = GameObject.Find("_RaceManager");

        Levelcomp.gameObject.active = false;
        Levelfail.gameObject.active = false;

        lscore.gameObject.active = false;
        ltime.gameObject.active = false;

        fscore.gameObject.active = false;
        ftime.gameObject.active = false;

        lfailed = false;
        lcompleted = false;

        // Until this lookup finishes three seconds later, player keeps its inspector value, and
        // any Rank call before then sends its message to that object.
        StartCoroutine("FindPlayer");

        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the device screen from dimming while
        // the level runs.
        Screen.sleepTimeout = -1;
    }

    void Start()
    {
        // Screen size is read once here, so the texture sizes stay as computed if the resolution
        // changes later.
        GUIFixerNew();
    }

    /// <summary>
    /// After 5.5 seconds slides the more, nextlevel, retry, home, achvmnt, leaderboard and fb
    /// textures and the time and money badges to fixed screen fractions using iTween's default
    /// duration, then shows the completion score and time texts.
    /// </summary>
    IEnumerator Anim()
    {
        yield return new WaitForSeconds(5.5f);
        iTween.MoveTo(more.gameObject,iTween.Hash("y",0.15f,"easeType",iTween.EaseType.easeOutSine));
        iTween.MoveTo(nextlevel.gameObject,iTween.Hash("y",0.15f,"easeType",iTween.EaseType.easeOutSine));
        iTween.MoveTo(retry.gameObject,iTween.Hash("y",0.15f,"easeType",iTween.EaseType.easeOutSine));
        iTween.MoveTo(achvmnt.gameObject,iTween.Hash("x",0.06f,"easeType",iTween.EaseType.easeOutSine));
        iTween.MoveTo(leaderboard.gameObject,iTween.Hash("x",0.12f,"easeType",iTween.EaseType.easeOutSine));
	    iTween.MoveTo(home.gameObject,iTween.Hash("y",0.65f,"easeType",iTween.EaseType.easeOutSine));
        iTween.MoveTo(time.gameObject, iTween.Hash("y",0.335f,"easeType" ,iTween.EaseType.easeOutSine));
        iTween.MoveTo(money.gameObject, iTween.Hash("y",0.335f, "easeType" ,iTween.EaseType.easeOutSine));

        iTween.MoveTo(fb.gameObject,iTween.Hash("x",0.43f,"easeType",iTween.EaseType.easeOutSine));
        lscore.gameObject.active =true;
        ltime.gameObject.active =true;
    }

    void delaySubmitScore()
    {
    }

    /// <summary>
    /// Rank 1 writes "currentLevel" to PlayerPrefs the way ranks 2 and 3 do, then sets the
    /// in-memory level fields before showing the completion panel.
    /// </summary>
    void Rank1()
    {
        // The stored value, or LevelNum when the key is missing, is compared with nextno so the
        // saved level only moves forward: stored 4 with nextno 5 writes 5, stored 7 with nextno 5
        // keeps 7. The in-memory LevelNum is still set to nextno a few lines below either way.
        if (PlayerPrefs.GetInt("currentLevel", mynewmeu.LevelNum) <= nextno)
        {
            mynewmeu.LevelNum = nextno;
            PlayerPrefs.SetInt("currentLevel", mynewmeu.LevelNum);
        }
        // SendMessage calls YouWin on every component of the player object that has it; with no
        // receiver Unity logs an error, and a null player throws before LevelCompleted runs.
        player.gameObject.SendMessage("YouWin");
        mynewmeu.levelstoopen = nextno;
        BikeSelection.levelselected = nextno;
        mynewmeu.LevelNum = nextno;
        lcompleted = true;
        // Grows the Num_1 digit to local scale 0.01 by 0.025 over one second after a two-second
        // delay, ending with a bounce.
        iTween.ScaleTo(Num_1.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
        LevelCompleted();
    }
    /// <summary>
    /// Same steps as Rank1 with Num_2 as the digit; it then also calls Second, which starts another
    /// identical scale tween on Num_2.
    /// </summary>
    void Rank2()
    {
        if (PlayerPrefs.GetInt("currentLevel", mynewmeu.LevelNum) <= nextno)
        {
            mynewmeu.LevelNum = nextno;
            PlayerPrefs.SetInt("currentLevel", mynewmeu.LevelNum);
        }
        player.gameObject.SendMessage("YouWin");
        mynewmeu.levelstoopen = nextno;
        BikeSelection.levelselected = nextno;
        mynewmeu.LevelNum = nextno;
        iTween.ScaleTo(Num_2.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
        lcompleted = true;
        LevelCompleted();
        Second();
    }
    /// <summary>
    /// Same steps as Rank1 with Num_3 as the digit, followed by Third, which repeats the Num_3
    /// scale tween.
    /// </summary>
    void Rank3()
    {
        if (PlayerPrefs.GetInt("currentLevel", mynewmeu.LevelNum) <= nextno)
        {
            mynewmeu.LevelNum = nextno;
            PlayerPrefs.SetInt("currentLevel", mynewmeu.LevelNum);
        }
        player.gameObject.SendMessage("YouWin");
        mynewmeu.levelstoopen = nextno;
        BikeSelection.levelselected = nextno;
        mynewmeu.LevelNum = nextno;
        lcompleted = true;
        iTween.ScaleTo(Num_3.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
        LevelCompleted();
        Third();
    }

    /// <summary>
    /// Shared tail of Rank1 to Rank3: hides the speed readout, raises the saved unlock count, turns
    /// off the play-area textures, then starts Levelcompleteup for the delayed panel reveal.
    /// </summary>
    void LevelCompleted()
    {
        speed.guiTexture.enabled = false;
        // GetInt without a default returns 0 for a missing key, so the first completion always
        // writes. Example: CurrentLevelCount 3 with stored 3 gives 4 > 3 and saves 4; a stored 6
        // is left alone, so the count never drops.
        if (Menu_2015.CurrentLevelCount + 1 > PlayerPrefs.GetInt(MyEnum.UnLckdLevels))
        {
            PlayerPrefs.SetInt(MyEnum.UnLckdLevels, Menu_2015.CurrentLevelCount + 1);
        }

        GameObject PlayAreaObj = GameObject.Find("PlayAreaObj").gameObject;
        PlayAreaObj.GetComponent<PlayAreaController>().Off_Textures();

        Invoke("delaySubmitScore", 0.5f);
        StartCoroutine("Levelcompleteup");
    }
	void First()
	{
        iTween.ScaleTo(Num_1.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
	}
	void Second()
	{
        iTween.ScaleTo(Num_2.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
	}
	void Third()
	{
        iTween.ScaleTo(Num_3.gameObject, iTween.Hash("x", 0.01, "y", 0.025, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	/// <summary>
	/// Failure counterpart of LevelCompleted: the unlock count is left untouched, and the play-area
	/// textures are turned off inside LevelFailedup after its one-second wait instead of here.
	/// </summary>
	void LevelFailed()
	{
        speed.guiTexture.enabled = false;

        StartCoroutine("LevelFailedup");
	}


    /// <summary>
    /// A loss changes no PlayerPrefs or static level fields, so retry and the menu see the progress
    /// from before the race.
    /// </summary>
    void Rank4()
    {
        player.gameObject.SendMessage("YouLose");
        lfailed = true;
        // Shrinks Num_4 to zero scale over one second after two seconds, the opposite of the grow
        // tween used for finishes 1 to 3.
        iTween.ScaleTo(Num_4.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutSine));
        LevelFailed();
    }

    void Rank5()
    {
        player.gameObject.SendMessage("YouLose");
        lfailed = true;
        iTween.ScaleTo(Num_5.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutSine));
        LevelFailed();
    }

	void Update()
    {
        // Mouse button 0 also reports the first touch on mobile. Taps are ignored while
        // WebViewTest.ismoreGamesShowing is true, so presses on the more-games view do not reach
        // the result buttons under it.
        if (Input.GetMouseButtonDown(0) && !WebViewTest.ismoreGamesShowing)
        {
            MovementControl(Input.mousePosition);
        }
    }

    IEnumerator FindPlayer()
    {
        // FindWithTag returns null when nothing is tagged Player, which makes the later
        // SendMessage and MotorGUI lookups throw.
        yield return new WaitForSeconds(3f);
        player = GameObject.FindWithTag("Player");
    }
    IEnumerator Levelcompleteup()
    {
        // After the one-second wait the race manager is deactivated and the player's MotorGUI
        // disabled; a player without MotorGUI throws here and the panel never appears.
        yield return new WaitForSeconds(1.0f);
        racemanager.gameObject.SetActive(false);
        player.GetComponent<MotorGUI>().enabled = false;

        
        lscore.gameObject.active = true;
        ltime.gameObject.active = true;
        
        // Score comes from the static MotorControl.score and time from the static
        // RaceUIMobileSample.time as they stand at this moment.
        lscore.guiText.text = MotorControl.score.ToString();
        // Font size is two percent of screen width, truncated: a 1280-pixel-wide screen gives
        // 25.6, cast to 25.
        lscore.guiText.fontSize = (int)(Screen.width * 0.020f);
        ltime.guiText.text = RaceUIMobileSample.time;
        ltime.guiText.fontSize = (int)(Screen.width * 0.020f);

        // GUIText positions are viewport fractions, so the score sits 30% across and the time
        // 66.5% across; z decides draw order among GUI elements.
        lscore.gameObject.transform.position = new Vector3(0.3f, 0.585f, 10);
        ltime.gameObject.transform.position = new Vector3(0.665f, 0.605f, 10);
        


        LevelCompleteIn();
        // The gameConfigs completion-page actions run 1.5 seconds after the panel tweens start,
        // 2.5 seconds after LevelCompleted.
        Invoke("AddLevelComplete", 1.5f);
    }

    IEnumerator LevelFailedup()
    {
        yield return new WaitForSeconds(1.0f);
        racemanager.gameObject.SetActive(false);
        player.GetComponent<MotorGUI>().enabled = false;
        
        fscore.gameObject.active = true;
        ftime.gameObject.active = true;

        // A failed race always shows a score of "0", while the time still comes from the race UI.
        fscore.guiText.text = "0";
        fscore.guiText.fontSize = (int)(Screen.width * 0.020f);
        ftime.guiText.text = RaceUIMobileSample.time;
        ftime.guiText.fontSize = (int)(Screen.width * 0.020f);

        // The failure score sits at y 0.605, level with the time, whereas the completion score
        // uses 0.585.
        fscore.gameObject.transform.position = new Vector3(0.3f, 0.605f, 10);
        ftime.gameObject.transform.position = new Vector3(0.665f, 0.605f, 10);
        GameObject PlayAreaObj = GameObject.Find("PlayAreaObj").gameObject;
        PlayAreaObj.GetComponent<PlayAreaController>().Off_Textures();

        LevelFailIN();
        Invoke("AddLevelFail", 1.5f);
    }

    void AddLevelFail()
    {
        gameConfigs.mee.runActions(gameConfigs.LEVELFAIL_page);
    }

    void AddLevelComplete()
    {

        gameConfigs.mee.runActions(gameConfigs.LEVELCOMPLETE_page);
    }
    /// <summary>
    /// Sizes a texture's on-screen rectangle by its pixel size over the 1280x800 page, anchored at
    /// the transform position. Example: a 256x160 texture on a 1920x1080 screen gets 1920*256/1280
    /// = 384 by 1080*160/800 = 216 pixels. The int texture width is divided by a float, so no
    /// integer truncation happens; an unassigned texture throws.
    /// </summary>
    void GuiTextureSizer(GUITexture GUITextureName)
    {
        GUITextureName.pixelInset = new Rect(0f,0f,Screen.width * (GUITextureName.texture.width/GUIPageWidth),Screen.height * (GUITextureName.texture.height/GUIPageHeight));       
    }

    /// <summary>
    /// Sizes the textures of both result panels; the two half-transparent backdrops are instead
    /// stretched over the whole screen.
    /// </summary>
    void GUIFixerNew()
    {
        GuiTextureSizer(Ttl_LvlFail);
        GuiTextureSizer(Btn_Retry);
        GuiTextureSizer(Btn_Home);
        GuiTextureSizer(Num_4);
        GuiTextureSizer(Num_5);
        GuiTextureSizer(Badge);
        GuiTextureSizer(Btn_MG);
        GuiTextureSizer(Ttl_GameName);

        GuiTextureSizer(Ttl_LvlComplete);
        GuiTextureSizer(Num_1);
        GuiTextureSizer(Num_2);
        GuiTextureSizer(Num_3);
        GuiTextureSizer(Btn_MG_LC);
        GuiTextureSizer(Btn_Retry_LC);
        GuiTextureSizer(Btn_Fb_LC);
        GuiTextureSizer(Btn_Home_LC);
        GuiTextureSizer(Btn_NextRace_LC);
        GuiTextureSizer(Btn_NextRace_LC);
        GuiTextureSizer(Badge_LC);
        GuiTextureSizer(Btn_Watsap);
        GuiTextureSizer(Btn_Twit);
        GuiTextureSizer(Btn_Fm);

        Panel_Result.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
        Panel_Result_LC.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);

    }

    /// <summary>
    /// Fades the backdrop to half alpha over one second, then slides the title, retry, home and
    /// more-games buttons in over half a second after 0.25 s. The game-name title goes to y -0.1,
    /// below the bottom edge, and Badge shrinks to zero.
    /// </summary>
    void LevelFailIN()
    {
        iTween.FadeTo(Panel_Result.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 0.1, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Ttl_LvlFail.gameObject, iTween.Hash("y", 0.82, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Retry.gameObject, iTween.Hash("y", 0.32, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Home.gameObject, iTween.Hash("x", 0.05, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_MG.gameObject, iTween.Hash("x", 0.74, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Ttl_GameName.gameObject, iTween.Hash("y", -0.1, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Badge.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.easeOutSine));
        Invoke("VolumeMute", 5f);


    }

    /// <summary>
    /// Delays stagger the reveal: title and next-race at 0.25 s, retry at 0.5 s, the four share
    /// buttons at 0.75 s, home and more-games at 1 s, each moving for 0.5 s. The badge shrinks and
    /// the backdrop fades to half alpha as on the failure panel.
    /// </summary>
    void LevelCompleteIn()
    {
        iTween.ScaleTo(Badge_LC.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.easeOutSine));
        iTween.FadeTo(Panel_Result_LC.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 0.1, "easetype", iTween.EaseType.easeOutSine));
        
        iTween.MoveTo(Ttl_LvlComplete.gameObject, iTween.Hash("y", 0.825, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        
        iTween.MoveTo(Btn_Home_LC.gameObject, iTween.Hash("x", 0.05, "time", 0.5, "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_MG_LC.gameObject, iTween.Hash("x", 0.74, "time", 0.5, "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutSine));
       

        iTween.MoveTo(Btn_NextRace_LC.gameObject, iTween.Hash("y", 0.35, "time", 0.5, "islocal", true, "delay", 0.25, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Retry_LC.gameObject, iTween.Hash("y", 0.24, "time", 0.5, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Fb_LC.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0.75, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Watsap.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0.75, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Fm.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0.75, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(Btn_Twit.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0.75, "easetype", iTween.EaseType.easeOutSine));

        Invoke("VolumeMute", 5f);

    }

    void VolumeMute()
    {
    }

    /// <summary>
    /// Hit-tests a screen position against each button's GetScreenRect, checking the fail-panel and
    /// complete-panel twins together so one branch serves both screens. The checks are separate
    /// ifs, so overlapping rectangles can fire more than one action on the same tap.
    /// </summary>
    void MovementControl(Vector2 position)
    {
        #region Home
        if (Btn_Home.GetScreenRect().Contains(position) || Btn_Home_LC.GetScreenRect().Contains(position))
        {
            // These two prefs tell the menu scene to open on the main menu; the Next branch writes
            // the opposite pair to open level select.
            PlayerPrefs.SetString(MyGamePrefs.MenuIn, "true");
            PlayerPrefs.SetString(MyGamePrefs.LevelSelIn, "false");

            Loading1.levelName = "Menu_2015New";
            Application.LoadLevel("Loading_RS");
        }
        #endregion
        #region Moregames
        if (Btn_MG.GetScreenRect().Contains(position) || Btn_MG_LC.GetScreenRect().Contains(position))
        {
            gameConfigs.moreGames();
            print(" BUTTON MG ");
        }
        #endregion
        #region Retry
        if (Btn_Retry.GetScreenRect().Contains(position) || Btn_Retry_LC.GetScreenRect().Contains(position))
        {
            gameConfigs.mee.hideGplusBar();
            // Retry goes through the same Loading_RS scene, with the current scene's name as the
            // target.
            Loading1.levelName = Application.loadedLevelName;
            Application.LoadLevel("Loading_RS");
            print("Loaded This Level");
        }
        #endregion

        #region Next
        if (Btn_NextRace_LC.GetScreenRect().Contains(position))
        {
            gameConfigs.mee.hideGplusBar();
            PlayerPrefs.SetString(MyGamePrefs.MenuIn, "false");
            PlayerPrefs.SetString(MyGamePrefs.LevelSelIn, "true");
            // Unlike Home and Retry, this loads the menu scene directly without Loading_RS.
            Application.LoadLevel("Menu_2015New");
        }
        #endregion
        #region Share
        // Each share button passes a fixed message to its own share method on gameConfigs.mee;
        // only this first one calls GameConfigs2015.shareNew instead.
        if (Btn_Fb_LC.GetScreenRect().Contains(position))
        {
            GameConfigs2015.shareNew();
        }

        if (Btn_Watsap.GetScreenRect().Contains(position))
        {
            gameConfigs.mee.shareWhatsapp("I am Playing this game http://share.example/br2015/wa/");
        }
        if (Btn_Fm.GetScreenRect().Contains(position))
        {
            gameConfigs.mee.shareFBMessenger("I am Playing this game http://share.example/br2015/fm/");
        }
        if (Btn_Twit.GetScreenRect().Contains(position))
        {
            gameConfigs.mee.shareTwitter("I am Playing this game http://share.example/br2015/tw/");
        }
        #endregion
    }
}
