using UnityEngine;

/// <summary>
/// Empty component with no behaviour; the class name Score does not match the file name.
/// </summary>
public class Score : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
