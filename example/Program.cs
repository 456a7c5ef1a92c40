using System;

/// <summary>Starts the game at the first scene (or the one named) and carries out each line typed on standard input.</summary>
public static class Program
{
	public static void Main(string[] args)
	{
		if (!Host.Start(args.Length > 0 ? args[0] : "Loading")) return;
		string line;
		while ((line = Console.ReadLine()) != null) Host.Run(line);
	}
}
