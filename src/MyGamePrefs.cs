/*
 * Holds two static strings, MenuIn and LevelSelIn, read by class name.
 */
using UnityEngine;


public class MyGamePrefs : MonoBehaviour {

	public static string MenuIn = "false1";
	public static string LevelSelIn = "false2";
}
