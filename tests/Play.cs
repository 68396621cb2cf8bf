using System.IO;
using Host;
using UnityEngine;
using Xunit;

// The engine stand-in is global state (scene, time, input), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Starts the game from the host's logo scene on fresh PlayerPrefs and types the
	/// host's commands; returns what they printed.</summary>
	public static class Play
	{
		public static string Start(params string[] lines)
		{
			System.Console.SetError(TextWriter.Null);
			PlayerPrefs.DeleteAll();
			Scenes.Start();
			return Type(lines);
		}
		public static string Type(params string[] lines)
		{
			var output = new StringWriter();
			System.Console.SetOut(output);
			foreach (string line in lines) Commands.Run(line, output);
			return output.ToString();
		}
		/// <summary>From the logo to the menu.</summary>
		public static string Menu(params string[] lines)
		{
			return Start("frames 200") + Type(lines);
		}
		/// <summary>From the menu into the chosen stage, with the task screen up.</summary>
		public static string Level(params string[] lines)
		{
			return Menu("press levelHolder StartRace", "frames 2") + Type(lines);
		}
		public static T Get<T>(string name) where T : class
		{
			return GameObject.Find(name).GetComponent<T>();
		}
	}
}
