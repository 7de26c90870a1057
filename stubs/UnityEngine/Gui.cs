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
		public static GUISkin skin = new GUISkin();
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
		public static void Box(Rect position, Texture image) { Record("Box", position, null, null, image); }
		public static void Box(Rect position, Texture image, GUIStyle style) { Record("Box", position, null, style, image); }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { Record("Box", position, content?.text, style, content?.image); }

		public static void Label(Rect position, string text) { Record("Label", position, text, null, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, style, null); }
		public static void Label(Rect position, Texture image) { Record("Label", position, null, null, image); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Record("Label", position, content?.text, style, content?.image); }

		public static bool Button(Rect position, string text) { return Button(position, text, null); }
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("Button", position, text, style, null);
			return Released(position);
		}
		public static bool Button(Rect position, Texture image) { return Button(position, image, null); }
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			Record("Button", position, null, style, image);
			return Released(position);
		}
		public static bool Button(Rect position, GUIContent content, GUIStyle style)
		{
			Record("Button", position, content?.text, style, content?.image);
			return Released(position);
		}

		public static void DrawTexture(Rect position, Texture image) { Record("DrawTexture", position, null, null, image); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { Record("DrawTexture", position, null, null, image); }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
		{
			Record("DrawTextureWithTexCoords", position, texCoords.ToString(), null, image);
		}
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend)
		{
			DrawTextureWithTexCoords(position, image, texCoords);
		}
	}

	public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }
	public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
	public enum TextAnchor { UpperLeft = 0, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	/// <summary>Text and/or image of an IMGUI element.</summary>
	public class GUIContent
	{
		public string text;
		public Texture image;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
	}

	/// <summary>Look of one state of a style.</summary>
	[Serializable]
	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	/// <summary>Look of an IMGUI element (kept, not drawn).</summary>
	[Serializable]
	public class GUIStyle
	{
		public string name = "";
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap;
		public bool richText = true;
		public bool stretchWidth = true;
		public bool stretchHeight;
		public float fixedWidth;
		public float fixedHeight;
		[SerializeField] GUIStyleState m_Normal = new GUIStyleState();
		[SerializeField] GUIStyleState m_Hover = new GUIStyleState();
		[SerializeField] GUIStyleState m_Active = new GUIStyleState();
		[SerializeField] GUIStyleState m_Focused = new GUIStyleState();
		[SerializeField] GUIStyleState m_OnNormal = new GUIStyleState();
		[SerializeField] GUIStyleState m_OnHover = new GUIStyleState();
		[SerializeField] GUIStyleState m_OnActive = new GUIStyleState();

		public GUIStyle() { }
		/// <summary>A copy of another style (states copied too).</summary>
		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			name = other.name;
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			alignment = other.alignment;
			wordWrap = other.wordWrap;
			richText = other.richText;
			m_Normal = Copy(other.m_Normal);
			m_Hover = Copy(other.m_Hover);
			m_Active = Copy(other.m_Active);
			m_Focused = Copy(other.m_Focused);
			m_OnNormal = Copy(other.m_OnNormal);
			m_OnHover = Copy(other.m_OnHover);
			m_OnActive = Copy(other.m_OnActive);
		}
		static GUIStyleState Copy(GUIStyleState s) { return new GUIStyleState { background = s.background, textColor = s.textColor }; }

		public GUIStyleState normal { get { return m_Normal; } set { m_Normal = value; } }
		public GUIStyleState hover { get { return m_Hover; } set { m_Hover = value; } }
		public GUIStyleState active { get { return m_Active; } set { m_Active = value; } }
		public GUIStyleState focused { get { return m_Focused; } set { m_Focused = value; } }
		public GUIStyleState onNormal { get { return m_OnNormal; } set { m_OnNormal = value; } }
		public GUIStyleState onHover { get { return m_OnHover; } set { m_OnHover = value; } }
		public GUIStyleState onActive { get { return m_OnActive; } set { m_OnActive = value; } }

		public static GUIStyle none { get { return new GUIStyle(); } }
		public override string ToString() { return "GUIStyle '" + name + "'"; }
	}

	public class GUISkin
	{
		public Font font;
		public GUIStyle box = new GUIStyle();
		public GUIStyle label = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}
}
