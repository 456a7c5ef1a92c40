/*
 * Runs a menu scene built from GUITextures animated with iTween. The scene has a title page, a
 * main menu, a store, a settings page, a paged level picker and a bike picker, and picking a bike
 * loads the chosen level. Pages are shown and hidden mostly by tweening their elements between
 * viewport spots on screen and spots off screen such as x 1.5, x -0.5 or y -0.5. Because hidden
 * elements sit outside the screen, a touch can only hit what is visible. Update sends each press
 * to MovementControl, which records the pressed control, and each release to MovementControl2,
 * which for most controls acts only if the release lands inside that same control. PlayerPrefs
 * carries the entry mode, unlocked levels and bikes, and money between scenes. The chosen level
 * name and bike number are handed to Loading1 and Bikeinlevel before the loading scene starts.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// Fields are wired in the Inspector, and the code indexes arrays over fixed ranges. Levels,
/// BikesChild and the bike texture arrays are used from 0 to 9, DotTail and BlackBox from 0 to 3,
/// and Ttl2015_Frames from 0 to 6, so each array must hold at least that many entries.
/// </summary>
public class Menu_2015 : MonoBehaviour
{
	/// <summary>
	/// Overlays that Start stretches to the full screen; the title intro, the title exit and bike
	/// select fade them in and out.
	/// </summary>
	public GUITexture AlphaPage, AlphaCutPage2, FullAlphaPage, FullAlphaPage2, FullAlphaPage_BS ;
	public GUITexture WhiteBox;
	/// <summary>
	/// Title_Bike, Title_Racing and Title_2015 also serve as the header on the menu, store,
	/// settings and picker pages. Each page transition tweens them to its own position and scale.
	/// </summary>
	public GUITexture Title_2015, Title_Bike, Title_Racing, Title_BikeVector, Title_BikeVector2;
	/// <summary>
	/// Tap prompt of the title page; its alpha is part of its press check in MovementControl.
	/// </summary>
	public GUITexture Btn_TapToCont;
	/// <summary>
	/// Parent of the title-page dot animation; TitlePageOut switches it off when the title page
	/// closes.
	/// </summary>
	public GameObject Dots;
	/// <summary>
	/// Four dots animated by DotAnim: entries 0 and 1 travel along x, entries 2 and 3 along y.
	/// </summary>
	public GUITexture[] DotTail;
	/// <summary>
	/// Frames cycled by Ttl_2015Anim; entries 0 to 6 are used.
	/// </summary>
	public Texture[] Ttl2015_Frames;
	/// <summary>
	/// Title-page boxes; Update resizes entries 0 to 3 each frame and TitlePageOut switches them
	/// off.
	/// </summary>
	public GUITexture[] BlackBox;
	
	private float GUITextureHeight, GUITextureWidth;
	
	
	/// <summary>
	/// Reference layout size for GuiTextureSizer, which scales each texture's pixel size by the
	/// ratio of the screen to this 1280 by 800 page.
	/// </summary>
	private float GUIPageWidth = 1280f, GUIPageHeight = 800f;
	
	private string TextureSourePath;
	
	
	/// <summary>
	/// Entry-mode flags stored as strings in PlayerPrefs; only the exact text "true" counts as set,
	/// so a missing key reads as not set.
	/// </summary>
	private string Is_TitlePageIn, Is_MenuIn, Is_LevelSelPage;
	
	/// <summary>
	/// One press flag per level button, set on press by MovementControl and cleared by
	/// MovementControl2 only when that level's release goes through.
	/// </summary>
	private bool[] Is_Level = new bool[10];
	
	//Menu Variables 
	
	public GUITexture Btn_Play, Btn_Store, Btn_Settings, Btn_Mg;

	/// <summary>
	/// Menu press flags, set when a touch starts on a visible menu button and checked on release,
	/// so a tap must begin and end on the same button.
	/// </summary>
	private bool Is_Btn_Play, Is_Btn_Store, Is_Btn_Settings, Is_Btn_Mg ;
	
	public GameObject MenuBike;
	
	//Store variables
	
	public GUITexture Btn_Back_St, Ttle_St, Btn_Buy1, Btn_Buy2, Btn_Buy3 ;
	
	/// <summary>
	/// Store page elements, moved between on-screen and off-screen spots by StoreIn and StoreOut.
	/// </summary>
	public GUITexture Btn_Mg_St, Btn_Panel1_St, Btn_Panel2_St, Btn_Panel3_St ;
	
	/// <summary>
	/// Press flag for the store's back button, cleared on every release.
	/// </summary>
	private bool Is_Btn_Back_St;
	
	//Level Select page variableas
	
	public GUITexture Ttl_SL, Btn_Back_SL, Btn_Mg_SL, Btn_BackArrow_SL, Btn_NextArrow_SL;
	
	/// <summary>
	/// The ten level buttons, shown two per page; on screen, even entries sit at x 0.183 and odd
	/// entries at x 0.52.
	/// </summary>
	public GUITexture[] Levels;
	
	/// <summary>
	/// Per-level button textures; LevelLockCheck picks from one array or the other by how many
	/// levels are unlocked.
	/// </summary>
	public Texture[] LevelsLock, LevelsUnLock;
	
	/// <summary>
	/// Press flags for the level picker's back button and page arrows, cleared on every release.
	/// </summary>
	private bool Is_Btn_Back_SL, Is_Btn_NextArrow_SL, Is_Btn_BackArrow_SL;
	
	/// <summary>
	/// Current page of the level picker, from 0 to 4; page k shows Levels[2k] and Levels[2k + 1].
	/// </summary>
	public int LevelCount;
	/// <summary>
	/// Scene name of the chosen level, set on a level release and passed to Loading1 by
	/// LevelToLoad.
	/// </summary>
	private string LevelName;
	
	//BikeSelect variables
	
	public GUITexture Btn_Back_BS, Btn_MG_BS, Btn_Panel_BS, Btn_NextArw_BS, Btn_BackArw_BS;
	/// <summary>
	/// Bike-select labels whose textures are swapped for each bike.
	/// </summary>
	public GUITexture BikeName_BS, BikeDetails_BS;
	/// <summary>
	/// Indexed by bike number 0 to 9: details texture, name texture, and the name texture used once
	/// a bike is unlocked.
	/// </summary>
	public Texture[] BikeDetailsTextures, BikeNameTextures, BikeEquipTexture;
	
	/// <summary>
	/// Press flags for the bike-select buttons; the two arrows' flags are set but their release
	/// checks only the rect.
	/// </summary>
	private bool Is_Btn_Back_BS, Is_Btn_Mg_BS, Is_Btn_NextArw_BS, Is_Btn_BackArw_BS;
	
	/// <summary>
	/// Marker objects whose positions the main camera flies to when entering and leaving bike
	/// select.
	/// </summary>
	public GameObject Pos_At_BikeSel, Pos_At_Menu;
	
	/// <summary>
	/// Bike shown in the picker, from 0 to 9; reset to 0 when leaving bike select.
	/// </summary>
	private int BikeCount ;
	
	/// <summary>
	/// Parent that BikesSelectionRight and BikesSelectionLeft rotate while the shown bike changes.
	/// </summary>
	public GameObject BikeParent; 
	
	/// <summary>
	/// One child object per bike, 0 to 9; BikeChange keeps only BikesChild[BikeCount] active.
	/// </summary>
	public GameObject[] BikesChild;
	
	/// <summary>
	/// Is_InBIkeSel gates the raycast bike pick in MovementControl; BikeSelIN sets it and
	/// BikeSelOut clears it.
	/// </summary>
	private bool Is_RotateParent, Is_InBIkeSel;
	
	
	
	
	/// <summary>
	/// Working copy of the saved money; BikeBuyCon updates it, the MoneyTotal label and PlayerPrefs
	/// together so the three stay equal.
	/// </summary>
	private int TotalMoney;
	public GUIText MoneyTotal ;
	
	/// <summary>
	/// The buy button and lock icon are shown only for a bike not saved as unlocked; Btn_Buy_Bike
	/// rests at x 1.5 when hidden and x 0.75 when shown.
	/// </summary>
	public GUITexture MoneyPanel, Btn_Buy_Bike, BikeLock ;
	
	/// <summary>
	/// Pop-ups that BikeBuyCon shows briefly for a failed or a successful purchase.
	/// </summary>
	public GUITexture PopUp_NotEnough, PopUp_OwnThis;
	
	
	//Settings Page Variaable 
	
	public GUITexture Ttl_Set, Panel_Set, Btn_Mg_Set, Btn_Back_Set, Btn_Sound_Set, Btn_Promo_Set;
	
	
	/// <summary>
	/// Press flag for the settings back button, cleared on every release.
	/// </summary>
	private bool Is_Btn_Back_Set ;
	
	/// <summary>
	/// Markers giving the showcased bike's position and scale: small while in bike select, big on
	/// the other pages.
	/// </summary>
	public GameObject Bike_Small, Bike_Big ;
	
	/// <summary>
	/// Level number, 1 to 10, of the last level released in the picker; static, so it keeps its
	/// value when this scene is replaced.
	/// </summary>
	public static int CurrentLevelCount;
	
	
	
	
	void Awake()
	{
		// Read in Awake so the flags are ready when Start chooses which page to open.
		Is_MenuIn = PlayerPrefs.GetString(MyGamePrefs.MenuIn);
		Is_LevelSelPage = PlayerPrefs.GetString(MyGamePrefs.LevelSelIn);
	}
	/// <summary>
	/// Chooses the opening page from the flags read in Awake, then applies lock textures, money and
	/// the bike label, and finally schedules the platform hook.
	/// </summary>
	void Start ()
	{
		print("Menu : " + Is_MenuIn + " Level : " + Is_LevelSelPage);
		// Overlays are sized to the screen before any page logic, so they cover the screen
		// whichever page opens.
		AlphaPage.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		AlphaCutPage2.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		FullAlphaPage.pixelInset= new Rect(0f, 0f, Screen.width, Screen.height);
		FullAlphaPage2.pixelInset= new Rect(0f, 0f, Screen.width, Screen.height);
		FullAlphaPage_BS.pixelInset= new Rect(0f, 0f, Screen.width, Screen.height);
		// There are three entry modes: straight to the menu, straight to the level picker, or the
		// animated title page. The two direct modes still call TitlePageOut so that title-only
		// objects are switched off and the skybox is enabled.
		if(Is_MenuIn == "true")
		{
			TitlePageOut();
			MenuIn();
		}
		else if (Is_LevelSelPage == "true")
		{
			TitlePageOut();
			MenuOut();
			LevelSelIn();
		}
		else
		{
			// Only the title-page mode starts the title loops; each one keeps rescheduling itself.
			TitlePageIn();
			StartCoroutine("Ttl_2015Anim");
			DotAnim();
		}
		// Lock textures and money are applied in all three modes, since any page may show them
		// later.
		LevelLockCheck();
		
		// GetInt returns 0 for a missing key, so a first run shows 0 money.
		TotalMoney = PlayerPrefs.GetInt(MyEnum.TotalMoney);
		MoneyTotal.text = "" + TotalMoney;
		
		BikeEqipeTexCon() ;
		// Invoke with a zero delay defers MenuAdd instead of calling it inside Start.
		Invoke("MenuAdd", 0f);
	}

	/// <summary>
	/// On Android, hands the menu page id to gameConfigs.mee.runActions; on other platforms it only
	/// logs a message.
	/// </summary>
	private void MenuAdd ()
	{
		if (Application.platform == RuntimePlatform.Android) {
			gameConfigs.mee.runActions (gameConfigs.MENU_page);
		} else {
			print ("Add Calling in PC");
		}
	}

	void Update ()
	{
		// Resizing runs every frame, so title elements track the current screen size.
		GuiTextureSizer(Title_2015);
		GuiTextureSizer(Title_Bike);
		GuiTextureSizer(Title_Racing);
		GuiTextureSizer(Title_BikeVector);
		GuiTextureSizer(Title_BikeVector2);
		GuiTextureSizer(Btn_TapToCont);
		// DotTail and BlackBox must each hold at least four entries for this loop.
		for(int i = 0; i <= 3;i++)
		{
			GuiTextureSizer(DotTail[i]);
			GuiTextureSizer(BlackBox[i]);
		}
		// Touches are ignored while WebViewTest.ismoreGamesShowing is true. Press and release go
		// to separate handlers, so most buttons act only when a touch starts and ends on them.
		if(Input.GetMouseButtonDown(0) && !WebViewTest.ismoreGamesShowing)
		{
			MovementControl(Input.mousePosition);
		}
		if(Input.GetMouseButtonUp(0)&& !WebViewTest.ismoreGamesShowing)
		{
		  MovementControl2(Input.mousePosition);
		}
		if(Is_RotateParent)
		{
		}
	}
	
	void GuiTextureSizer (GUITexture GUITextureName)
	{
		// Keeps each texture's share of the 1280 by 800 reference page. For example, a 256 by 128
		// texture on a 1920 by 1080 screen gets 1920 × 256 / 1280 = 384 pixels by 1080 × 128 / 800
		// = 172.8 pixels.
		GUITextureName.pixelInset = new Rect(0f, 0f, Screen.width * (GUITextureName.texture.width / GUIPageWidth), Screen.height * (GUITextureName.texture.height / GUIPageHeight));
	}
	
	///***********************Black Dots *************************///
	
	private void DotAnim()
	{	
		// One cycle takes 2.3 s. Each dot fades in to 0.5 over 0.2 s, slides for 2 s, and fades
		// out starting at 1.9 s, so it is invisible by 2.1 s, before DotAnimReset snaps it back at
		// 2.2 s.
		iTween.FadeTo (DotTail[0].gameObject, iTween.Hash ("alpha", 0.5, "time", 0.2, "delay", 0.1,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (DotTail[0].gameObject, iTween.Hash ("alpha", 0, "time", 0.2, "delay", 1.9,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[0].gameObject, iTween.Hash("x",0.8, "time", 2, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo (DotTail[1].gameObject, iTween.Hash ("alpha", 0.5, "time", 0.2, "delay", 0.1,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (DotTail[1].gameObject, iTween.Hash ("alpha", 0, "time", 0.2, "delay", 1.9,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[1].gameObject, iTween.Hash("x",0.07, "time", 2, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo (DotTail[2].gameObject, iTween.Hash ("alpha", 0.5, "time", 0.2, "delay", 0.1,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (DotTail[2].gameObject, iTween.Hash ("alpha", 0, "time", 0.2, "delay", 1.9,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[2].gameObject, iTween.Hash("y",0.13, "time", 2, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo (DotTail[3].gameObject, iTween.Hash ("alpha", 0.5, "time", 0.2, "delay", 0.1,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (DotTail[3].gameObject, iTween.Hash ("alpha", 0, "time", 0.2, "delay", 1.9,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[3].gameObject, iTween.Hash("y",0.68, "time", 2, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.linear));

        
		// DotAnimReset calls DotAnim again 0.1 s later, which closes the loop.
		Invoke("DotAnimReset", 2.2f);
	}
	
	/// <summary>
	/// Zero-time moves snap each dot back to its start. Dots 0 and 1 each start near where the
	/// other ends, and dots 2 and 3 likewise, so each pair crosses in opposite directions.
	/// </summary>
	private void DotAnimReset()
	{
		iTween.MoveTo(DotTail[0].gameObject, iTween.Hash("x", 0.07, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[1].gameObject, iTween.Hash("x", 0.79, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[2].gameObject, iTween.Hash("y", 0.75, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(DotTail[3].gameObject, iTween.Hash("y", 0.13, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		
		Invoke("DotAnim", 0.1f);

	}
	/// <summary>
	/// Plays frames 0 to 6 at 0.05 s each, returns to frame 0, holds 2 s, then starts a new run of
	/// itself while the current run ends. One cycle lasts about 7 × 0.05 + 2 = 2.35 s.
	/// </summary>
	IEnumerator Ttl_2015Anim()
	{
		yield return new WaitForSeconds(0f);
		Title_2015.texture = Ttl2015_Frames[0];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[1];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[2];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[3];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[4];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[5];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[6];
		yield return new WaitForSeconds(0.05f);
		Title_2015.texture = Ttl2015_Frames[0];
		
		yield return new WaitForSeconds(2f);
		StartCoroutine("Ttl_2015Anim");
	}
	
	
	/// <summary>
	/// Staggered intro: the overlay fades out from 0.5 s, and the three title words drop in 0.5 s
	/// apart starting at 1 s. The bike graphic slides in at 2.5 s and the tap prompt fades in from
	/// 2.8 s.
	/// </summary>
	private void TitlePageIn()
	{
		iTween.FadeTo(FullAlphaPage.gameObject, iTween.Hash("alpha", 0f, "time", 1f, "delay", 0.5f,"easetype", iTween.EaseType.linear));

		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("y", 0.64, "time", 0.5, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("y", 0.49, "time", 0.5, "islocal", true, "delay", 1.5f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("y", 0.39, "time", 0.5, "islocal", true, "delay", 2f, "easetype", iTween.EaseType.linear));

		iTween.MoveTo(Title_BikeVector.gameObject, iTween.Hash("x", 0.72, "time", 0.5, "islocal", true, "delay", 2.5, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.FadeTo (BlackBox[3].gameObject, iTween.Hash ("alpha", 0.5, "time", 1, "delay", 2.5,"easetype", iTween.EaseType.linear));
		
		iTween.FadeTo (Btn_TapToCont.gameObject, iTween.Hash ("alpha", 0.5, "time", 2, "delay", 2.8,"easetype", iTween.EaseType.linear));
		// Tap_Breath takes over at 3.3 s, while the prompt's first 2 s fade is still running.
		Invoke("Tap_Breath", 3.3f); 
	}

	/// <summary>
	/// Runs a 5 s breathing loop on the prompt. It fades up to 0.5 over 2 s, fades down to 0.1
	/// between 2.5 s and 4.5 s, then schedules itself again. The prompt's press check accepts any
	/// alpha up to 0.5, which covers the whole range of this loop.
	/// </summary>
	private void Tap_Breath()
	{
		iTween.FadeTo (Btn_TapToCont.gameObject, iTween.Hash ("alpha", 0.5, "time", 2, "delay",0,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (Btn_TapToCont.gameObject, iTween.Hash ("alpha", 0.1, "time", 2, "delay", 2.5,"easetype", iTween.EaseType.linear));
		Invoke("Tap_Breath", 5f);
	}
	
	
	
	/// <summary>
	/// Press handler that tests the touch against the controls of every page at once, relying on
	/// hidden pages being off screen. Most buttons only set a flag here and act on release. The tap
	/// prompt, the settings back refresh, the bike raycast, the buy button and the promo button act
	/// at once.
	/// </summary>
	private void MovementControl(Vector2 position)
	{
		if(Btn_TapToCont.GetScreenRect().Contains(position))
		{
			// The prompt must still be active and at most half alpha. Once TitlePageOut switches
			// it off this test fails, so the title page cannot close twice.
			if(Btn_TapToCont.guiTexture.color.a <= 0.5f && Btn_TapToCont.gameObject.activeInHierarchy)
			{
				print ("Btn_TapToCont Pressed");
				// TitlePageOut clears the title page while TtlDelay brings in the menu, with the
				// title words lagging 0.5 s behind.
				TitlePageOut();
				TtlDelay();
				
				GameSounds.am.Sound_Button.audio.Play();
			}
			
		}
		///Menu Options 
		
		if(Btn_Play.GetScreenRect().Contains(position) && Btn_Play.gameObject.activeInHierarchy)
		{
			// Menu buttons also need an active object; the buttons of the other pages below rely
			// only on being off screen when hidden.
			print ("Btn_Play Pressed");
			Is_Btn_Play = true;
			
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_Store.GetScreenRect().Contains(position) && Btn_Store.gameObject.activeInHierarchy)
		{
			print ("Btn_Store Pressed");
			Is_Btn_Store = true;
			
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_Settings.GetScreenRect().Contains(position) && Btn_Settings.gameObject.activeInHierarchy)
		{
			print ("Btn_Settings Pressed");
			Is_Btn_Settings = true;
			
			GameSounds.am.Sound_Button.audio.Play();
		}
		
		///Level Select Options 
		if(Btn_Back_SL.GetScreenRect().Contains(position))
		{
			print ("Btn_Back_SL Pressed");
			Is_Btn_Back_SL = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_NextArrow_SL.GetScreenRect().Contains(position))
		{
			print ("Btn_NextArrow_SL Pressed");
			Is_Btn_NextArrow_SL = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_BackArrow_SL.GetScreenRect().Contains(position))
		{
			print ("Btn_Back_SL Pressed");
			Is_Btn_BackArrow_SL = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		// Records a press on any of the ten level buttons; Is_Level[i] belongs to button i, whose
		// level number is i + 1.
		for(int i = 0; i<=9;i++)
		{
			if(Levels[i].GetScreenRect().Contains(position))
			{
				// The click plays on every level press, locked or not; the unlock check happens on
				// release.
				GameSounds.am.Sound_Button.audio.Play();
				if(i==0)
				{
					print ("LevelNumbers -1- Is Pressed");	
					Is_Level[0] = true;
				}
				if(i==1)
				{
					print ("LevelNumbers -2- Is Pressed");	
					Is_Level[1] = true;
				}
				if(i==2)
				{
					print ("LevelNumbers -3- Is Pressed");	
					Is_Level[2] = true;
				}
				if(i==3)
				{
					print ("LevelNumbers -4- Is Pressed");	
					Is_Level[3] = true;
				}
				if(i==4)
				{
					print ("LevelNumbers -5- Is Pressed");	
					Is_Level[4] = true;
				}
				if(i==5)
				{
					print ("LevelNumbers -6- Is Pressed");	
					Is_Level[5] = true;
				}
				if(i==6)
				{
					print ("LevelNumbers -7- Is Pressed");	
					Is_Level[6] = true;
				}
				if(i==7)
				{
					print ("LevelNumbers -8- Is Pressed");	
					Is_Level[7] = true;
				}
				if(i==8)
				{
					print ("LevelNumbers -9- Is Pressed");	
					Is_Level[8] = true;
				}
				if(i==9)
				{
					print ("LevelNumbers -10- Is Pressed");	
					Is_Level[9] = true;
				}
			}
			
		}
		
		///Bike Select Options
		
		
		if(Btn_Back_BS.GetScreenRect().Contains(position))
		{
			print ("Btn_Back_BS Pressed");
			Is_Btn_Back_BS = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_NextArw_BS.GetScreenRect().Contains(position))
		{
			print ("Btn_NextArw_BS Pressed");
			Is_Btn_NextArw_BS = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		if(Btn_BackArw_BS.GetScreenRect().Contains(position))
		{	
			print ("Btn_BackArw_BS Pressed");
			Is_Btn_BackArw_BS = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		
		///Store Page Options
		if(Btn_Back_St.GetScreenRect().Contains(position))
		{
			print ("Btn_Back_St Pressed");
			Is_Btn_Back_St = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		
		
		//Settings Page Options 
		if(Btn_Back_Set.GetScreenRect().Contains(position))
		{
			// The settings back press re-reads level and bike unlock state from PlayerPrefs, so
			// any change made while on the settings page shows in the textures.
			LevelLockCheck();
			BikeEqipeTexCon();
			
			Is_Btn_Back_Set = true;
			GameSounds.am.Sound_Button.audio.Play();
		}
		
		// Bike picking is a physics raycast from the main camera through the touch point, up to
		// 100 units away. It counts only while Is_InBIkeSel is set, and the hit collider's object
		// name decides the bike.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit, 100) && Is_InBIkeSel)
		{
		// Bike1 has no unlock check, so it is always selectable once bike select is open.
		if( hit.collider.gameObject.name == "Bike1")
			{
				print("Bike 1 Selected");
				Bikeinlevel.newb = 1;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
			}
		// Bike n, for n from 2 to 10, needs UnLckdBikes[n - 1] saved as "true"; then
		// Bikeinlevel.newb is set to n and the level loads. For example, hitting Bike4 reads
		// UnLckdBikes[3] and sets newb to 4.
		if( hit.collider.gameObject.name == "Bike2")
		{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[1] )== "true")
				{
				print("Bike 2 Selected");
				Bikeinlevel.newb = 2;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike3")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[2] )== "true")
				{
				print("Bike 3 Selected");
				Bikeinlevel.newb = 3;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike4")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[3] )== "true")
				{
				print("Bike 4 Selected");
				Bikeinlevel.newb = 4;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike5")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[4] )== "true")
				{
				print("Bike 5 Selected");
				Bikeinlevel.newb = 5;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike6")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[5] )== "true")
				{
				print("Bike 6 Selected");
				Bikeinlevel.newb = 6;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike7")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[6] )== "true")
				{
				print("Bike 7 Selected");
				Bikeinlevel.newb = 7;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike8")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[7] )== "true")
				{
				print("Bike 8 Selected");
				Bikeinlevel.newb = 8;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike9")
			
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[8] )== "true")
				{
				print("Bike 9 Selected");
				Bikeinlevel.newb = 9;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		if( hit.collider.gameObject.name == "Bike10")
			{
				if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[9] )== "true")
				{
				print("Bike 10 Selected");
				Bikeinlevel.newb = 10;
				GameSounds.am.Sound_Button.audio.Play();
				LevelToLoad();
				}
			}
		
		}
			
		// Buy acts on press. Its button is parked at x 1.5 for bike 0 and for any bike already
		// unlocked, so a press cannot land on it then.
		if(Btn_Buy_Bike.GetScreenRect().Contains(position))
		{
			BikeBuyCon();
			GameSounds.am.Sound_Button.audio.Play();
		}

		if(Btn_Promo_Set.GetScreenRect().Contains(position))
		{
			// Calls the static showPromoCode method of an Android Java class with a two-string
			// array: a dialog title and a code string. Dispose then releases the class handle.
			AndroidJavaClass jc= new AndroidJavaClass("com.example.passmsg.MainActivity");
			string[] SendStr = new string[2];
			SendStr[0] = "Enter Promo code to Unlock All Levels and Bikes";//title
			SendStr[1]  = "PROMO2015";//Password
			jc.CallStatic("showPromoCode",SendStr);
			jc.Dispose();
			print("This is PromoCode");
		}
	}
	
	
	
	/// <summary>
	/// Release handler. Most buttons act only if the release is inside their rect and their press
	/// flag is set, and each page's flags are cleared afterwards whatever happened. The bike-select
	/// arrows check only the rect.
	/// </summary>
	private void MovementControl2(Vector2 position)
	{
		if(Btn_TapToCont.GetScreenRect().Contains(position))
		{
			print ("Btn_TapToCont Released");
			
		}
		
		if(Btn_Play.GetScreenRect().Contains(position)&& Is_Btn_Play)
		{
			print ("Btn_Play Released");
			// Play hides the menu and opens the level picker with levels 0 and 1 showing.
			MenuOut();
			LevelSelIn();
			
		}
		if(Btn_Store.GetScreenRect().Contains(position)&& Is_Btn_Store)
		{
			
			print ("Btn_Store Released");
			MenuOut();
			StoreIn();
		}
		if(Btn_Settings.GetScreenRect().Contains(position)&& Is_Btn_Settings)
		{
			print ("Btn_Settings Released");
			// Settings opens its own page before the menu buttons drop away; both run in the same
			// frame.
			SettingsIn();
			MenuOut();
		}
		// Menu flags are cleared on every release, hit or not, so a press that slides off its
		// button is dropped.
		Is_Btn_Play = false ;
		Is_Btn_Store = false ;
		Is_Btn_Settings = false ;
		Is_Btn_Mg = false ;
		
		//Level Select Buttons
		if(Btn_Back_SL.GetScreenRect().Contains(position)&&Is_Btn_Back_SL)
		{
			print ("Btn_Back_SL Released");
			// Back from the picker resets to page 0, which matches the pair LevelSelIn shows next
			// time.
			LevelCount = 0;
			LevelOut();
			MenuIn();
		}
		if(Btn_NextArrow_SL.GetScreenRect().Contains(position)&&Is_Btn_NextArrow_SL)
		{	
			// Next works only when the arrow sits exactly at x 0.85, where LevelSelIn and
			// LevelSelLvlIn leave it. While a page change slides the arrows off and back, this
			// test fails and extra taps are ignored.
			if(Btn_NextArrow_SL.transform.position.x == 0.85f)
			{
				print ("Btn_NextArrow_SL Released");
				// LevelCount stays within 0 to 4: five pages of two levels.
				if(LevelCount < 4)
				{
					LevelCount++;
					LevelSelLvlIn();
				}
			}
			
		}
		if(Btn_BackArrow_SL.GetScreenRect().Contains(position)&&Is_Btn_BackArrow_SL)
		{	
			// Same guard as the next arrow, using the back arrow's rest x of 0.095.
			if(Btn_BackArrow_SL.transform.position.x == 0.095f)
			{
				print ("Is_Btn_NextArrow_SL released");
				if(LevelCount > 0 )
				{
					LevelCount--;
					LevelSelLvlOut();
				}
			}
			
		}
		
		
		for(int i = 0; i<=9;i++)
		{
			
			
			// A level release needs its press flag and the button at its on-screen x, which holds
			// only on its own page. From index 1 on, it also needs UnLckdLevels of at least i + 1.
			// For example, i = 4 needs x 0.183 and UnLckdLevels ≥ 5, then sets CurrentLevelCount
			// to 5 and LevelName to Level_5_BK.
			if(Levels[i].GetScreenRect().Contains(position))
			{
				// Level 1 is checked only for position, with no unlock requirement.
				if(i==0 &&Is_Level[0])
					{

					if(Levels[0].transform.position.x == 0.183f)
					{
						print ("LevelNumbers -1- Is Released");
						LevelOut();
						// Releasing a level only opens bike select; the scene loads later, when a
						// bike is picked by raycast.
						BikeSelIN();
						CurrentLevelCount = 1;
						LevelName = "Level_1_BK";
						Is_Level[0] = false;
					}
				}
				if(i==1 && Is_Level[1])
				{
					if(Levels[1].transform.position.x == 0.52f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 2)
					{
						print ("LevelNumbers -2- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 2;
						LevelName = "Level_2_BK";
						Is_Level[1] = false;
					}
				}
				if(i==2 &&Is_Level[2])
				{
					if(Levels[2].transform.position.x == 0.183f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 3)
					{
						print ("LevelNumbers -3- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 3 ;
						LevelName = "Level_3_BK";
						Is_Level[2] = false;
					}
				}
				if(i==3 && Is_Level[3])
				{
					if(Levels[3].transform.position.x == 0.52f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 4)
					{
						print ("LevelNumbers -4- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 4;
						LevelName = "Level_4_BK";
						Is_Level[3] = false;
					}
				}
				
				if(i==4 &&Is_Level[4])
				{
					if(Levels[4].transform.position.x == 0.183f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 5)
					{
						print ("LevelNumbers -5- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 5;
						LevelName = "Level_5_BK";
						Is_Level[4] = false;
					}
				}
				if(i==5 && Is_Level[5])
				{
					if(Levels[5].transform.position.x == 0.52f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 6)
					{
						print ("LevelNumbers -6- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 6;
						LevelName = "Level_6_BK";
						Is_Level[5] = false;
					}
				}
				
				if(i==6 &&Is_Level[6])
				{
					if(Levels[6].transform.position.x == 0.183f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 7)
					{
						print ("LevelNumbers -7- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 7;
						LevelName = "Level_7_BK";
						Is_Level[6] = false;
					}
				}
				if(i==7 && Is_Level[7])
				{
					if(Levels[7].transform.position.x == 0.52f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 8)
					{
						print ("LevelNumbers -8- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 8;
						LevelName = "Level_8_BK";
						Is_Level[7] = false;
					}
				}
				
				if(i==8 &&Is_Level[8])
				{
					if(Levels[8].transform.position.x == 0.183f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 9)
					{
						print ("LevelNumbers -9- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 9;
						LevelName = "Level_9_BK";
						Is_Level[8] = false;
					}
				}
				if(i==9 && Is_Level[9])
				{
					if(Levels[9].transform.position.x == 0.52f && PlayerPrefs.GetInt(MyEnum.UnLckdLevels) >= 10)
					{
						print ("LevelNumbers -10- Is Released");
						LevelOut();
						BikeSelIN();
						CurrentLevelCount = 10;
						LevelName = "Level_10_BK";
						Is_Level[9] = false;
					}
				}
				
			}
		}
		// Picker flags are cleared on every release; Is_Level entries are cleared only by a
		// successful level release above.
		Is_Btn_Back_SL = false;
		Is_Btn_BackArrow_SL = false;
		Is_Btn_NextArrow_SL = false;
		
		
		///Bike Select Buttons
		
		if(Btn_Back_BS.GetScreenRect().Contains(position)&&Is_Btn_Back_BS)
		{
			// Back from bike select switches off bikes 1 to 9, flies the camera back to the menu
			// marker 0.25 s later, resets the bike and page counters, and reopens the level
			// picker. BikeSelOut re-enables bike 0 and returns it to its big pose.
			print ("Btn_Back_BS Released");
			 
			for(int i = 1 ; i <= 9;i++)
			{
				BikesChild[i].gameObject.SetActive(false);
			}
			LevelCount = 0 ;
			iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", Pos_At_Menu.transform.position.x, "y", Pos_At_Menu.transform.position.y, "z", Pos_At_Menu.transform.position.z, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			BikeCount =0;
			BikeSelOut();
			LevelSelIn();
		}
		
		if(Btn_NextArw_BS.GetScreenRect().Contains(position))
		{
			// The bike arrows act on any release inside their rect, and the slide sound plays even
			// when the count is already at an end.
			print ("Btn_NextArw_BS Released");
		
			// BikeCount stays within 0 to 9. The buy button and lock icon are snapped away first,
			// so BikesSelectionRight brings them back only for a locked bike.
			if(BikeCount < 9)
			{
				BikeCount++;
				BikesSelectionRight();
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
				
				Is_RotateParent = true ;
			}
			
			GameSounds.am.Sound_Slide.audio.Play();
		}
		
		if(Btn_BackArw_BS.GetScreenRect().Contains(position))
		{

			print ("Btn_BackArw_BS Released");
			
			
			// Mirror of the next arrow: the count stops at 0, and the buy button and lock are
			// cleared before BikesSelectionLeft decides whether to show them.
			if(BikeCount > 0)
			{
				BikeCount--;
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
							
				BikesSelectionLeft();
			}
			
			GameSounds.am.Sound_Slide.audio.Play();
			
		}
		
		// All bike-select flags are cleared on every release.
		Is_Btn_NextArw_BS = false;
		Is_Btn_BackArw_BS = false;
		Is_Btn_Back_BS = false;
		
		
		///Store Page Buttons
		if(Btn_Back_St.GetScreenRect().Contains(position)&&Is_Btn_Back_St)
		{
			print ("Btn_Back_St Released");
			StoreOut();
			MenuIn();
		}
		// Store flag cleared on every release.
		Is_Btn_Back_St = false;
		
		///Setting PageButtons
		if(Btn_Back_Set.GetScreenRect().Contains(position)&&Is_Btn_Back_Set)
		{
			// Back from settings hides its page and brings the menu back, like the store's back
			// button.
			print ("Btn_Back_St Released");
			SettingsOut();
			MenuIn();
		}
		Is_Btn_Back_Set = false;
	}
	
	
	/// <summary>
	/// The full overlay flashes up to 0.5 in 0.5 s and then back to 0 after 1 s. Title-only objects
	/// are switched off, the first bike graphic slides off to x 1.5, and the camera's Skybox is
	/// enabled for the other pages.
	/// </summary>
	private void TitlePageOut()
	{
		iTween.FadeTo(FullAlphaPage.gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(FullAlphaPage.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 1, "easetype", iTween.EaseType.linear));
		
		for(int i = 0; i <= 3; i++)
		{
			BlackBox[i].gameObject.SetActive(false);
		}
		
		Dots.gameObject.SetActive(false);
		
		// A zero-time move after 0.5 s snaps the second bike graphic to its menu spot while the
		// flash is at its peak.
		iTween.MoveTo(Title_BikeVector2.gameObject, iTween.Hash("x", 0.2878, "y", 0.724, "time", 0, "islocal", true, "delay", 0.5,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_BikeVector.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
		
		// Switching the prompt off also makes its press check fail from now on.
		Btn_TapToCont.gameObject.SetActive(false);
		
		iTween.FadeTo (FullAlphaPage2.gameObject, iTween.Hash ("alpha", 0, "time", 0.5, "delay", 0.5,"easetype", iTween.EaseType.linear));
		iTween.FadeTo (AlphaPage.gameObject, iTween.Hash ("alpha", 0, "time", 0.5, "delay", 0.5,"easetype", iTween.EaseType.linear));
		
		Camera.main.GetComponent<Skybox>().enabled = true;
	}
	
	/// <summary>
	/// Drops the four menu buttons below the screen to y -0.5; Play leaves first and the other
	/// three follow 0.1 s later.
	/// </summary>
	private void MenuOut()
	{
		iTween.MoveTo(Btn_Play.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(Btn_Settings.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(Btn_Mg.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.MoveTo(Btn_Store.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
		
	}
	
	/// <summary>
	/// Same targets as MenuIn, but the title words wait 0.5 s so they move after TitlePageOut's
	/// flash has started; it is called only when leaving the title page.
	/// </summary>
	private void TtlDelay()
	{
		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("x", 0.41, "y", 0.8, "time", 0.5, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("x", 0.32, "y", 0.605, "time", 0.5, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("x", 0.425, "y", 0.48, "time", 0.5, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));

		iTween.ScaleTo (Title_Bike.gameObject, iTween.Hash("x", 0.05f, "y", 0.05, "time", 0.5f, "islocal", true, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (Title_Racing.gameObject, iTween.Hash("x", 0.06f, "y", 0.05, "time", 0.5f, "islocal", true, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (Title_2015.gameObject, iTween.Hash("x", 0.05f, "y", 0.03, "time", 0.5f, "islocal", true, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Play.gameObject, iTween.Hash("y", 0.3, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Settings.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Store.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
	}
	
	/// <summary>
	/// Shrinks the three title words into a header and raises the menu buttons. Play rests at y 0.3
	/// and the other three at y 0.126.
	/// </summary>
	private void MenuIn()
	{
		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("x", 0.41, "y", 0.8, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("x", 0.32, "y", 0.605, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("x", 0.425, "y", 0.48, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));

		iTween.ScaleTo (Title_Bike.gameObject, iTween.Hash("x", 0.05f, "y", 0.05, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (Title_Racing.gameObject, iTween.Hash("x", 0.06f, "y", 0.05, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (Title_2015.gameObject, iTween.Hash("x", 0.05f, "y", 0.03, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Play.gameObject, iTween.Hash("y", 0.3, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Settings.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Store.gameObject, iTween.Hash("y", 0.126, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		
		
		
	}
	
	///Store Page Animations
	
	
	private void StoreIn()
	{
		// The title words move to the top strip, using the same targets as SettingsIn and
		// LevelSelIn.
		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("x", 0.435, "y", 0.89, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("x", 0.345, "y", 0.83, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("x", 0.445, "y", 0.81, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.ScaleTo (Title_Bike.gameObject, iTween.Hash("x", -0.1f, "y", -0.085, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_Racing.gameObject, iTween.Hash("x", -0.25f, "y", -0.12, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_2015.gameObject, iTween.Hash("x", -0.1f, "y", -0.08, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		// Scale 0 is the shown state for page titles here; StoreOut scales this title back to its
		// hidden negative values.
		iTween.ScaleTo(Ttle_St.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		// Panels fade in 0.1 s apart, and the buy and back buttons rise onto the screen.
		iTween.FadeTo (Btn_Panel1_St.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_Panel2_St.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_Panel3_St.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay",0.2f,"easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy1.gameObject, iTween.Hash("y", 0.272, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy2.gameObject, iTween.Hash("y", 0.272, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy3.gameObject, iTween.Hash("y", 0.272, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Back_St.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_St.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
	}
	
	private void StoreOut()
	{
		
		// Reverses StoreIn: the title goes back to its hidden scale and the buttons drop to y
		// -0.5. The header words are left for MenuIn to move.
		iTween.ScaleTo(Ttle_St.gameObject, iTween.Hash("x", -0.244, "y", -0.045, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_Panel1_St.gameObject, iTween.Hash ("alpha", 0f, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_Panel2_St.gameObject, iTween.Hash ("alpha", 0f, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_Panel3_St.gameObject, iTween.Hash ("alpha", 0f, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy1.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy2.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy3.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Back_St.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_St.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
	}
	
	
	///Settings Page Animations
	
	private void SettingsIn()
	{
		// Same header move as StoreIn, followed by the settings controls sliding in from the sides
		// and from below.
		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("x", 0.435, "y", 0.89, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("x", 0.345, "y", 0.83, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("x", 0.445, "y", 0.81, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.ScaleTo (Title_Bike.gameObject, iTween.Hash("x", -0.1f, "y", -0.085, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_Racing.gameObject, iTween.Hash("x", -0.25f, "y", -0.12, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_2015.gameObject, iTween.Hash("x", -0.1f, "y", -0.08, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));

		// Back slides in from the left edge and the side button to x 0.78, the same resting spots
		// used by the picker pages.
		iTween.MoveTo(Btn_Back_Set.gameObject, iTween.Hash("x", 0, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_Set.gameObject, iTween.Hash("x", 0.78, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Panel_Set.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Sound_Set.gameObject, iTween.Hash("y", 0.23, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Promo_Set.gameObject, iTween.Hash("y", 0.03, "time", 0.5, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo(Ttl_Set.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
	}
	private void SettingsOut()
	{
		
		// Hides the settings page faster than it opened: 0.25 s for the back button, side button
		// and panel.
		iTween.MoveTo(Btn_Back_Set.gameObject, iTween.Hash("x", -0.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_Set.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Panel_Set.gameObject, iTween.Hash ("alpha", 0f, "time", 0.25, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Sound_Set.gameObject, iTween.Hash("y", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Promo_Set.gameObject, iTween.Hash("y", -1.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo(Ttl_Set.gameObject, iTween.Hash("x", -0.355, "y", -0.06, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
	}
	
	///select Level Page Animations
	
	private void LevelSelIn()
	{
		// Resets the picker to page 0: the header words move to the top strip and the picker title
		// scales to its shown state.
		iTween.MoveTo(Title_Bike.gameObject, iTween.Hash("x", 0.435, "y", 0.89, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_Racing.gameObject, iTween.Hash("x", 0.345, "y", 0.83, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Title_2015.gameObject, iTween.Hash("x", 0.445, "y", 0.81, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.ScaleTo (Title_Bike.gameObject, iTween.Hash("x", -0.1f, "y", -0.085, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_Racing.gameObject, iTween.Hash("x", -0.25f, "y", -0.12, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo (Title_2015.gameObject, iTween.Hash("x", -0.1f, "y", -0.08, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.ScaleTo(Ttl_SL.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_SL.gameObject, iTween.Hash("x", 0.78, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Back_SL.gameObject, iTween.Hash("x", 0, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		// The arrows end at x 0.85 and 0.095, the exact values MovementControl2 tests before a
		// page change.
		iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		// Levels 2 to 9 are parked off screen, even entries right at x 1.5 and odd entries left at
		// x -0.5. This is where LevelSelLvlIn expects the next pair to come from.
		for(int i = 2; i<=9;i++)
		{
			if(i % 2 == 0 )
			{
				iTween.MoveTo(Levels[i].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			}
			else
			{
				iTween.MoveTo(Levels[i].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			}
		}
		// Levels 0 and 1 slide to their slots; the y of 0.25 also lifts them back from the y -0.5
		// that LevelOut leaves.
		iTween.MoveTo(Levels[0].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		
		iTween.MoveTo(Levels[1].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
	}
	private void LevelOut()
	{
		// Hides the picker: the title goes to its hidden scale and the side button, back button
		// and arrows move off screen.
		iTween.ScaleTo(Ttl_SL.gameObject, iTween.Hash("x", -0.55, "y", -0.059, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Mg_SL.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Back_SL.gameObject, iTween.Hash("x", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", -0.5, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		// All ten levels drop to y -0.5 in 0.25 s, faster than the rest of the page.
		for(int i = 0; i <= 9; i++)
		{
			iTween.MoveTo(Levels[i].gameObject, iTween.Hash("y", -0.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		}
		// Arrow alphas are reset to the page-0 look, with the back arrow dim at 0.15 and the next
		// arrow full at 0.5, ready for the next LevelSelIn.
		iTween.FadeTo (Btn_BackArrow_SL.gameObject, iTween.Hash ("alpha", 0.15f, "time", 0, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (Btn_NextArrow_SL.gameObject, iTween.Hash ("alpha", 0.5, "time", 0, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
	}
	
	/// <summary>
	/// Shows page LevelCount after it was increased. The previous pair slides out left and right,
	/// and after 0.25 s the new pair and both arrows slide in. For example, LevelCount 2 moves
	/// Levels[2] and [3] out and Levels[4] and [5] to x 0.183 and 0.52.
	/// </summary>
	private void LevelSelLvlIn()
	{
		if(LevelCount <= 4)
		{
			// The arrows leave first, so the release checks on their x fail until the new page has
			// arrived.
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", -0.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		}
		if(LevelCount == 1)
		{
			iTween.MoveTo(Levels[0].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[1].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));

			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[2].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[3].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			// Leaving page 0 lights the back arrow; reaching page 4 below dims the next arrow to
			// 0.15.
			iTween.FadeTo (Btn_BackArrow_SL.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3f, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
		}

		if(LevelCount == 2)
		{
			iTween.MoveTo(Levels[2].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[3].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[4].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[5].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		}
		
		if(LevelCount == 3)
		{
			iTween.MoveTo(Levels[4].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[5].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[6].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[7].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		}
		if(LevelCount == 4)
		{
			iTween.MoveTo(Levels[6].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[7].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[8].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[9].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.FadeTo (Btn_NextArrow_SL.gameObject, iTween.Hash ("alpha", 0.15f, "time", 0.3f, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
		}
	}

	/// <summary>
	/// Mirror of LevelSelLvlIn for a page just decreased: the pair of the page above leaves and the
	/// pair of page LevelCount returns. Here the arrows are snapped away with zero time instead of
	/// sliding.
	/// </summary>
	private void LevelSelLvlOut()
	{
		if(LevelCount >= 0 )
		{
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 1.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", -0.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		}

		if(LevelCount == 0)
		{
			iTween.MoveTo(Levels[2].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[3].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[0].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[1].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			// Back on page 0, the back arrow is dimmed again.
			iTween.FadeTo (Btn_BackArrow_SL.gameObject, iTween.Hash ("alpha", 0.15f, "time", 0.3f, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
		}
		
		if(LevelCount == 1)
		{
			iTween.MoveTo(Levels[4].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[5].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[2].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[3].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		}
		
		if(LevelCount == 2)
		{
			iTween.MoveTo(Levels[6].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[7].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[4].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[5].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		}

		if(LevelCount == 3)
		{
			iTween.MoveTo(Levels[8].gameObject, iTween.Hash("x", -0.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[9].gameObject, iTween.Hash("x", 1.5, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Btn_NextArrow_SL.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Btn_BackArrow_SL.gameObject, iTween.Hash("x", 0.095, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			
			iTween.MoveTo(Levels[6].gameObject, iTween.Hash("x", 0.183, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			iTween.MoveTo(Levels[7].gameObject, iTween.Hash("x", 0.52, "y", 0.25, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
			// Coming down from page 4 restores the next arrow that LevelSelLvlIn dimmed.
			iTween.FadeTo (Btn_NextArrow_SL.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3f, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
		}
	}
	
	///select Bike Page Animations
	
	private void BikeSelIN()
	{
		// Enables raycast picking, shrinks bike 0 to the Bike_Small marker's pose, flies the
		// camera to Pos_At_BikeSel, and after 0.25 s brings in the picker's buttons, panels and
		// money display.
		Is_InBIkeSel = true ;
		iTween.MoveTo(BikesChild[0].gameObject, iTween.Hash("x", Bike_Small.transform.position.x, "y", Bike_Small.transform.position.y, "z", Bike_Small.transform.position.z, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (BikesChild[0].gameObject, iTween.Hash("x", Bike_Small.transform.localScale.x, "y", Bike_Small.transform.localScale.y, "z", Bike_Small.transform.localScale.z, "time", 0.25f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Back_BS.gameObject, iTween.Hash("x", 0, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_MG_BS.gameObject, iTween.Hash("x", 0.78, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", 0.08, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.FadeTo (Btn_Panel_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3f, "delay",0.25f,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (FullAlphaPage_BS.gameObject, iTween.Hash ("alpha", 0.25f, "time", 0.3f, "delay",0.25f,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (BikeName_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay", 0.25f,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (BikeDetails_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.5, "delay", 0.25f,"easetype", iTween.EaseType.easeOutSine));
		
		// The picker always opens on bike 0's textures, matching BikeCount, which is 0 on every
		// entry through Btn_Back_BS.
		BikeDetails_BS.texture = BikeDetailsTextures[0];
		BikeName_BS.texture = BikeNameTextures[0];
		
		iTween.MoveTo(MoneyPanel.gameObject, iTween.Hash("x", 0.79, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(MoneyTotal.gameObject, iTween.Hash("x", 0.87, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.MoveTo(Camera.main.gameObject, iTween.Hash("x", Pos_At_BikeSel.transform.position.x, "y", Pos_At_BikeSel.transform.position.y, "z", Pos_At_BikeSel.transform.position.z, "time", 0.5, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeInSine));
		
		
	}
	
	private void BikeSelOut()
	{
		// Raycast picking is disabled first, so a touch during the exit cannot load a level.
		Is_InBIkeSel = false;
		BikesChild[0].gameObject.SetActive(true);
		// Bike 0 is re-enabled before its tween, since BikeChange may have switched it off while
		// another bike was shown.
		iTween.MoveTo(BikesChild[0].gameObject, iTween.Hash("x", Bike_Big.transform.position.x, "y", Bike_Big.transform.position.y, "z", Bike_Big.transform.position.z, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (BikesChild[0].gameObject, iTween.Hash("x", Bike_Big.transform.localScale.x, "y", Bike_Big.transform.localScale.y, "z", Bike_Big.transform.localScale.z, "time", 0.25f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
		
		// Every bike-select element moves off screen; BikeCount and the camera are reset by the
		// caller.
		iTween.MoveTo(Btn_Back_BS.gameObject, iTween.Hash("x", -0.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_MG_BS.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", -0.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.FadeTo (Btn_Panel_BS.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3f, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (FullAlphaPage_BS.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3f, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (BikeName_BS.gameObject, iTween.Hash ("alpha", 0f, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		iTween.FadeTo (BikeDetails_BS.gameObject, iTween.Hash ("alpha", 0f, "time", 0.5, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		
		iTween.MoveTo(MoneyPanel.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(MoneyTotal.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x", 1.5, "time", 0.25, "islocal", true, "delay", 0.25f, "easetype", iTween.EaseType.easeOutSine));
		
		
	}
	
	/// <summary>
	/// Runs after BikeCount was increased. The arrows snap off and slide back after 0.3 s,
	/// BikeParent rotates toward y 950 over 0.5 s, and BikeChange swaps the visible bike 0.25 s in,
	/// halfway through the rotation.
	/// </summary>
	private void BikesSelectionRight()
	{
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 1.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.3f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", -0.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", 0.08, "time", 0.25, "islocal", true, "delay", 0.3f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.RotateTo(BikeParent.gameObject, iTween.Hash("y", 950, "time", 0.5, "islocal", true, "delay", 0f, "easetype", iTween.EaseType.easeOutSine));
		
		Invoke("BikeChange", 0.25f);
		
		// Each branch shows the new bike's details. An unlocked bike gets its equipped name
		// texture; a locked one gets its plain name plus the buy button and lock icon.
		if(BikeCount == 1)
		{
			
			// Leaving bike 0 restores the back arrow's alpha.
			iTween.FadeTo (Btn_BackArw_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
			
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[1]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				  BikeName_BS.texture = BikeNameTextures[1];
			}
			 BikeDetails_BS.texture = BikeDetailsTextures[1];
		}
		
		if(BikeCount == 2)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[2];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[2]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[2]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[2];
			}
		}
		
		if(BikeCount == 3)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[3];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[3]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[3]; 
			}
			else
			{
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[3];
			}
		}
		
		if(BikeCount == 4)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[4];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[4]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[4]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[4];
			}
		}
		
		if(BikeCount == 5)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[5];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[5]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[5]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[5];
			}
		}
		
		if(BikeCount == 6)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[6];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[6]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[6]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[6];
			}
		}
		
		if(BikeCount == 7)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[7];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[7]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[7]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[7];
			}
		}
		
		if(BikeCount == 8)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[8];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[8]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[8]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay",0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[8];
				
			}
		}
		
		if(BikeCount == 9)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[9];
			// At the last bike the next arrow is dimmed to 0.15.
			iTween.FadeTo (Btn_NextArw_BS.gameObject, iTween.Hash ("alpha", 0.15f, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[9]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[9]; 
			}
			else
			{
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.2f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[9];
			}
			
		}
		
		
	}
	
	/// <summary>
	/// Same sequence as BikesSelectionRight, for a BikeCount that was just decreased.
	/// </summary>
	private void BikesSelectionLeft()
	{
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 1.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_NextArw_BS.gameObject, iTween.Hash("x", 0.85, "time", 0.25, "islocal", true, "delay", 0.3f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", -0.5, "time", 0, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(Btn_BackArw_BS.gameObject, iTween.Hash("x", 0.08, "time", 0.25, "islocal", true, "delay", 0.3f, "easetype", iTween.EaseType.easeOutSine));
		
		iTween.RotateTo(BikeParent.gameObject, iTween.Hash("y", 950, "time", 0.5, "islocal", true, "delay", 0f, "easetype", iTween.EaseType.easeOutSine));
		
		Invoke("BikeChange", 0.25f);
	
		// Bike 0 never shows a buy button or lock, and the back arrow is dimmed because no bike
		// comes before it.
		if(BikeCount == 0)
		{
			iTween.FadeTo (Btn_BackArw_BS.gameObject, iTween.Hash ("alpha", 0.15f, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
			BikeDetails_BS.texture = BikeDetailsTextures[0];
			BikeName_BS.texture = BikeNameTextures[0];
			
			iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
			iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
		}
		
		if(BikeCount == 1)
		{
			BikeDetails_BS.texture = BikeDetailsTextures[1];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[1]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[1]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				BikeName_BS.texture = BikeNameTextures[1];
			}
		}
		
		if(BikeCount == 2)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[2];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[2]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[2]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[2];
			}
		}
		
		if(BikeCount == 3)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[3];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[3]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[3]; 
			}
			else
			{
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[3];
			}
		}
		
		if(BikeCount == 4)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[4];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[4]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[4]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[4];
			}
		}
		
		if(BikeCount == 5)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[5];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[5]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[5]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[5];
			}
		}
		
		if(BikeCount == 6)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[6];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[6]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[6]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[6];
			}
		}
		
		if(BikeCount == 7)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[7];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[7]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[7]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[7];
			}
		}
		
		if(BikeCount == 8)
		{
			BikeDetails_BS.texture = BikeDetailsTextures[8];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[8]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[8]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[8];
			}
			// Coming back from bike 9 restores the next arrow that BikesSelectionRight dimmed.
			iTween.FadeTo (Btn_NextArw_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
		}
		
		if(BikeCount == 9)
		{
			
			BikeDetails_BS.texture = BikeDetailsTextures[9];
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[9]) == "true")
			{
				BikeName_BS.texture = BikeEquipTexture[9]; 
			}
			else
			{
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",0.75, "time", 0.2, "islocal", true, "delay", 0.1f, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0.5, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
			
			BikeName_BS.texture = BikeNameTextures[9];
			}
			iTween.FadeTo (Btn_NextArw_BS.gameObject, iTween.Hash ("alpha", 0.5, "time", 0, "delay", 0,"easetype", iTween.EaseType.easeOutSine));
			
		}
	}
	
	/// <summary>
	/// Activates only BikesChild[BikeCount] and switches off the other nine; it runs through Invoke
	/// so the swap happens mid-rotation.
	/// </summary>
	private void BikeChange()
	{
		for(int i = 0; i<= 9; i++)
		{
			if(i == BikeCount)
			{
				BikesChild[BikeCount].gameObject.SetActive(true);
			}
			else
			{
				BikesChild[i].gameObject.SetActive(false);
			}
		}
	}
	
	/***********Level Load *************/
	
	private void LevelToLoad()
	{
		// LevelName must already be set by a level release. This holds because a bike pick needs
		// Is_InBIkeSel, which only BikeSelIN sets after such a release. The name is handed over
		// through the static Loading1.levelName before the Loading_RS scene loads.
		Loading1.levelName = LevelName;
		Application.LoadLevel("Loading_RS");
	}
	
	/// <summary>
	/// n is the number of unlocked levels, so entries 0 to n - 1 get unlocked textures. For
	/// example, n = 3 unlocks buttons 0, 1 and 2 and locks 3 to 9. n = 0 or a missing key shows all
	/// ten locked, and any n of 10 or more unlocks all.
	/// </summary>
	private void LevelLockCheck()
	{
		int n = PlayerPrefs.GetInt(MyEnum.UnLckdLevels);
		
		for(int i = 0; i < 10; i++)
		{
			if( i <= n-1)
			{
				Levels[i].texture = LevelsUnLock[i];
			}
			else
			{
				Levels[i].texture = LevelsLock[i];
			}
			
		}
	}
	
	private void BikeEqipeTexCon() 
	{
		
		// For bikes 1 to 9, chooses the equipped texture if the bike is saved as "true" and the
		// details texture otherwise. Every pass writes BikeName_BS, so the texture left after the
		// loop is the one chosen for bike 9.
		for(int i = 1; i < 10; i++)
		{
			if(PlayerPrefs.GetString(MyEnum.UnLckdBikes[i]) != "true" )
			{
				BikeName_BS.texture = BikeDetailsTextures[i];
				
			}
			else
			{
				BikeName_BS.texture = BikeEquipTexture[i];
			}
		}
	}
	
	/// <summary>
	/// Buys the bike shown by BikeCount at a fixed price per bike: 500, 1000, 3500, 5000, 8000,
	/// 12000, 15000 and 20000 for bikes 1 to 8, and 1000 for bike 9. Bike 0 matches no branch, so
	/// nothing happens for it.
	/// </summary>
	private void BikeBuyCon()
	{
		if(BikeCount == 1)
		{
			// Not enough money: the pop-up is shown at scale 0 and returned to its hidden scale
			// after 0.75 s, and nothing is spent.
			if( TotalMoney < 500)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				// For example, with 1200 money and bike 2 at 1000, the balance becomes 200. The
				// label, the saved money and the bike's unlock key are all written here, so the
				// bike is pickable by raycast at once.
				TotalMoney = TotalMoney - 500;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				// The buy button and lock leave at once, since the bike is now unlocked.
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[1],"true");
				
				BikeName_BS.texture = BikeEquipTexture[1]; 
				
				// The success pop-up stays for 1 s before hiding.
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
			
		}
		
		// Each later branch repeats the steps for bike 1 with its own price and unlock index.
		if(BikeCount == 2)
		{
			if( TotalMoney < 1000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 1000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[2],"true");
				
				BikeName_BS.texture = BikeEquipTexture[2]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 3)
		{
			if( TotalMoney < 3500)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 3500;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[3],"true");
				
				BikeName_BS.texture = BikeEquipTexture[3]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 4)
		{
			if( TotalMoney < 5000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 5000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[4],"true");
				
				BikeName_BS.texture = BikeEquipTexture[4]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 5)
		{
			if( TotalMoney < 8000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 8000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[5],"true");
				
				BikeName_BS.texture = BikeEquipTexture[5]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 6)
		{
			if( TotalMoney < 12000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 12000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[6],"true");
				
				BikeName_BS.texture = BikeEquipTexture[6]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 7)
		{
			if( TotalMoney < 15000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 15000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[7],"true");
				
				BikeName_BS.texture = BikeEquipTexture[7]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 8)
		{
			if( TotalMoney < 20000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 20000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[8],"true");
				
				BikeName_BS.texture = BikeEquipTexture[8]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
		
		if(BikeCount == 9)
		{
			if( TotalMoney < 1000)
			{
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_NotEnough.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 0.75f, "easetype", iTween.EaseType.linear));
			}
			else
			{
				TotalMoney = TotalMoney - 1000;
				MoneyTotal.text = "" + TotalMoney;
				
				PlayerPrefs.SetInt(MyEnum.TotalMoney, TotalMoney);
				
				iTween.MoveTo(Btn_Buy_Bike.gameObject, iTween.Hash("x",1.5, "time", 0.2, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutSine));
				iTween.FadeTo (BikeLock.gameObject, iTween.Hash ("alpha", 0f, "time", 0.3, "delay", 0.1f,"easetype", iTween.EaseType.easeOutSine));
				
				PlayerPrefs.SetString(MyEnum.UnLckdBikes[9],"true");
				
				BikeName_BS.texture = BikeEquipTexture[9]; 
				
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
				iTween.ScaleTo(PopUp_OwnThis.gameObject, iTween.Hash("x", -0.355, "y", -0.065, "time", 0.25, "islocal", true, "delay", 1f, "easetype", iTween.EaseType.linear));
				
			}
		}
	}
}
