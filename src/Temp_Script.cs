using UnityEngine;

public class Temp_Script : MonoBehaviour {

	/// <summary>
	/// Public flags are set from the Inspector; Is_Temp defaults to true.
	/// </summary>
	public bool Is_BallNull;
	public bool Is_Temp = true;
	void Start () 
	{
		
	}
	// Update is called once per frame
	void Update () 
	{
		if(Is_Temp)
		{
		}
	}
	
	
}
