/*
 * Builds each scene in code. Register ties every scene name to a builder that Engine.Load runs,
 * and each builder except the one for garage 3 goes through Lay. In Lay, the scene method first
 * makes the objects and links them, Host.Fill then supplies the null public fields of every
 * MonoBehaviour, and the layout table moves the objects it names. Engine.Load calls Awake only
 * after the whole builder returns, so scripts already see their positions and filled fields.
 */
using System;
using System.Globalization;
using RacingGameKit;
using UnityEngine;

/// <summary>
/// The scenes in build order, laid out as the game's scenes would be: each script on an object
/// named after it, the fields the scripts need joined, the rest filled by the host, then the
/// start of each button from the layout table.
/// </summary>
static class Scenes
{
	/// <summary>Where each object starts: x, y (its share of the screen), scale sx, sy and alpha a. Hidden buttons start where the scripts park them.</summary>
	static readonly string[] layout =
	{
		"Title_Bike x=0.3 y=1.2 sx=0.1 sy=0.1", "Title_Racing x=0.3 y=1.2 sx=0.1 sy=0.1", "Title_2015 x=0.3 y=1.2 sx=0.1 sy=0.1",
		"Title_BikeVector x=1.5 y=0.45", "Title_BikeVector2 x=1.5 y=1.5", "Btn_TapToCont x=0.45 y=0.55 a=0", "BlackBox[3] a=0",
		"DotTail[0] x=0.07 y=0.92 a=0", "DotTail[1] x=0.79 y=0.02 a=0", "DotTail[2] x=0.02 y=0.75 a=0", "DotTail[3] x=0.92 y=0.13 a=0",
		"Btn_Play x=0.45 y=-0.5", "Btn_Settings x=0.2 y=-0.5", "Btn_Mg x=0.45 y=-0.5", "Btn_Store x=0.7 y=-0.5",
		"Ttle_St x=0.4 y=0.7 sx=-0.244 sy=-0.045", "Btn_Panel1_St x=0.1 y=0.4 a=0", "Btn_Panel2_St x=0.4 y=0.4 a=0", "Btn_Panel3_St x=0.7 y=0.4 a=0",
		"Btn_Buy1 x=0.1 y=-0.5", "Btn_Buy2 x=0.4 y=-0.5", "Btn_Buy3 x=0.7 y=-0.5", "Btn_Back_St x=0.02 y=-0.5", "Btn_Mg_St x=0.85 y=-0.5",
		"Ttl_Set x=0.4 y=0.7 sx=-0.355 sy=-0.06", "Panel_Set x=0.3 y=0.4 a=0", "Btn_Back_Set x=-0.5 y=0.03", "Btn_Mg_Set x=1.5 y=0.03",
		"Btn_Sound_Set x=0.45 y=-0.5", "Btn_Promo_Set x=0.45 y=-1.5",
		"Ttl_SL x=0.4 y=0.7 sx=-0.55 sy=-0.059", "Btn_Mg_SL x=1.5 y=0.03", "Btn_Back_SL x=-0.5 y=0.03", "Btn_NextArrow_SL x=1.5 y=0.45",
		"Btn_BackArrow_SL x=-0.5 y=0.45 a=0.15",
		"Btn_Back_BS x=-0.5 y=0.03", "Btn_MG_BS x=1.5 y=0.03", "Btn_NextArw_BS x=1.5 y=0.45", "Btn_BackArw_BS x=-0.5 y=0.45 a=0.15",
		"Btn_Panel_BS x=0.02 y=0.55 a=0", "FullAlphaPage_BS a=0", "BikeName_BS x=0.02 y=0.8 a=0", "BikeDetails_BS x=0.02 y=0.65 a=0",
		"MoneyPanel x=1.5 y=0.88", "MoneyTotal x=1.5 y=0.9", "Btn_Buy_Bike x=1.5 y=0.2", "BikeLock x=0.6 y=0.6 a=0",
		"PopUp_NotEnough x=0.5 y=0.5 sx=-0.355 sy=-0.065", "PopUp_OwnThis x=0.5 y=0.5 sx=-0.355 sy=-0.065",
		"off x=0.05 y=1.5", "moref x=0.3 y=-1.5", "fb x=0.55 y=1.5", "back x=0.85 y=-1",
		"pause x=0.9 y=0.85", "Pausemenu x=2", "CLOSE x=0.2 y=0.4", "HOME x=0.35 y=0.4", "more gam x=0.5 y=0.4", "REPLAY x=0.65 y=0.4", "PAUSE x=0.4 y=0.7",
		"Ttl_LvlFail x=0.3 y=1.5", "Btn_Retry x=0.45 y=-0.5", "Btn_Home x=-0.5 y=0.5", "Btn_MG x=1.5 y=0.5", "Ttl_GameName x=0.3 y=0.9", "Panel_Result a=0",
		"Ttl_LvlComplete x=0.3 y=1.5", "Btn_Home_LC x=-0.5 y=0.5", "Btn_MG_LC x=1.5 y=0.5", "Btn_NextRace_LC x=0.45 y=-0.5", "Btn_Retry_LC x=0.45 y=-0.5",
		"Btn_Fb_LC x=0.2 y=-0.5", "Btn_Watsap x=0.35 y=-0.5", "Btn_Fm x=0.5 y=-0.5", "Btn_Twit x=0.65 y=-0.5", "Panel_Result_LC a=0",
		"lbox x=0.02 y=0.85", "lMOREGAMES x=0.85 y=0.08",
	};

	/// <summary>
	/// The registration order is the build order. Application.loadedLevel and LoadLevel(int) use
	/// the index in Engine.sceneNames, so Loading is 0, Menu_2015New 1, Loading_RS 2, Level_1_BK to
	/// Level_10_BK 3 to 12, 3d menu 13 and garage 3 14.
	/// </summary>
	public static void Register()
	{
		Engine.Register("Loading", () => Lay(Loading));
		Engine.Register("Menu_2015New", () => Lay(Menu));
		Engine.Register("Loading_RS", () => Lay(LoadingRS));
		for (int i = 1; i <= 10; i++)
		{
			// Each pass makes a fresh copy because a lambda captures the for variable itself.
			// Without it, every race builder would read i after the loop, which is 11.
			int level = i;
			Engine.Register("Level_" + level + "_BK", () => Lay(() => Race(level)));
		}
		Engine.Register("3d menu", () => Lay(LevelStrip));
		// Loading this scene only clears the objects that are not kept. With no Lay, nothing is
		// filled or placed.
		Engine.Register("garage 3", () => { });
	}

	/// <summary>Builds a scene, fills what it left unset, then places each object of the layout table.</summary>
	static void Lay(Action build)
	{
		// The scene method runs first so its own assignments exist, and Fill skips any field that
		// is already non-null. The loops run over snapshot arrays because Fill creates new objects
		// and components while they run.
		build();
		foreach (GameObject go in Engine.objects.ToArray())
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour) Host.Fill(c);
		foreach (string line in layout)
		{
			// Splitting on '=' leaves each key at the end of one part and its value at the start
			// of the next. For example, "Btn_Play x=0.45 y=-0.5" gives "Btn_Play x", "0.45 y" and
			// "-0.5", which means name Btn_Play, x 0.45 and y -0.5.
			string[] parts = line.Split('=');
			// Cutting at the last space keeps names with spaces whole, so "more gam x=0.5" yields
			// "more gam". Every entry needs at least one key=value, or there is no space to cut
			// at.
			string name = parts[0].Substring(0, parts[0].LastIndexOf(' '));
			GameObject go = Host.Lookup(name);
			// The table covers every scene, so names that are absent from the scene just built are
			// skipped.
			if (go == null) continue;
			for (int i = 1; i < parts.Length; i++)
			{
				string key = parts[i - 1].Substring(parts[i - 1].LastIndexOf(' ') + 1);
				float value = float.Parse(parts[i].Split(' ')[0], CultureInfo.InvariantCulture);
				Transform t = go.transform;
				// Each key changes one component and keeps the other two; keys other than x, y,
				// sx, sy and a are ignored.
				if (key == "x") t.localPosition = new Vector3(value, t.localPosition.y, t.localPosition.z);
				if (key == "y") t.localPosition = new Vector3(t.localPosition.x, value, t.localPosition.z);
				if (key == "sx") t.localScale = new Vector3(value, t.localScale.y, t.localScale.z);
				if (key == "sy") t.localScale = new Vector3(t.localScale.x, value, t.localScale.z);
				// An a entry needs a GUITexture on the object, because go.guiTexture is used
				// without a check. The colour is read, its alpha changed, and the whole colour
				// written back.
				if (key == "a") { Color c = go.guiTexture.color; c.a = value; go.guiTexture.color = c; }
			}
		}
	}

	/// <summary>
	/// The name is how GameObject.Find, Host.Lookup and the layout table later reach the component.
	/// </summary>
	static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// The object is parented before its position is set, so x, y and z are local to the parent.
	/// </summary>
	static GameObject Obj(string name, float x, float y, float z, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	static GUITexture Child(string name, GameObject parent)
	{
		// Host.Placeholder gives the blank 128x64 texture and scale 0,0,1 before the child is hung
		// under its parent.
		GUITexture t = Host.Placeholder(name);
		t.transform.parent = parent.transform;
		return t;
	}

	static void Loading()
	{
		// This scene has only the three scripts, each on an object of its own name; their unset
		// public fields come from the Fill pass in Lay.
		Add<LoadingGame>("LoadingGame");
		Add<LoadingGUI>("LoadingGUI");
		Add<Scenename>("Scenename");
	}

	static void LoadingRS()
	{
		Add<Loading1>("Loading1");
		Add<LoadingGUI>("LoadingGUI");
	}

	static void Menu()
	{
		Menu_2015 menu = Add<Menu_2015>("Menu_2015");
		GameObject camera = Obj("Main Camera", 0, 1, -10);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>().viewSize = new Vector2(16, 10);
		camera.AddComponent<Skybox>().enabled = false;
		menu.Pos_At_Menu = Obj("Pos_At_Menu", 0, 1, -10);
		menu.Pos_At_BikeSel = Obj("Pos_At_BikeSel", 20, 1, -10);
		menu.Bike_Small = Obj("Bike_Small", 20, 1, 0);
		menu.Bike_Small.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		menu.Bike_Big = Obj("Bike_Big", 0, 1, 0);
		menu.BikeParent = Obj("BikeParent", 0, 0, 0);
		menu.BikesChild = new GameObject[10];
		for (int i = 0; i < 10; i++)
		{
			GameObject bike = Obj("Bike" + (i + 1), 0, 0, 0, menu.BikeParent);
			// Bike1 goes where Bike_Big is, (0,1,0), and Bike2 to Bike10 go where Bike_Small is,
			// (20,1,0). These world positions are set after parenting under BikeParent, and only
			// Bike1 stays active.
			bike.transform.position = (i == 0 ? menu.Bike_Big : menu.Bike_Small).transform.position;
			bike.AddComponent<Collider>().size = new Vector3(2, 2, 2);
			bike.SetActive(i == 0);
			menu.BikesChild[i] = bike;
		}
		menu.Dots = Obj("Dots", 0, 0, 0);
		menu.DotTail = new GUITexture[4];
		// The names DotTail[0] to DotTail[3] match the table entries, so Lay moves these dots and
		// sets their alpha to 0.
		for (int i = 0; i < 4; i++) menu.DotTail[i] = Child("DotTail[" + i + "]", menu.Dots);
		// Filled here and not left to Lay, because the lines after this read buttons such as
		// Btn_Buy1, Btn_Sound_Set and Levels, which would still be null. The fields set above are
		// non-null and stay as built.
		Host.Fill(menu);

		GameSounds sounds = Add<GameSounds>("GameSounds");
		foreach (string name in new[] { "Sound_Button", "Sound_Menu", "Sound_Slide", "Sound_Crash", "Sound_AftrCrash" })
		{
			GameObject source = new GameObject(name);
			source.AddComponent<AudioSource>();
			// Each name must also be a public field of GameSounds, since GetField looks the field
			// up by that name. Each field gets its own object carrying an AudioSource.
			typeof(GameSounds).GetField(name).SetValue(sounds, source);
		}
		Store_RS store = Add<Store_RS>("Store_RS");
		// The store script gets the menu's own buy buttons, so both scripts refer to the same
		// three objects.
		store.Btn_Buy_NoAds = menu.Btn_Buy1;
		store.Btn_Buy_UnLckAllTrucks = menu.Btn_Buy2;
		store.Btn_Buy_UnLckAllTrucksnLevels = menu.Btn_Buy3;
		menu.Btn_Sound_Set.gameObject.AddComponent<Sound_RS>().Button = menu.Btn_Sound_Set;
		// Every more-games button of the menu pages gets a MoreGamesBtn on its own object.
		foreach (GUITexture button in new[] { menu.Btn_Mg, menu.Btn_Mg_St, menu.Btn_Mg_SL, menu.Btn_MG_BS, menu.Btn_Mg_Set })
			button.gameObject.AddComponent<MoreGamesBtn>();
		Add<GUIScriptMenu>("GUIScriptMenu").MyGUITextures = new[] { menu.Btn_Play, menu.Btn_Store, menu.Btn_Settings, menu.Btn_Mg };
		Add<GUIScriptStore>("GUIScriptStore").MyGUITextures = new[] { menu.Ttle_St, menu.Btn_Back_St, menu.Btn_Mg_St, menu.Btn_Buy1, menu.Btn_Buy2,
			menu.Btn_Buy3, menu.Btn_Panel1_St, menu.Btn_Panel2_St, menu.Btn_Panel3_St };
		Add<GUIScriptSet>("GUIScriptSet").MyGUITextures = new[] { menu.Ttl_Set, menu.Panel_Set, menu.Btn_Mg_Set, menu.Btn_Back_Set, menu.Btn_Sound_Set, menu.Btn_Promo_Set };
		GUIScriptSL levels = Add<GUIScriptSL>("GUIScriptSL");
		levels.MyGUITextures = new GUITexture[15];
		// Slots 0 to 9 take menu.Levels and slots 10 to 14 take the five page controls. This split
		// relies on Levels holding exactly ten items, as Fill makes arrays.
		menu.Levels.CopyTo(levels.MyGUITextures, 0);
		new[] { menu.Ttl_SL, menu.Btn_Back_SL, menu.Btn_Mg_SL, menu.Btn_BackArrow_SL, menu.Btn_NextArrow_SL }.CopyTo(levels.MyGUITextures, 10);
		GUIScriptBS bikes = Add<GUIScriptBS>("GUIScriptBS");
		bikes.MyGUITextures = new[] { menu.Btn_Back_BS, menu.Btn_MG_BS, menu.Btn_Panel_BS, menu.Btn_NextArw_BS, menu.Btn_BackArw_BS, menu.BikeName_BS,
			menu.BikeDetails_BS, menu.MoneyPanel, menu.Btn_Buy_Bike, menu.BikeLock, menu.PopUp_NotEnough, menu.PopUp_OwnThis };
		// The money total is the bike page's only GUIText.
		bikes.MyGUIText = new[] { menu.MoneyTotal };
		ArrowPanelAnimation arrows = Add<ArrowPanelAnimation>("ArrowPanelAnimation");
		arrows.StartAnimation = true;
		arrows.gameObject.AddComponent<Renderer>();
		GUIAnim anim = Add<GUIAnim>("GUIAnim");
		anim.Speed_Anim = 0.5f;
		anim.MyTextures = new[] { Frame("GUIAnim frame 1"), Frame("GUIAnim frame 2"), Frame("GUIAnim frame 3") };
		Add<Msettings>("Msettings").Menu = menu.gameObject;
		// The level buttons exist only after the Fill above and have no table entries, so they are
		// placed here. Even indices go to x 1.5 and odd ones to x -0.5, all at y -0.5: Levels[0]
		// at (1.5, -0.5), Levels[1] at (-0.5, -0.5).
		for (int i = 0; i < 10; i++)
			menu.Levels[i].transform.localPosition = new Vector3(i % 2 == 0 ? 1.5f : -0.5f, -0.5f, 0);
	}

	static Texture Frame(string name)
	{
		// Makes a bare texture, not an object; GUIAnim takes three of these as its frames.
		return new Texture { name = name, width = 128, height = 64 };
	}

	static void Race(int level)
	{
		GameObject camera = new GameObject("Mycamera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>().viewSize = new Vector2(16, 10);
		// The race camera's target is an empty _CameraTarget object, not the player.
		camera.AddComponent<Race_Camera>().target = new GameObject("_CameraTarget").transform;
		camera.AddComponent<Mycamera>();
		// Root hangs under a ragdoll object, and both are reached only by name.
		Obj("Root", 0, 0, 0, new GameObject("ragdoll"));

		GameObject player = new GameObject("player");
		// The Player tag is how Host.Enter finds this object, and its Collider is what Enter
		// passes to each OnTriggerEnter.
		player.tag = "Player";
		player.AddComponent<MotorControl>();
		player.AddComponent<MotorGUI>();
		player.AddComponent<AudioSource>();
		player.AddComponent<Collider>().size = new Vector3(1, 1, 2);
		player.AddComponent<EasyFlow_DynamicObjectHandler>();
		Obj("mesh", 0, 0, 0, player).AddComponent<MeshFilter>();

		Inlevelrank rank = Add<Inlevelrank>("Inlevelrank");
		rank.player = player;
		// Sets nextno to the level after this one, so Level_3_BK sets it to 4.
		rank.nextno = level + 1;
		Host.Placeholder("SPEED");
		// _RaceManager, Finish, Start and BikeCount are bare named objects, and FINISH carries
		// only an AudioSource.
		new GameObject("_RaceManager");
		new GameObject("FINISH").AddComponent<AudioSource>();
		new GameObject("Finish");
		new GameObject("Start");
		new GameObject("BikeCount");
		// Host.Enter on MidCheck calls its OnTriggerEnter with the player's collider.
		Add<MidCheck>("MidCheck").gameObject.AddComponent<Collider>().size = new Vector3(10, 10, 1);

		GameObject menu = new GameObject("Pausemenu");
		GUITexture[] pause = new GUITexture[6];
		string[] names = { "CLOSE", "HOME", "more gam", "REPLAY", "PauseBG", "PAUSE" };
		// Makes six children under Pausemenu, all named as in the layout table except PauseBG.
		for (int i = 0; i < names.Length; i++) pause[i] = Child(names[i], menu);
		// GUIPause takes the first five; PAUSE is left out of its array but still exists and is
		// placed by the table.
		Add<GUIPause>("GUIPause").MyGUITextures = new[] { pause[0], pause[1], pause[2], pause[3], pause[4] };
		GUIPLayArea area = Add<GUIPLayArea>("GUIPLayArea");
		// Filled here rather than in Lay because the next line needs MyGUITextures. If it was
		// null, Fill gives ten placeholders named MyGUITextures[0] to MyGUITextures[9].
		Host.Fill(area);
		PlayAreaController controller = Add<PlayAreaController>("PlayAreaObj");
		// The controller gets the objects behind the same textures, so both scripts share one set.
		controller.PlayAreaTextures = Array.ConvertAll(area.MyGUITextures, t => t.gameObject);
		Add<RaceUIMobileSample>("RaceUIMobileSample");
	}

	static void LevelStrip()
	{
		LevelSelect select = Add<LevelSelect>("LevelSelect");
		select.speed = 0.15f;
		select.swipecontrol = new GameObject("swipecontrol");
		for (int i = 1; i <= 10; i++)
		{
			GUITexture tile = Child("L" + i, select.swipecontrol);
			// Tiles step 0.25 along x from 0.05: L1 is at 0.05, L4 at 0.80, L5 at 1.05 and L10 at
			// 2.30, all at y 0.4 under swipecontrol.
			tile.transform.localPosition = new Vector3(0.05f + 0.25f * (i - 1), 0.4f, 0);
			// LevelSelect needs public fields L1 to L10, because GetField finds each one by name.
			typeof(LevelSelect).GetField("L" + i).SetValue(select, tile);
		}
		// These bare placeholders are placed by the table: lbox at 0.02, 0.85 and lMOREGAMES at
		// 0.85, 0.08.
		Host.Placeholder("lbox");
		Host.Placeholder("lMOREGAMES");
	}
}
