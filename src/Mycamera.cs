/*
 * Drives the race camera and the pause menu. Start stores the instance in mee, finds the menu
 * textures by name, and looks up the player after a two second delay. Check1 points the camera at
 * the ragdoll, and FollowRagdoll switches back to _CameraTarget three seconds later. A click on
 * pause starts PauseGame, which slides the menu in and then sets timeScale to 0. While timeScale
 * is 0, the home, retry and close buttons are live.
 */
using UnityEngine;
using System.Collections;
[AddComponentMenu("Racing Game Kit/UI/Race UI Mobile Sample")]
[RequireComponent(typeof(RacingGameKit.Race_Camera))]
public class Mycamera : MonoBehaviour {
	GameObject counting;
	private bool time;
	public GUITexture pause;
	private GameObject target1;
	private RacingGameKit.Race_Camera _Gamecamera;
	private GameObject player;
	private GameObject ragdoll;
	private GUITexture pause1;
	private GUITexture close;
	private GUITexture home;
	private GUITexture retry;
	private GUITexture more;
	GameObject pauseholder;
	public GameObject AirEffect;
	public static int soundoff=0;
	/// <summary>
	/// Set in Start, so mee holds the instance whose Start ran last.
	/// </summary>
	public static Mycamera mee;

	public bool Is_Paused;
	private GameObject PlayAreaObj;

	void Start () {
		mee = this;
		Is_Paused = false;
		AirEffect.SetActive(false);

		pause = GUIUtils.FindAndFit("pause");
		_Gamecamera = GetComponent(typeof(RacingGameKit.Race_Camera)) as RacingGameKit.Race_Camera;
		StartCoroutine("CheckPlayer");
		close = GameObject.Find ("CLOSE").guiTexture;
		home = GameObject.Find ("HOME").guiTexture;
		more = GameObject.Find ("more gam").guiTexture;
		pause1 = GameObject.Find ("PAUSE").guiTexture;
		retry = GameObject.Find ("REPLAY").guiTexture;
		pauseholder = GameObject.Find ("Pausemenu");
		PlayAreaObj = GameObject.Find ("PlayAreaObj").gameObject;

	}
	/// <summary>
	/// player stays null for the first two seconds. FollowRagdoll sends PlayerPosition to it, so
	/// FollowRagdoll needs this lookup to have finished.
	/// </summary>
	IEnumerator CheckPlayer()
	{
		yield return new WaitForSeconds(2);
		player = GameObject.FindWithTag("Player");
	}
	/// <summary>
	/// Damping is set to 0 while the camera follows the ragdoll, and FollowRagdoll sets it back to
	/// 2 afterwards. If "ragdoll/Root" is not in the scene, target1 is null.
	/// </summary>
	void Check1()
	{ 
		target1 = GameObject.Find("ragdoll/Root");
		_Gamecamera.GameCameraSettings.RotationDamping = 0;
		StartCoroutine("FollowRagdoll");	
	}
	IEnumerator FollowRagdoll ()
	{
		// WaitForSeconds counts scaled time, so while the game is paused (timeScale 0) this
		// coroutine stalls until play resumes.
		yield return new WaitForSeconds(0.1f);
		_Gamecamera.target = target1.transform;
		_Gamecamera.DynamicFOVSettings.Enabled = true;
		yield return new WaitForSeconds(3);
		player.gameObject.SendMessage("PlayerPosition");
		_Gamecamera.target = GameObject.Find("_CameraTarget").transform;
		_Gamecamera.GameCameraSettings.RotationDamping = 2;
		
	}
	void Update () {
		if(Input.GetKeyDown("escape"))
		{
			
		}
		if(Input.GetMouseButtonDown(0))
		{
		
			if (more.GetScreenRect ().Contains (Input.mousePosition)) {
				gameConfigs.moreGames ();
			}
			if (pause.GetScreenRect ().Contains (Input.mousePosition)) {

				StartCoroutine ("PauseGame");
				PlayAreaObj.GetComponent<PlayAreaController>().Off_Textures();
				Is_Paused = true;
			} if (Time.timeScale == 0) {
				if (home.GetScreenRect ().Contains (Input.mousePosition)) {
					// PauseGame set the volume to 0, so it is restored from Sound_RS.Sound here.
					// timeScale is global and carries over to the next scene, so it is set back to
					// 1 before loading.
					AudioListener.volume = Sound_RS.Sound ? 1 : 0;
					Time.timeScale = 1; 
					mynewmeu.numbers = 4;
					PlayerPrefs.SetString (MyGamePrefs.MenuIn, "true");
					PlayerPrefs.SetString (MyGamePrefs.LevelSelIn, "false");
					Loading1.levelName = "Menu_2015New";
					Application.LoadLevel ("Loading_RS");
				}
				if (retry.GetScreenRect ().Contains (Input.mousePosition)) {
					AudioListener.volume = Sound_RS.Sound ? 1 : 0;
					Time.timeScale = 1;
					Application.LoadLevel (Application.loadedLevel);
				}
				if (close.GetScreenRect ().Contains (Input.mousePosition)) {
					StartCoroutine ("Returntogame");

					Is_Paused = false;
					PlayAreaObj.GetComponent<PlayAreaController>().On_Textures();
				}
			}
		}
	}
	IEnumerator Returntogame() {
		AudioListener.volume = Sound_RS.Sound ? 1 : 0;		
		GameObject.Find ("FINISH").audio.enabled = true;
		GameObject.FindWithTag("Player").audio.enabled = true;
		Time.timeScale = 1;
		// timeScale goes back to 1 before this tween runs. The tween uses scaled time, so it would
		// not move the holder to x 2, off screen, while the game is frozen.
		iTween.MoveTo(pauseholder,iTween.Hash("x",2,"time",0.2f,"easeType",iTween.EaseType.easeOutSine));
		yield return new WaitForSeconds(0.3f);
	}
	IEnumerator PauseGame() {
		AudioListener.volume = 0;
		GameObject.Find ("FINISH").audio.enabled = false;
		GameObject.FindWithTag("Player").audio.enabled = false;
		iTween.MoveTo(pauseholder,iTween.Hash("x",0,"time",0.2f,"easeType",iTween.EaseType.easeOutSine));
		// Waiting 0.25 seconds lets the 0.2 second slide-in finish before timeScale 0 freezes
		// tweens.
		yield return new WaitForSeconds(0.25f);
		Time.timeScale = 0;

	}
}
