// Stand-in for the Unity player loop and its static services: the frame loop, scene loading
// (Application, SceneManager), Time, Input, Screen, PlayerPrefs, Resources, Debug, RenderSettings.
// Engine is what a host uses to drive it: register scenes, step frames, set touches and keys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static string pendingScene;
		public static int frameCount;
		/// <summary>Each sound played since the host last took them: "object: clip".</summary>
		public static readonly List<string> soundsPlayed = new List<string>();
		public static bool quitRequested;

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }
		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

		/// <summary>Drops every object and all state, as a new start of the player.</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			pendingScene = null;
			Physics.Reset();
			Resources.assets.Clear();
			soundsPlayed.Clear();
			Input.Clear();
			Time.timeScale = 1;
			frameCount = 0;
			quitRequested = false;
		}

		/// <summary>Builds a scene at once, dropping what is not kept by DontDestroyOnLoad.</summary>
		public static void LoadSceneNow(string name)
		{
			foreach (GameObject o in objects.ToList())
				if (!o.transform.root.gameObject.keepOnLoad) Drop(o);
			Application.loadedLevelName = name;
			scenes[name]();
		}

		public static void Frame()
		{
			Time.deltaTime = Time.timeScale / 60f;
			for (int pass = 0; pass < 10; pass++)
			{
				var toStart = Behaviours<MonoBehaviour>().Where(b => !b.started).ToList();
				if (toStart.Count == 0) break;
				foreach (MonoBehaviour b in toStart)
				{
					b.started = true;
					b.SendMessage("Start");
				}
			}
			foreach (MonoBehaviour b in Behaviours<MonoBehaviour>().Where(b => b.started).ToList())
				if (!b.destroyed) b.SendMessage("Update");
			foreach (Animator a in Behaviours<Animator>().ToList()) a.Step();
			Physics.Step();
			foreach (Object o in destroyQueue.ToList())
			{
				if (o is GameObject g) Drop(g);
				else if (o is Component c) { c.gameObject.components.Remove(c); c.destroyed = true; }
			}
			destroyQueue.Clear();
			Input.EndFrame();
			frameCount++;
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				LoadSceneNow(name);
			}
		}

		static IEnumerable<T> Behaviours<T>() where T : Behaviour
		{
			return Active<T>().Where(b => b.enabled);
		}
		/// <summary>The components of that kind on the scene's active objects.</summary>
		internal static IEnumerable<T> Active<T>() where T : Component
		{
			return objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components.OfType<T>());
		}

		/// <summary>Takes an object and its children out of the scene for good.</summary>
		internal static void Drop(GameObject o)
		{
			foreach (Transform child in o.transform.children.ToList()) Drop(child.gameObject);
			o.destroyed = true;
			foreach (Component c in o.components) c.destroyed = true;
			o.transform.parent = null;
			objects.Remove(o);
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static void LoadLevel(string name) { SceneManager.LoadScene(name); }
		public static void Quit() { Engine.quitRequested = true; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum KeyCode { Escape }

	public struct Touch
	{
		public int fingerId;
		public Vector3 position;
		public Vector3 deltaPosition;
	}

	public static class Input
	{
		static readonly List<Touch> down = new List<Touch>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static int touchCount { get { return down.Count; } }
		public static Touch[] touches { get { return down.ToArray(); } }
		public static Vector3 mousePosition { get { return down.Count > 0 ? down[0].position : Vector3.zero; } }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }

		/// <summary>Puts finger id down at (x, y), or moves it there; deltaPosition is the move.</summary>
		public static void SetTouch(int id, float x, float y)
		{
			int i = down.FindIndex(t => t.fingerId == id);
			var touch = new Touch { fingerId = id, position = new Vector3(x, y) };
			if (i < 0) down.Add(touch);
			else
			{
				touch.deltaPosition = touch.position - down[i].position;
				down[i] = touch;
			}
		}
		public static void ReleaseTouch(int id) { down.RemoveAll(t => t.fingerId == id); }
		/// <summary>The key is down during the next frame.</summary>
		public static void PressKey(KeyCode key) { keys.Add(key); }
		internal static void EndFrame()
		{
			keys.Clear();
			for (int i = 0; i < down.Count; i++) down[i] = new Touch { fingerId = down[i].fingerId, position = down[i].position };
		}
		internal static void Clear() { down.Clear(); keys.Clear(); }
	}

	/// <summary>Integers kept in a text file ("key value" a line) in the working folder.</summary>
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(path))
						foreach (string line in File.ReadAllLines(path))
						{
							string[] parts = line.Split(' ');
							if (parts.Length == 2 && int.TryParse(parts[1], out int v)) values[parts[0]] = v;
						}
				}
				return values;
			}
		}
		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values.TryGetValue(key, out int v) ? v : defaultValue;
		}
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void DeleteAll() { Values.Clear(); }
		public static IEnumerable<KeyValuePair<string, int>> All { get { return Values.OrderBy(p => p.Key, StringComparer.Ordinal); } }
		public static void Save() { File.WriteAllLines(path, Values.Select(p => p.Key + " " + p.Value)); }
	}

	/// <summary>What the host registered under a name, else null.</summary>
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static Object Load(string path) { return assets.TryGetValue(path, out Object o) ? o : null; }
		/// <summary>Registers an asset; a GameObject becomes a prefab, out of the scene.</summary>
		public static void Register(string path, Object asset)
		{
			if (asset is GameObject g) Prefab(g);
			assets[path] = asset;
		}
		static void Prefab(GameObject g)
		{
			Engine.objects.Remove(g);
			foreach (Transform child in g.transform.children) Prefab(child.gameObject);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogException(Exception exception) { Console.Error.WriteLine(exception); }
	}

	public static class RenderSettings
	{
		public static float ambientIntensity = 1;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene is built at the end of the frame.</summary>
		public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
	}
}
