// Stand-in for the Unity engine's sound, light and render types. Nothing is heard or drawn: an
// AudioSource remembers what it played, and a clip "plays" for its length in frames of 1/60 s.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A blank placeholder clip lasts one second.</summary>
	public class AudioClip : Object
	{
		public float length = 1;
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public bool loop;
		[System.NonSerialized] public readonly List<string> played = new List<string>();
		[System.NonSerialized] int playingUntil = -1;
		[System.NonSerialized] bool looping;

		public bool isPlaying { get { return looping || Engine.frameCount < playingUntil; } }

		public void PlayOneShot(AudioClip clip, float volumeScale = 1)
		{
			if (clip == null) return;
			Played(clip);
			playingUntil = System.Math.Max(playingUntil, Engine.frameCount + (int)(clip.length * 60));
		}
		public void Play()
		{
			if (clip == null) return;
			Played(clip);
			looping = loop;
			playingUntil = Engine.frameCount + (int)(clip.length * 60);
		}
		public void Stop()
		{
			looping = false;
			playingUntil = -1;
		}
		void Played(AudioClip clip)
		{
			played.Add(clip.name);
			Engine.soundsPlayed.Add(name + ": " + clip.name);
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class Material
	{
		public Texture mainTexture;
	}

	/// <summary>Each renderer, copies included, gets its own material, as reading .material does
	/// in Unity.</summary>
	public class Renderer : Component
	{
		[System.NonSerialized] Material own;
		public Material material { get { return own ?? (own = new Material()); } }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
	}
}
