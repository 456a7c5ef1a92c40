using UnityEngine;


public class GUIUtils : MonoBehaviour {

	static float GUIPageWidth = 1280f;
	static float GUIPageHeight = 800f;

	/// <summary>
	/// Finds the object of that name and sizes its GUITexture from the 1280x800 page to the screen.
	/// </summary>
	public static GUITexture FindAndFit(string name)
	{
		GUITexture GUITextureName = GameObject.Find(name).guiTexture;
		GUITextureName.pixelInset = new Rect(0, 0, (Screen.width*(GUITextureName.texture.width/GUIPageWidth)),(Screen.height*(GUITextureName.texture.height/GUIPageHeight)));
		return GUITextureName;
	}
}
