// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Input (fed by the host through Engine), Touch, TouchPhase, KeyCode.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Mouse, keys, scroll wheel and touches as the host set them for this frame. Button down/up
	/// are true only in the frame after the host reported them.
	/// </summary>
	public static class Input
	{
		internal static Vector3 mouse;
		internal static bool mouseHeld, mouseDown, mouseUp;
		internal static Vector3 mouseUpAt;
		internal static float scroll;
		internal static Touch[] touchList = new Touch[0];
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		internal static void Reset()
		{
			mouse = Vector3.zero;
			mouseHeld = mouseDown = mouseUp = false;
			mouseUpAt = Vector3.zero;
			scroll = 0;
			touchList = new Touch[0];
			held.Clear();
		}

		/// <summary>Clears what lasts one frame only.</summary>
		internal static void EndFrame()
		{
			mouseDown = mouseUp = false;
			scroll = 0;
			touchList = new Touch[0];
		}

		public static Vector3 mousePosition { get { return mouse; } }

		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }

		public static bool GetKey(KeyCode key) { return held.Contains(key) || (key == KeyCode.Mouse0 && mouseHeld); }

		/// <summary>"Mouse ScrollWheel" gives the host's scroll for this frame; other axes 0.</summary>
		public static float GetAxis(string axisName) { return axisName == "Mouse ScrollWheel" ? scroll : 0f; }

		public static int touchCount { get { return touchList.Length; } }
		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	/// <summary>One finger on the screen (position in pixels, y up).</summary>
	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
		Menu = 319,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
	}
}
