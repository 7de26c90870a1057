// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: the immediate-mode GUI (nothing is drawn; each call is recorded into
// Engine.Gui) and GUIStyle.
using System;

namespace UnityEngine
{
	/// <summary>One IMGUI call of the last OnGUI pass. Rect is in GUI coordinates (y from the top).</summary>
	public class GuiCall
	{
		public string Kind;
		public Rect Rect;
		public string Text;
		public GUIStyle Style;
		/// <summary>GUI.color at the time of the call.</summary>
		public Color Color;
		/// <summary>The texture (DrawTexture, DrawTextureWithTexCoords), else null.</summary>
		public Texture Texture;
		/// <summary>GUI.depth at the time of the call.</summary>
		public int Depth;
		/// <summary>Type name of the script whose OnGUI made the call.</summary>
		public string Owner;

		public override string ToString()
		{
			return Kind + " " + Rect + (string.IsNullOrEmpty(Text) ? "" : " \"" + Text + "\"");
		}
	}

	/// <summary>
	/// Box, Label, Button, DrawTexture, DrawTextureWithTexCoords: recorded into Engine.Gui. Button is
	/// true in the frame whose mouse release (Engine.MouseUp) falls inside its rect. color, enabled
	/// and depth are reset before each script's OnGUI.
	/// </summary>
	public static class GUI
	{
		public static Color color = Color.white;
		public static Color backgroundColor = Color.white;
		public static Color contentColor = Color.white;
		public static bool enabled = true;
		public static int depth;
		static string owner;

		internal static void BeginScript(MonoBehaviour mb)
		{
			color = backgroundColor = contentColor = Color.white;
			enabled = true;
			depth = 0;
			owner = mb != null ? mb.GetType().Name : null;
		}

		static void Record(string kind, Rect r, string text, GUIStyle style, Texture tex)
		{
			Engine.Gui.Add(new GuiCall { Kind = kind, Rect = r, Text = text, Style = style, Color = color, Texture = tex, Depth = depth, Owner = owner });
		}

		static bool Released(Rect r)
		{
			if (!enabled || !Input.mouseUp) return false;
			return r.Contains(new Vector2(Input.mouseUpAt.x, Screen.height - Input.mouseUpAt.y));
		}

		public static void Box(Rect position, string text) { Record("Box", position, text, null, null); }
		public static void Box(Rect position, string text, GUIStyle style) { Record("Box", position, text, style, null); }

		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, style, null); }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("Button", position, text, style, null);
			return Released(position);
		}

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
		{
			Record("DrawTextureWithTexCoords", position, texCoords.ToString(), null, image);
		}
	}

	/// <summary>Look of one state of a style.</summary>
	[Serializable]
	public class GUIStyleState
	{
		public Texture2D background;
	}

	/// <summary>Look of an IMGUI element (kept, not drawn).</summary>
	[Serializable]
	public class GUIStyle
	{
		public string name = "";
		public Font font;
		public int fontSize;
		[SerializeField] GUIStyleState m_Normal = new GUIStyleState();
		[SerializeField] GUIStyleState m_Active = new GUIStyleState();

		public GUIStyleState normal { get { return m_Normal; } set { m_Normal = value; } }
		public GUIStyleState active { get { return m_Active; } set { m_Active = value; } }

		public override string ToString() { return "GUIStyle '" + name + "'"; }
	}
}
