using UnityEngine;

public class MoreGamesBtn : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			// Ignores presses while the more-games view shows; only a press inside this texture
			// acts.
			if(!WebViewTest.ismoreGamesShowing){
				if(guiTexture.GetScreenRect().Contains(Input.mousePosition)){
					gameConfigs.moreGames();
					print("Thi is a Button");	
				}
			}
		}
	}
}
