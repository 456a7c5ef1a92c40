/*
 * Carries one static int that stays untouched when scenes load or the world resets.
 */
using UnityEngine;


public class Bikeinlevel : MonoBehaviour {

	public static int newb;
}
