// Part of the console host that plays the engine's part: shared helpers, boot, typed commands, the screen as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// One simulated frame lasts 1/30 s; the wait command turns seconds into frames by dividing by
	/// this.
	/// </summary>
	const float Frame = 1f / 30f;
	/// <summary>
	/// Numbers are parsed and printed in the invariant culture, so the decimal separator is always
	/// '.' whatever the machine's locale.
	/// </summary>
	static readonly CultureInfo inv = CultureInfo.InvariantCulture;

	/// <summary>
	/// Makes a new object, parents it if a parent is given, and resets its local position to zero
	/// so it sits at the parent's origin.
	/// </summary>
	public static GameObject Make(string name, Transform parent = null, int layer = 0)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent;
		go.transform.localPosition = Vector3.zero;
		go.layer = layer;
		return go;
	}

	/// <summary>
	/// Calls the first overload and then sets the local position, which is relative to the parent
	/// when there is one.
	/// </summary>
	public static GameObject Make(string name, Vector3 position, Transform parent = null, int layer = 0)
	{
		GameObject go = Make(name, parent, layer);
		go.transform.localPosition = position;
		return go;
	}

	public static BoxCollider Box(GameObject go, Vector3 size)
	{
		BoxCollider box = go.AddComponent<BoxCollider>();
		box.size = size;
		return box;
	}

	// A fresh game: engine reset, scenes and assets registered, statics reset, persistent objects, first scene.
	public static void Boot(string prefsFile, int firstScene = 33)
	{
		Engine.Reset(prefsFile);
		Screen.SetResolution(1024, 768, true);
		Prefabs.Register();
		Menus.Register();
		Levels.Register();
		Engine.Reload(typeof(ServiceData).Assembly);
		Engine.Reload(typeof(UILabel).Assembly);
		Engine.Build(() => Ui.Build());
		Application.LoadLevel(firstScene);
		// The scene load takes effect during this step; Step sees loadedLevel change and runs a
		// second frame, so the first scene's objects have had Start before the music is tuned.
		Step();
		// The save object is made in the first scene in the game, so its music follows that scene.
		OptionsMenu.am.TuneMusic();
	}

	// One frame; when it loaded a scene, one more so the new objects have had Start.
	static void Step()
	{
		// The level is read before the frame, so a load that happens during that frame can be
		// detected.
		int level = Application.loadedLevel;
		Engine.Step(Frame);
		if (Application.loadedLevel != level)
			Engine.Step(Frame);
	}

	public static string Run(string command)
	{
		// Splits on whitespace into at most two parts, the command word and the rest; a blank line
		// or one starting with '#' does nothing.
		string[] w = command.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#"))
			return "";
		string rest = w.Length > 1 ? w[1].Trim() : "";
		// Each word after the command becomes a float, and a non-number becomes NaN so that
		// Numbers rejects it; for example, "tap 10 x" gives [10, NaN] and falls through to the
		// help text.
		float[] n = rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
			.Select(s => float.TryParse(s, NumberStyles.Float, inv, out float f) ? f : float.NaN).ToArray();
		switch (w[0])
		{
			case "click":
				GameObject go = Find(rest);
				if (go == null)
					return "no active object named " + rest;
				Collider c = go.GetComponent<Collider>();
				Collider2D c2 = go.GetComponent<Collider2D>();
				// A disabled 3D or 2D collider refuses the click, but an object with no collider
				// at all is still clicked.
				if ((c != null && !c.enabled) || (c2 != null && !c2.enabled))
					return rest + " cannot be clicked (collider disabled)";
				Engine.Click(go);
				Step();
				return "";
			case "tap":
				// Each break leaves the switch and ends at the help text at the bottom.
				if (!Numbers(n, 2)) break;
				Engine.MouseDown(n[0], n[1]);
				Step();
				Engine.MouseUp(n[0], n[1]);
				Step();
				return "";
			case "drag":
				if (!Numbers(n, 4)) break;
				Engine.MouseDown(n[0], n[1]);
				Step();
				// Ten evenly spaced moves end on the target; for a drag from 0,0 to 100,50 the
				// pointer goes to 10,5, then 20,10, and so on up to 100,50, before the button is
				// released there.
				for (int i = 1; i <= 10; i++)
				{
					Engine.MouseMove(n[0] + (n[2] - n[0]) * i / 10f, n[1] + (n[3] - n[1]) * i / 10f);
					Step();
				}
				Engine.MouseUp(n[2], n[3]);
				Step();
				return "";
			case "swipe":
				if (!Numbers(n, 4)) break;
				Vector2 from = new Vector2(n[0], n[1]), to = new Vector2(n[2], n[3]);
				Engine.Touches(Touch(TouchPhase.Began, from, Vector2.zero));
				Step();
				// The three Moved touches lie at 1/4, 2/4 and 3/4 of the way, each with a delta of
				// a quarter of the distance, and Ended lands on the target with the same delta.
				for (int i = 1; i <= 3; i++)
				{
					Engine.Touches(Touch(TouchPhase.Moved, Vector2.Lerp(from, to, i / 4f), (to - from) / 4f));
					Step();
				}
				Engine.Touches(Touch(TouchPhase.Ended, to, (to - from) / 4f));
				Step();
				return "";
			case "scroll":
				if (!Numbers(n, 1)) break;
				Engine.Scroll(n[0]);
				Step();
				return "";
			case "key":
				KeyCode key;
				if (!Enum.TryParse(rest, true, out key)) break;
				Engine.Key(key, true);
				Step();
				// No frame follows the release, so the scripts only see the key go up during the
				// next command's frames.
				Engine.Key(key, false);
				return "";
			case "wait":
				if (!Numbers(n, 1)) break;
				// Seconds are rounded to whole frames: 1 s gives 30 steps, and 0 or a negative
				// value gives none; a step that loads a scene adds one extra frame.
				for (int i = 0; i < Math.Round(n[0] / Frame); i++)
					Step();
				return "";
			case "show":
				return Show();
			case "quit":
				Engine.Quit();
				return "";
		}
		// Reached for an unknown command or for arguments that do not parse.
		return "? " + command + "\ncommands: click NAME (or PARENT/NAME), tap X Y, drag X1 Y1 X2 Y2, swipe X1 Y1 X2 Y2, scroll D, key escape, wait SECONDS, show, quit";
	}

	static bool Numbers(float[] n, int count)
	{
		// The count must match exactly, so "tap 1 2 3" is rejected rather than its extra number
		// ignored.
		return n.Length == count && n.All(f => !float.IsNaN(f));
	}

	static Touch Touch(TouchPhase phase, Vector2 position, Vector2 delta)
	{
		Touch t = new Touch();
		t.phase = phase;
		t.position = position;
		t.deltaPosition = delta;
		return t;
	}

	// The active object of that name, as GameObject.Find; "A/B" is a B whose parent is A.
	static GameObject Find(string path)
	{
		// A plain name goes to GameObject.Find; a path searches Engine.Objects for the first
		// active object whose own name and consecutive ancestors match the parts from last to
		// first.
		string[] parts = path.Split('/');
		if (parts.Length == 1)
			return GameObject.Find(path);
		return Engine.Objects.FirstOrDefault(go => go.activeInHierarchy && Matches(go.transform, parts, parts.Length - 1));
	}

	static bool Matches(Transform t, string[] parts, int i)
	{
		// A parent that runs out (null) before all parts are matched means the path is longer than
		// the hierarchy, and the match fails.
		if (t == null || t.name != parts[i])
			return false;
		return i == 0 || Matches(t.parent, parts, i - 1);
	}

	// The screen as text: scene, panels, UI widgets, map markers, IMGUI of the last frame, audio, save.
	public static string Show()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("scene " + Application.loadedLevel);
		if (Ui.Root)
		{
			PanelType[] panels = Ui.Root.GetComponentsInChildren<PanelType>();
			sb.AppendLine("panels: " + (panels.Length == 0 ? "none" : string.Join(", ", panels.Select(p => p.type.ToString()))));
			foreach (PanelType p in panels)
				Widgets(sb, p.transform, p.type.ToString());
		}
		// Every active object whose name starts with "arrow" is listed as parent/name, so arrows
		// with the same name under different parents can be told apart.
		string[] arrows = Engine.Objects.Where(go => go.name.StartsWith("arrow") && go.activeInHierarchy)
			.Select(go => go.transform.parent ? go.transform.parent.name + "/" + go.name : go.name).ToArray();
		if (arrows.Length > 0)
			sb.AppendLine("arrows: " + string.Join(", ", arrows));
		foreach (UITexture tex in UnityEngine.Object.FindObjectsOfType<UITexture>())
			sb.AppendLine("texture " + tex.name + " " + tex.width + "x" + tex.height);
		if (Camera.main)
			sb.AppendLine(string.Format(inv, "camera at {0:0.###},{1:0.###},{2:0.###}", Camera.main.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z));
		GameObject levels = GameObject.Find("Levels");
		if (levels && Camera.main)
		{
			List<string> marks = new List<string>();
			foreach (Transform marker in levels.transform)
			{
				Vector3 s = Camera.main.WorldToScreenPoint(marker.position);
				// Reports the first rating child that is active, in the order of Menus.Ratings, or
				// "-" when none is.
				GameObject shown = Menus.Ratings.Select(r => marker.Find(r)).Where(r => r && r.gameObject.activeSelf).Select(r => r.gameObject).FirstOrDefault();
				marks.Add(string.Format(inv, "level {0} at {1:0},{2:0} {3}", marker.name, s.x, s.y, shown ? shown.name : "-"));
			}
			sb.AppendLine("levels: " + string.Join("; ", marks));
		}
		// Scenes 2 to 32 are the level scenes, and only there is the level description added.
		if (Application.loadedLevel >= 2 && Application.loadedLevel <= 32)
			foreach (string line in Levels.Describe())
				sb.AppendLine(line);
		foreach (GuiCall g in Engine.Gui)
			sb.AppendLine(string.Format(inv, "gui {0} \"{1}\" at {2:0},{3:0} {4:0}x{5:0}{6}", g.Kind, Short(g.Text), g.Rect.x, g.Rect.y, g.Rect.width, g.Rect.height,
				g.Color.a < 1 ? string.Format(inv, " alpha {0:0.####}", g.Color.a) : ""));
		AudioManager am = OptionsMenu.am;
		if (am)
			sb.AppendLine(string.Format(inv, "music {0} {1} volume {2}; sound volume {3} last {4}", Name(am.music.clip),
				am.music.isPlaying ? "playing" : "stopped", am.music.volume, am.audioSource.volume, Name(am.audioSource.LastOneShot)));
		sb.AppendLine(string.Format(inv, "gems {0}, tutorial step {1}, difficulty {2}, power {3}, money {4}, time scale {5}",
			ServiceData.qwerty, ServiceData.tutorStep, ServiceData.difficulty, ServiceData.power, ServiceData.money, Time.timeScale));
		// Removes the newline left by the last AppendLine.
		return sb.ToString().TrimEnd('\n', '\r');
	}

	// Each active widget below a panel: labels with their text, buttons and sprites with their state.
	static void Widgets(StringBuilder sb, Transform t, string path)
	{
		// Walks the tree recursively; inactive children are skipped together with everything below
		// them.
		foreach (Transform child in t)
		{
			GameObject go = child.gameObject;
			if (!go.activeSelf)
				continue;
			string p = path + "/" + go.name;
			UILabel label = go.GetComponent<UILabel>();
			UISprite sprite = go.GetComponent<UISprite>();
			bool button = go.GetComponent<Collider>() != null;
			// A "Label" under an object with a collider is left out here because the button line
			// already reports its text and colour; its own subtree is skipped too.
			if (go.name == "Label" && t.GetComponent<Collider>() != null)
				continue;
			// An enabled label takes precedence, so an object that has both a label and a sprite
			// is printed as a label.
			if (label && label.enabled)
				sb.AppendLine("  " + p + " = \"" + Short(label.text) + "\"" + Colour(label.color));
			else if (button || (sprite && sprite.enabled))
			{
				// The sprite name is printed only when it differs from the object's name and is
				// not a suffix of it; " fill" appears only below 1.
				string state = sprite ? (sprite.enabled ? "" : " hidden") + (sprite.spriteName != go.name && !go.name.EndsWith(sprite.spriteName) ? " sprite " + sprite.spriteName : "")
					+ Colour(sprite.color) + (sprite.fillAmount < 1 ? string.Format(inv, " fill {0:0.##}", sprite.fillAmount) : "") : "";
				if (button && !go.GetComponent<Collider>().enabled)
					state += " disabled";
				Transform text = child.Find("Label");
				if (text && text.GetComponent<UILabel>())
				{
					UILabel l = text.GetComponent<UILabel>();
					// The label text is left out when the object's name ends with it, as with an
					// object "Button Play" whose label reads "Play".
					state += (go.name.EndsWith(l.text) ? "" : " \"" + Short(l.text) + "\"") + (l.enabled ? Colour(l.color) : " no label");
				}
				sb.AppendLine("  " + p + (button ? " [button]" : " [sprite]") + state);
			}
			Widgets(sb, child, p);
		}
	}

	static string Colour(Color c)
	{
		// White prints nothing, black and equal-channel greys get a word, and other colours print
		// their channels; for example, (1,0,0,0.5) gives " colour 1,0,0 alpha 0.5".
		string s = c.r == 1 && c.g == 1 && c.b == 1 ? "" : c.r == 0 && c.g == 0 && c.b == 0 ? " black" : c.r == c.g && c.g == c.b ? " grey" : string.Format(inv, " colour {0:0.##},{1:0.##},{2:0.##}", c.r, c.g, c.b);
		return c.a < 1 ? s + string.Format(inv, " alpha {0:0.##}", c.a) : s;
	}

	static string Short(string s)
	{
		// Carriage returns are dropped and line feeds become " / "; text over 90 characters is cut
		// to 87 characters plus "...", which makes 90.
		s = (s ?? "").Replace("\r", "").Replace("\n", " / ");
		return s.Length > 90 ? s.Substring(0, 87) + "..." : s;
	}

	static string Name(UnityEngine.Object o)
	{
		// The Unity boolean test gives "none" for both a null object and a destroyed one.
		return o ? o.name : "none";
	}
}
