// Part of the console host that plays the engine's part: boots the game and runs typed commands from stdin.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		string prefs = Environment.GetEnvironmentVariable("GAME_PREFS");
		if (string.IsNullOrEmpty(prefs))
			prefs = Path.Combine(AppContext.BaseDirectory, "player.prefs");
		Host.Boot(prefs, args.Length > 0 ? int.Parse(args[0]) : 33);
		foreach (string logged in Engine.Log)
			Console.WriteLine(logged);
		Engine.Echo = true;
		Console.WriteLine("scene " + Application.loadedLevel + " ready; type show, click NAME, tap X Y, ... or quit");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim() == "quit")
				break;
			string output = Host.Run(line);
			if (output != "")
				Console.WriteLine(output);
		}
		Host.Run("quit");
	}
}
