using UnityEngine;
using System.Collections;

public class LoadingGame : MonoBehaviour 
{
		
	// Use this for initialization
	void Start () 
	{
		StartCoroutine("LoadGame", 1);
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	
	IEnumerator LoadGame()
	{
		yield return new WaitForSeconds(1);
		// Always goes to the menu scene one second after Start.
		Application.LoadLevel("Menu_2015New");
	}
}
