/*
 * A lone static int that no scene load or reset clears.
 */
using UnityEngine;


public class BikeSelection : MonoBehaviour {

	public static int levelselected;
}
