using UnityEngine;

public class Loading1 : MonoBehaviour 
{
	public GUITexture loading_Gui;
	Vector3 loading_Gui_Pos = new Vector3(0, 0, 5);
	public static string levelName = string.Empty;
	
	float buildTextureWidth = 1280f;
	float buildTextureHeight = 800f;
	bool loadQueued;
	
	

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		GuiTextureResizer(loading_Gui, buildTextureWidth, buildTextureHeight);
		loading_Gui.transform.position = loading_Gui_Pos;

		// Once the level is fully streamed this is true every frame, so LoadLevel is scheduled
		// only the first time.
		if (!loadQueued && Application.GetStreamProgressForLevel(levelName) == 1) 
		{
			loadQueued = true;
			Invoke("LoadLevel",2);
		}
	}
	
	void LoadLevel()
	{
		Application.LoadLevel(levelName);
	}
	
	void GuiTextureResizer(GUITexture guiTextureName, float textureWidth, float textureHeight)
	{
		// Both sizes passed here are 1280 by 800, so the texture always fills the screen, e.g.
		// 1920x1080 gives 1920x1080.
		guiTextureName.pixelInset = new Rect(0, 0, (Screen.width*(textureWidth/buildTextureWidth)), (Screen.height*(textureHeight/buildTextureHeight)));
	}
}
