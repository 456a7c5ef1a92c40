/*
 * Three static ints, each 0 until set, that are kept across scene loads.
 */
using UnityEngine;


public class mynewmeu : MonoBehaviour {

	public static int levelstoopen;
	public static int LevelNum;
	public static int numbers;
}
