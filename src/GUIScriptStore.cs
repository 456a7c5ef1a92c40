using UnityEngine;

public class GUIScriptStore : MonoBehaviour {

	public GUITexture[] MyGUITextures;
	
	
	float GUIPageWidth = 1280f;			//Do not Edit unless you are changing the coding  in the page
	float GUIPageHeight = 800f;			//'Do not Edit unless are changing the coding  in the page
	
	float GUITextureHeight;
	float GUITextureWidth;
	string TextureSourePath;
	
	
	void Start () 
	{
		for(var a=0; a<MyGUITextures.Length;a++)
		{
			GuiTextureSizer(MyGUITextures[a]); 
		}
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		 
	}
	
	void GuiTextureSizer(GUITexture GUITextureName)

	{
		GUITextureName.pixelInset = new Rect(0, 0, (Screen.width*(GUITextureName.texture.width/GUIPageWidth)),(Screen.height*(GUITextureName.texture.height/GUIPageHeight)));
		
		
	}
}
