// Stand-ins for the racing kit (RacingGameKit.Race_Camera, RaceUIMobileSample), the bike kit
// (MotorGUI, MotorControl) and EasyFlow (EasyflowObject): only what the game scripts touch. No
// physics or driving here; the race clock counts and the player logs the messages it is sent.
using System.Globalization;
using UnityEngine;

namespace RacingGameKit
{
	public class Race_Camera : MonoBehaviour
	{
		public class CameraSettings { public float RotationDamping = 2; }
		public class FOVSettings { public bool Enabled; }

		public Transform target;
		public CameraSettings GameCameraSettings = new CameraSettings();
		public FOVSettings DynamicFOVSettings = new FOVSettings();
	}
}

public class RaceUIMobileSample : MonoBehaviour
{
	/// <summary>The race clock as text, counted from Start.</summary>
	public static string time = "";
	float startTime;

	void Start() { startTime = Time.time; }

	void Update()
	{
		float t = Time.time - startTime;
		time = string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00.00}", (int)(t / 60), t % 60);
	}
}

public class MotorGUI : MonoBehaviour { }

public class MotorControl : MonoBehaviour
{
	public static int score;

	void YouWin() { print("MotorControl: YouWin"); }
	void YouLose() { print("MotorControl: YouLose"); }
	void PlayerPosition() { print("MotorControl: PlayerPosition"); }
}

public class EasyflowObject : MonoBehaviour { }
