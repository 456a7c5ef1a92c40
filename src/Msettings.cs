/*
 * Runs a settings panel made of GUI textures. Start finds and fits each button by name. Checking
 * moves the buttons off screen, waits one second, then tweens each one to its resting height.
 * Update handles left clicks only while WebViewTest.ismoreGamesShowing is false: the sound button
 * swaps its texture, "more games" and "facebook" only log, and back slides the panel away and
 * sends MenuIn to Menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Msettings : MonoBehaviour {
	public GameObject Menu ;
	public GameObject mholder;
	public GameObject lsettings;
	public GameObject mtitle;
	public bool test;
	public Texture on;
	public Texture off1;
	public GUITexture sett;
	public GUITexture content;
	public GUITexture off;
	public GUITexture moref;
	public GUITexture fb;
	public GUITexture back;

	void Start () {
		back = GUIUtils.FindAndFit("back");
		sett = GUIUtils.FindAndFit("sett");
		content = GUIUtils.FindAndFit("content");
		off = GUIUtils.FindAndFit("off");
		moref = GUIUtils.FindAndFit("moref");
		fb = GUIUtils.FindAndFit ("fb");
	}
	/// <summary>
	/// GUITexture positions are in viewport units (0 to 1), so y values of 1.5 and -1.5 start the
	/// buttons above and below the screen. The one second wait uses scaled time.
	/// </summary>
	IEnumerator Checking() {
		off.gameObject.transform.position = new Vector3(off.transform.position.x,1.5f,off.transform.position.z);
		moref.gameObject.transform.position = new Vector3(moref.transform.position.x,-1.5f,moref.transform.position.z);
		fb.gameObject.transform.position = new Vector3(fb.transform.position.x,1.5f,fb.transform.position.z);
		back.gameObject.transform.position = new Vector3(back.transform.position.x,-1,back.transform.position.z);
		yield return new WaitForSeconds(1);
		iTween.MoveTo(off.gameObject,iTween.Hash("y",0.09f,"time",0.5f,"easeType",iTween.EaseType.easeInBack));
		iTween.MoveTo(moref.gameObject,iTween.Hash("y",0.09f,"time",0.5f,"easeType",iTween.EaseType.easeInBack));
		iTween.MoveTo(fb.gameObject,iTween.Hash("y",0.13f,"time",0.5f,"easeType",iTween.EaseType.easeOutSine));
		iTween.MoveTo (back.gameObject, iTween.Hash ("y", 0.53f, "time", 0.5f, "easeType", iTween.EaseType.easeOutBounce));
	}
	void Update () {
		if(Input.GetMouseButtonDown(0) && !WebViewTest.ismoreGamesShowing){
			if(off.GetScreenRect().Contains(Input.mousePosition))
			{
				// Each click flips test. Starting from false, the first click shows the `on`
				// texture. The two if checks cover both values, so exactly one texture is set on
				// each click.
				test = !test;
				if(test)
				{
					off.texture = on;
					print("sound on");
				}
				if(!test)
				{
					off.texture = off1;
					print ("sound off");
				}
			}
			if(moref.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("more games");
			}
			if(fb.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("facebook");
			}
			
			if(back.GetScreenRect().Contains(Input.mousePosition))
			{				
				// Moves the panel to x -1.5, off the left edge, and returns the title to y 0.54.
				// SendMessage needs a MenuIn method on Menu to receive it.
				iTween.MoveTo(lsettings,iTween.Hash("x",-1.5f,"easeType",iTween.EaseType.easeOutSine));
				iTween.MoveTo(mtitle,iTween.Hash("y",0.54f,"easeType",iTween.EaseType.easeOutSine));
				Menu.gameObject.SendMessage("MenuIn");	
			}
		}
	}
}
