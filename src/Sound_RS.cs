/*
 * Toggles sound with a GUITexture button: a press must both begin and end inside Button's rect to
 * flip the static Sound flag and set AudioListener volume to 0 or 1. Every frame the attached
 * GUITexture shows the texture matching Sound.
 */
using UnityEngine;

public class Sound_RS : MonoBehaviour {

	public GUITexture Button;
	public Texture Sound_Off_Texture, Sound_On_Texture;
	public static bool Sound = true;
	
	bool Is_Button;
	
	// Use this for initialization
	void Start () {
		// Any listener volume above 0 counts as on, so the flag matches the global volume.
		Sound = AudioListener.volume > 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetMouseButtonDown(0))
		{
			MovementControl(Input.mousePosition);	
		}
		
		
		
		if (Input.GetMouseButtonUp(0)) // Touch is Ended
		{
			MovementControl2(Input.mousePosition);
		}
		
		
		
		if(Sound == false)
		{
			guiTexture.texture = Sound_Off_Texture;
		}
		else
		{
			guiTexture.texture = Sound_On_Texture;
		}
	}
	
	
	void MovementControl (Vector2 position) 
	{
		if (Button.GetScreenRect().Contains(position)) 
		{
			Is_Button = true;
		}
	}
	
	
	
	void MovementControl2 (Vector2 position) 
	{
		if (Button.GetScreenRect().Contains(position) && Is_Button == true) 
		{
			
			
			if(Sound == true)
			{
				Sound = false;
				guiTexture.texture = Sound_Off_Texture;
				AudioListener.volume = 0f;
				print("Sound Off");
				
				
			}
			else
			{
				Sound = true;
				guiTexture.texture = Sound_On_Texture;
				AudioListener.volume = 1f;
				print("Sound On");
				
			}
		}
		// Cleared on every release, so pressing outside and releasing inside does nothing.
		Is_Button = false;	
	}
}
