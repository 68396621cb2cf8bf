// The start of the game: reads the player's input as typed lines until the end of standard input,
// then saves PlayerPrefs, as the Unity player would on exit.
using System;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		public static void Main()
		{
			Scenes.Start();
			string line;
			while ((line = Console.ReadLine()) != null && !Engine.quitRequested)
				Commands.Run(line, Console.Out);
			PlayerPrefs.Save();
		}
	}
}
