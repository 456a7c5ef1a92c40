/*
 * Cycles MyGUITexture through MyTextures entries 0, 1 and 2, waiting Speed_Anim seconds before
 * each swap, then repeats forever.
 */
using UnityEngine;
using System.Collections;

public class GUIAnim : MonoBehaviour {
	
	
	public GUITexture MyGUITexture;
	/// <summary>
	/// Needs at least three entries, since indices 0 to 2 are read.
	/// </summary>
	public Texture[] MyTextures;
	
	public float Speed_Anim;

	// Use this for initialization
	void Start () {
		StartCoroutine ("GUIAniamator");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator GUIAniamator()
	{
		yield return new WaitForSeconds(Speed_Anim);
		MyGUITexture.texture = MyTextures[0];
		yield return new WaitForSeconds(Speed_Anim);
		MyGUITexture.texture = MyTextures[1];
		yield return new WaitForSeconds(Speed_Anim);
		MyGUITexture.texture = MyTextures[2];
		yield return new WaitForSeconds(0);
		// Each pass starts a fresh coroutine by name instead of looping.
		StartCoroutine ("GUIAniamator");
		

	}
	
}
