// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Debug (writes to Engine.Log) and Gizmos (does nothing).
using System;

namespace UnityEngine
{
	/// <summary>Log lines go to Engine.Log (and the console when Engine.Echo).</summary>
	public static class Debug
	{
		static string Text(object message) { return message == null ? "Null" : message.ToString(); }

		public static void Log(object message) { Engine.Write(Text(message)); }
	}

	/// <summary>Editor drawing helpers: nothing is drawn.</summary>
	public static class Gizmos
	{
		public static Color color = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
