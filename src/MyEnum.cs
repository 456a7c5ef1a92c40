/*
 * Holds static strings: two single names and an array of ten, UnLckdBike1 to UnLckdBike10, at
 * indices 0 to 9.
 */
using UnityEngine;


public class MyEnum : MonoBehaviour {

	public static string UnLckdLevels = "UnLckdLevels";
	public static string TotalMoney = "TotalMoney";
	public static string[] UnLckdBikes = {"UnLckdBike1", "UnLckdBike2", "UnLckdBike3", "UnLckdBike4", "UnLckdBike5", "UnLckdBike6", "UnLckdBike7", "UnLckdBike8", "UnLckdBike9", "UnLckdBike10"};
}
