using UnityEngine;

public class PlayAreaController : MonoBehaviour {
	public GameObject[] PlayAreaTextures;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Every array entry must be assigned; a null slot throws and leaves later entries unchanged.
	/// </summary>
	public void On_Textures(){
		
		for (int i = 0; i < PlayAreaTextures.Length; i++) {
			PlayAreaTextures[i].gameObject.SetActive(true);
		}
		
		}
	public void Off_Textures(){
		
		for (int i = 0; i < PlayAreaTextures.Length; i++) {
			PlayAreaTextures[i].gameObject.SetActive(false);
		}
	}
}
