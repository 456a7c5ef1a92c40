using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example's host as a player at the keyboard would, and keeps what the game prints.</summary>
static class Play
{
	static StringWriter output;

	public static void Start(string scene)
	{
		output = new StringWriter();
		Console.SetOut(output);
		Host.Start(scene);
	}

	/// <summary>Carries out the commands and returns what they printed.</summary>
	public static string Run(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands) Host.Run(command);
		return output.ToString().Substring(from);
	}

	public static GameObject Obj(string name) { return Host.Lookup(name); }
	public static Vector3 Pos(string name) { return Obj(name).transform.position; }
	public static float Alpha(string name) { return Obj(name).guiTexture.color.a; }
	public static string Texture(string name) { return Obj(name).guiTexture.texture.name; }
}
