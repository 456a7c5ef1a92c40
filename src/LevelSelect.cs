/*
 * Runs the level-select screen. Start fits the box, the ten level buttons and the more-games
 * button with GUIUtils.FindAndFit and enables taps through Levelsel; Update then maps a tap on
 * button Ln to BikeSelection.levelselected = n and loads the "garage 3" scene. Each frame Update
 * also keeps the swipecontrol object's x between -1.265463 and 0 and moves it sideways by a touch
 * drag or the Vertical input axis.
 */
using System.Collections; // required for Coroutines
using UnityEngine;

public class LevelSelect : MonoBehaviour
{
	/// <summary>
	/// Gates level taps: Levelsel sets it true in Start and LFalse sets it false.
	/// </summary>
	private bool levels;
    public GameObject settingsholder;
    public bool moving;
    
    public GUITexture[] L;

    private GUITexture box;

	public GUITexture back;
    public GUITexture moregames;
    public static int levelno = 1;
    private string level = "garage 3";

	public GameObject swipecontrol;
	//horizontal swipe speed
	
	public float speed;
	
	public GUITexture L1;
	public GUITexture L2;
	public GUITexture L3;
	public GUITexture L4;
	public GUITexture L5;
	public GUITexture L6;
	public GUITexture L7;
	public GUITexture L8;
	public GUITexture L9;
	public GUITexture L10;

    private void Start()
	{
        Levelsel();
        box = GUIUtils.FindAndFit("lbox");

        // Each field is replaced with what FindAndFit returns for the object of that name, so
        // inspector values are overwritten at Start.
        L1 = GUIUtils.FindAndFit("L1");
        L2 = GUIUtils.FindAndFit("L2");
        L3 = GUIUtils.FindAndFit("L3");
        L4 = GUIUtils.FindAndFit("L4");
        L5 = GUIUtils.FindAndFit("L5");
        L6 = GUIUtils.FindAndFit("L6");
        L7 = GUIUtils.FindAndFit("L7");
        L8 = GUIUtils.FindAndFit("L8");
        L9 = GUIUtils.FindAndFit("L9");
        L10 = GUIUtils.FindAndFit("L10");


        moregames = GUIUtils.FindAndFit("lMOREGAMES");

	}


    IEnumerator Icheck()
    {
        yield return new WaitForSeconds(1f);
    }
		
	void Levelsel()
	{
        levels = true;
	}
	
	/// <summary>
	/// Puts the more-games button at y 1, the top edge, then after one second eases it down to y
	/// 0.08 with a further 0.2-second delay.
	/// </summary>
	IEnumerator Rembuttons()
	{
		moregames.transform.position = new Vector3 (moregames.transform.position.x,1f,1f);
			
		yield return new WaitForSeconds(1f); 
		
		iTween.MoveTo(moregames.gameObject,iTween.Hash("y",0.08f,"delay",0.2f,"easeType",iTween.EaseType.easeInOutSine));
		
	}
	void Update()
	{
        if (Input.GetMouseButtonDown(0) && !WebViewTest.ismoreGamesShowing)
        {
            if (levels)
            {  
		        // Example: a tap inside L4 sets levelselected to 4 and loads "garage 3". Every
		        // level loads that same scene, so the chosen number travels only through the
		        // static field.
		        if(L1.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=1;
			        Application.LoadLevel(level);
		        }
		        if(L2.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=2;
			        Application.LoadLevel(level);
		        }
		        if(L3.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=3;
			        Application.LoadLevel(level);
		        }
		        if(L4.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=4;
			        Application.LoadLevel(level);
		        }
		        if(L5.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=5;
			        Application.LoadLevel(level);
		        }
		        if(L6.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=6;
			        Application.LoadLevel(level);
		        }
		        if(L7.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=7;
			        Application.LoadLevel(level);
		        }
		        if(L8.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=8;
			        Application.LoadLevel(level);
		        }
		        if(L9.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=9;
			        Application.LoadLevel(level);
		        }
		        if(L10.GetScreenRect().Contains(Input.mousePosition))
		        {
			        BikeSelection.levelselected=10;
			        Application.LoadLevel(level);
		        }
		        if(moregames.GetScreenRect().Contains(Input.mousePosition))
		        {
                    print("moregames");
		        }
            }
		}
		/////////////swipecontrol help
		
		if(swipecontrol.gameObject.transform.position.x <= -1.265463f)
		{
			swipecontrol.gameObject.transform.position = new Vector3(-1.265463f,swipecontrol.transform.position.y,0);
		}
		if(swipecontrol.transform.position.x >=0)
		{
			swipecontrol.transform.position = new Vector3 (0,swipecontrol.transform.position.y,0);
		}
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
				// The minus sign moves the strip opposite to the finger's horizontal delta; speed
				// scales the drag and Time.deltaTime keeps it frame-rate independent.
				swipecontrol.gameObject.transform.Translate(-deltaPosition.x * speed * Time.deltaTime,0, 0);
			}
		}
		// The Vertical axis also moves the strip along x, at 5 units per second at full input.
		swipecontrol.gameObject.transform.Translate(Input.GetAxis("Vertical") * 5f  * Time.deltaTime,0, 0);
		
		
		
	}
	void LFalse()
	{
		levels =false;
	}
}
