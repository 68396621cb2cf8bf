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
			UnityEngine.Random.generator = new System.Random(7);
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
		/// <summary>From the logo to the menu, with the highest unlocked stage given.</summary>
		public static string Menu(int playerLevel = 0)
		{
			Start();
			PlayerPrefs.SetInt("playerLevel", playerLevel);
			return Type("frames 200");
		}
		/// <summary>Into that stage from the menu, with the task screen up.</summary>
		public static string Level(int playerLevel = 0)
		{
			return Menu(playerLevel) + Type("press levelHolder StartRace", "frames 2");
		}
		/// <summary>Into that stage with play started and the lever in drive.</summary>
		public static void Drive(int playerLevel = 0)
		{
			Level(playerLevel);
			Go();
		}
		/// <summary>Closes the task screen and puts the lever in drive.</summary>
		public static void Go()
		{
			Type("press taskScreen makeTrue", "drag vites 0.9", "frames 1");
		}
		public static T Get<T>(string name) where T : class
		{
			return GameObject.Find(name).GetComponent<T>();
		}
		public static ForMobilePhones Car { get { return Get<ForMobilePhones>("playerCar"); } }
		/// <summary>Stops the car in the goal lot at that heading (a touch of gas, then the
		/// brake, as a player arrives) and runs the frames the park goal needs.</summary>
		public static string Park(float heading)
		{
			Type("touch 1 1140 100", "frames 1", "release 1", "touch 2 950 100", "frames 3", "release 2");
			Vector3 goal = GameObject.Find("goal").transform.position;
			Place(goal.x, goal.z, heading);
			return Type("frames 30", "show");
		}
		/// <summary>Puts the player car where the player would have driven it.</summary>
		public static void Place(float x, float z, float heading)
		{
			GameObject.Find("playerCar").transform.position = new Vector3(x, 0, z);
			GameObject.Find("playerCar").transform.eulerAngles = new Vector3(0, heading, 0);
		}
	}
}
