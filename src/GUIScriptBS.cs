using UnityEngine;

public class GUIScriptBS : MonoBehaviour 
{

	public GUITexture[] MyGUITextures;
	
	public GUIText[] MyGUIText;
	
	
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
		
		for(var b=0; b<MyGUIText.Length;b++)
		{
			MyGUIText[b].fontSize = Screen.width/45;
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
