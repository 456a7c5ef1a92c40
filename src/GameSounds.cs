using UnityEngine;

public class GameSounds : MonoBehaviour {

	public static GameSounds am;
	
	public GameObject Sound_Button;
	public GameObject Sound_Menu;
	public GameObject Sound_Slide;
	public GameObject Sound_Crash;
	public GameObject Sound_AftrCrash;

	// Use this for initialization
	void Start () 
	{	
		// Static handle to the most recent instance; another GameSounds would overwrite it.
		am = this;
		
		// Menu music starts one second after Start.
		Invoke("PlayMenuSound",1);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	
	void PlayMenuSound(){
		Sound_Menu.audio.Play();
	}
	
}
