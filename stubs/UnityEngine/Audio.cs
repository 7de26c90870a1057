// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: AudioClip, AudioSource (no sound: they remember what was
// played).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Named placeholder of a sound.</summary>
	public class AudioClip : Object
	{
		public AudioClip() { }
	}

	/// <summary>
	/// Remembers what it plays: clip, loop, volume, isPlaying (Play/Stop), and every clip started by
	/// Play or PlayOneShot in Played (oldest first).
	/// </summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		[NoCopy] bool playing;
		/// <summary>Every clip played (Play or PlayOneShot), oldest first.</summary>
		[NoCopy] public List<AudioClip> Played = new List<AudioClip>();

		public bool isPlaying { get { return playing; } }
		/// <summary>The last clip given to PlayOneShot.</summary>
		public AudioClip LastOneShot { get; private set; }

		public void Play()
		{
			playing = clip != null;
			if (clip != null) Played.Add(clip);
		}
		public void Stop() { playing = false; }
		public void PlayOneShot(AudioClip c) { PlayOneShot(c, 1f); }
		public void PlayOneShot(AudioClip c, float volumeScale)
		{
			if (c == null) return;
			LastOneShot = c;
			Played.Add(c);
		}
	}
}
