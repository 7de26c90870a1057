// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: PlayerPrefs, kept in the file given to Engine.Reset.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Saved key/value pairs (int, float, string). Every Set, DeleteKey, DeleteAll and Save writes the
	/// file at once: one pair a line, "type&lt;TAB&gt;key&lt;TAB&gt;value" (i, f or s; \t \n \\ escaped).
	/// Get of a key stored with another type gives the default.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, KeyValuePair<char, string>> data = new Dictionary<string, KeyValuePair<char, string>>();
		static string file;

		/// <summary>Reads the file (none, or missing: empty prefs). A null path keeps prefs in memory only.</summary>
		internal static void Load(string path)
		{
			file = path;
			data.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3 || parts[0].Length != 1) continue;
				data[Unescape(parts[1])] = new KeyValuePair<char, string>(parts[0][0], Unescape(parts[2]));
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				}
				else b.Append(s[i]);
			}
			return b.ToString();
		}

		public static void Save()
		{
			if (file == null) return;
			StringBuilder b = new StringBuilder();
			List<string> keys = new List<string>(data.Keys);
			keys.Sort(StringComparer.Ordinal);
			foreach (string k in keys)
				b.Append(data[k].Key).Append('\t').Append(Escape(k)).Append('\t').Append(Escape(data[k].Value)).Append('\n');
			string dir = Path.GetDirectoryName(Path.GetFullPath(file));
			if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
			File.WriteAllText(file, b.ToString(), new UTF8Encoding(false));
		}

		static void Set(string key, char type, string value)
		{
			data[key] = new KeyValuePair<char, string>(type, value);
			Save();
		}

		static bool TryGet(string key, char type, out string value)
		{
			value = null;
			if (key == null || !data.TryGetValue(key, out KeyValuePair<char, string> v) || v.Key != type) return false;
			value = v.Value;
			return true;
		}

		public static void SetInt(string key, int value) { Set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			return TryGet(key, 'i', out string s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : defaultValue;
		}

		public static void SetString(string key, string value) { Set(key, 's', value ?? ""); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return TryGet(key, 's', out string s) ? s : defaultValue; }

		public static bool HasKey(string key) { return key != null && data.ContainsKey(key); }
	}
}
