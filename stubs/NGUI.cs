// Stand-in for the NGUI UI library: labels, sprites, textures, buttons, localized labels, alpha and
// scale tweens and the localization table, with only the members the game's scripts use.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>A text widget: its text, colour and alpha (the colour's alpha).</summary>
public class UILabel : MonoBehaviour {
	public string text = "";
	public Color color = Color.white;

	public float alpha {
		get { return color.a; }
		set { Color c = color; c.a = value; color = c; }
	}
}

/// <summary>A sprite widget: which sprite, its colour, alpha (the colour's alpha) and fill.</summary>
public class UISprite : MonoBehaviour {
	public string spriteName = "";
	public Color color = Color.white;
	public float fillAmount = 1f;

	public float alpha {
		get { return color.a; }
		set { Color c = color; c.a = value; color = c; }
	}
}

/// <summary>A texture widget: only its size in pixels.</summary>
public class UITexture : MonoBehaviour {
	public int width;
	public int height;
}

/// <summary>
/// A button: its normal colour, and the click list (filled by the scene) that runs when the object
/// receives OnClick. Refusing clicks on a disabled collider is the host's job.
/// </summary>
public class UIButton : MonoBehaviour {
	public Color defaultColor = Color.white;
	public List<Action> onClick = new List<Action>();

	/// <summary>Gives the widget on this object (sprite, else label) the normal colour at once.</summary>
	public void UpdateColor(bool instant) {
		UISprite sprite = GetComponent<UISprite>();
		if (sprite != null) {
			sprite.color = defaultColor;
			return;
		}
		UILabel label = GetComponent<UILabel>();
		if (label != null) label.color = defaultColor;
	}

	void OnClick() {
		if (!enabled || onClick == null) return;
		// A copy, so an action that changes the list does not disturb this click.
		foreach (Action a in onClick.ToArray()) {
			if (a != null) a();
		}
	}
}

/// <summary>
/// Sets the UILabel on its object from Localization[key] whenever it is enabled (scripts toggle
/// the object off and on after changing key) and whenever the language changes.
/// </summary>
public class UILocalize : MonoBehaviour {
	public string key = "";

	void OnEnable() {
		Localization.Register(this);
		Apply();
	}

	void OnDisable() {
		Localization.Unregister(this);
	}

	internal void Apply() {
		if (string.IsNullOrEmpty(key)) return;
		UILabel label = GetComponent<UILabel>();
		if (label != null) label.text = Localization.Get(key);
	}
}

/// <summary>
/// Fades the UISprite and/or UILabel on its object from `from` to `to`: waits `delay` seconds, then
/// takes `duration` seconds (scaled time), then stays at `to` and disables itself. Enabling a
/// finished tween plays it again; ResetToBeginning restarts it and shows `from` at once.
/// </summary>
public class TweenAlpha : MonoBehaviour {
	public float from = 1f;
	public float to = 1f;
	public float duration = 1f;
	public float delay;
	float elapsed;

	public void ResetToBeginning() {
		elapsed = 0f;
		Apply(from);
	}

	void OnEnable() {
		if (elapsed >= delay + duration) elapsed = 0f;
	}

	void Update() {
		float t;
		if (!Tweening.Step(ref elapsed, delay, duration, out t)) return;
		Apply(from + (to - from) * t);
		if (t >= 1f) enabled = false;
	}

	void Apply(float a) {
		UISprite sprite = GetComponent<UISprite>();
		if (sprite != null) sprite.alpha = a;
		UILabel label = GetComponent<UILabel>();
		if (label != null) label.alpha = a;
	}
}

/// <summary>
/// Scales transform.localScale from `from` to `to`, with the same timing as TweenAlpha.
/// </summary>
public class TweenScale : MonoBehaviour {
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
	public float duration = 1f;
	public float delay;
	float elapsed;

	public void ResetToBeginning() {
		elapsed = 0f;
		Apply(0f);
	}

	void OnEnable() {
		if (elapsed >= delay + duration) elapsed = 0f;
	}

	void Update() {
		float t;
		if (!Tweening.Step(ref elapsed, delay, duration, out t)) return;
		Apply(t);
		if (t >= 1f) enabled = false;
	}

	void Apply(float t) {
		transform.localScale = new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
	}
}

static class Tweening {
	/// <summary>Advances by Time.deltaTime; false while the delay runs, else t in 0..1.</summary>
	internal static bool Step(ref float elapsed, float delay, float duration, out float t) {
		elapsed += Time.deltaTime;
		t = 0f;
		if (elapsed < delay) return false;
		t = duration > 0f ? Math.Min(1f, (elapsed - delay) / duration) : 1f;
		return true;
	}
}

/// <summary>
/// The text table: LoadCSV reads NGUI's "KEY,English,Russian" CSV (the header names the languages),
/// Get looks a key up in the current language and falls back to the key itself. Setting language
/// re-applies every enabled UILocalize. If nothing was loaded before the first use, the table is
/// taken from the "Localization" TextAsset in Resources, as the library does.
/// </summary>
public static class Localization {
	static string[] languages = new string[0];
	static Dictionary<string, string[]> table = new Dictionary<string, string[]>();
	static string current;
	static bool triedDefault;
	static List<UILocalize> active = new List<UILocalize>();

	public static string language {
		get {
			EnsureLoaded();
			if (!string.IsNullOrEmpty(current)) return current;
			return languages.Length > 0 ? languages[0] : "English";
		}
		set {
			EnsureLoaded();
			current = value;
			foreach (UILocalize loc in active.ToArray()) {
				if (loc == null) { active.Remove(loc); continue; }
				if (loc.enabled) loc.Apply();
			}
		}
	}

	/// <summary>Replaces the table with the CSV in data; false (table unchanged) for no data.</summary>
	public static bool LoadCSV(byte[] data) {
		triedDefault = true;
		if (data == null) return false;
		List<List<string>> rows = ParseCsv(Encoding.UTF8.GetString(data).TrimStart('\uFEFF'));
		if (rows.Count == 0 || rows[0].Count < 2) return false;
		languages = rows[0].GetRange(1, rows[0].Count - 1).ToArray();
		table = new Dictionary<string, string[]>();
		for (int i = 1; i < rows.Count; i++) {
			List<string> row = rows[i];
			if (row.Count == 0 || string.IsNullOrEmpty(row[0])) continue;
			table[row[0]] = row.GetRange(1, row.Count - 1).ToArray();
		}
		return true;
	}

	/// <summary>The text of key in the current language; the key itself when missing or empty.</summary>
	public static string Get(string key) {
		if (key == null) return null;
		string lang = language;
		int col = Array.IndexOf(languages, lang);
		string[] values;
		if (col >= 0 && table.TryGetValue(key, out values) && col < values.Length && values[col] != "") {
			return values[col];
		}
		return key;
	}

	internal static void Register(UILocalize loc) {
		if (!active.Contains(loc)) active.Add(loc);
	}

	internal static void Unregister(UILocalize loc) {
		active.Remove(loc);
	}

	static void EnsureLoaded() {
		if (triedDefault) return;
		triedDefault = true;
		TextAsset file = Resources.Load<TextAsset>("Localization");
		if (file != null) LoadCSV(file.bytes);
	}

	/// <summary>Rows of fields; quoted fields may hold commas, newlines and "" for a quote.</summary>
	static List<List<string>> ParseCsv(string s) {
		List<List<string>> rows = new List<List<string>>();
		List<string> row = new List<string>();
		StringBuilder field = new StringBuilder();
		bool quoted = false, any = false;
		for (int i = 0; i < s.Length; i++) {
			char c = s[i];
			if (quoted) {
				if (c == '"') {
					if (i + 1 < s.Length && s[i + 1] == '"') { field.Append('"'); i++; }
					else quoted = false;
				} else {
					field.Append(c);
				}
			} else if (c == '"') {
				quoted = true; any = true;
			} else if (c == ',') {
				row.Add(field.ToString()); field.Clear(); any = true;
			} else if (c == '\r' || c == '\n') {
				if (c == '\r' && i + 1 < s.Length && s[i + 1] == '\n') i++;
				if (any || field.Length > 0) { row.Add(field.ToString()); rows.Add(row); }
				row = new List<string>(); field.Clear(); any = false;
			} else {
				field.Append(c); any = true;
			}
		}
		if (any || field.Length > 0) { row.Add(field.ToString()); rows.Add(row); }
		return rows;
	}
}
