// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Time, Screen, Application.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Frame time, advanced by Engine.Step(dt): deltaTime = dt * timeScale; time and
	/// timeSinceLevelLoad are scaled; realtimeSinceStartup is not. timeSinceLevelLoad is the time the
	/// frame started since the level finished loading: 0 in the first frame after a load, then it
	/// grows by deltaTime each frame.
	/// </summary>
	public static class Time
	{
		internal static double timeD;
		internal static double levelTimeD;
		/// <summary>A level was loaded at the end of the last frame: this frame starts at timeSinceLevelLoad 0.</summary>
		internal static bool levelFresh;
		internal static double realD;
		internal static float delta;
		internal static float unscaled;
		internal static float scale = 1f;
		internal static long frame;

		internal static void Reset()
		{
			timeD = levelTimeD = realD = 0;
			levelFresh = false;
			delta = unscaled = 0;
			scale = 1f;
			frame = 0;
		}

		public static float deltaTime { get { return delta; } }
		public static float time { get { return (float)timeD; } }
		public static float timeSinceLevelLoad { get { return (float)levelTimeD; } }
		public static float realtimeSinceStartup { get { return (float)realD; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;

		public static float timeScale
		{
			get { return scale; }
			set { scale = value < 0 ? 0 : value; }
		}
	}

	/// <summary>Screen size in pixels, set by the host (Screen.SetResolution).</summary>
	public static class Screen
	{
		static int w = 1280;
		static int h = 720;

		public static int width { get { return w; } }
		public static int height { get { return h; } }
		public static bool fullScreen { get; set; } = true;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			w = width;
			h = height;
			fullScreen = fullscreen;
		}
	}

	/// <summary>Levels (LoadLevel runs the host's scene builder at the end of the frame), OpenURL (logged), Quit.</summary>
	public static class Application
	{
		internal static int level;

		public static int loadedLevel { get { return level; } }

		/// <summary>Queued: at the end of this frame the scene goes (but DontDestroyOnLoad objects) and scene i is built.</summary>
		public static void LoadLevel(int index) { Runtime.pendingLevel = index; }

		public static void OpenURL(string url) { Engine.Write("OpenURL " + url); }
	}
}
