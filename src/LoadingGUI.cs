using UnityEngine;

public class LoadingGUI : MonoBehaviour {
	
	public GUITexture LoadingTex;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reapplied every frame so the image keeps covering the whole screen.
		LoadingTex.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
	}
}
