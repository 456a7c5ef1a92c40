/*
 * At Start, finds the Finish, Start and BikeCount objects by name and hides Finish; any collider
 * entering this trigger shows Finish and hides the other two.
 */
using UnityEngine;

public class MidCheck : MonoBehaviour {
	GameObject FinishBoard;
	GameObject StatrBoard;
	GameObject BikeCount;
	// Use this for initialization
	void Start () {
		// GameObject.Find only returns active objects, so all three must be active when Start
		// runs.
		FinishBoard = GameObject.Find("Finish").gameObject;
		FinishBoard.gameObject.SetActive(false); 
		StatrBoard = GameObject.Find("Start").gameObject;
		BikeCount = GameObject.Find("BikeCount").gameObject;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider Obj){
		print("Triggerd");
		FinishBoard.gameObject.SetActive(true);
		StatrBoard.gameObject.SetActive(false);
		BikeCount.gameObject.SetActive(false);
	}
}
