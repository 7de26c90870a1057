// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Resources and the asset placeholders (TextAsset, Material, Texture,
// Texture2D, Font, Shader).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Load(path): what the host registered under that path (Engine.Register), else a TextAsset read
	/// from the file Resources/&lt;path&gt;.* beside the program, else null.
	/// </summary>
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> registry = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		public static Object Load(string path, Type type)
		{
			if (path == null) return null;
			if (registry.TryGetValue(path, out Object o) && Object.Alive(o))
				return type == null || type.IsInstanceOfType(o) ? o : null;
			if (type != null && !type.IsAssignableFrom(typeof(TextAsset))) return null;
			string file = FindFile(path);
			if (file == null) return null;
			return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
		}

		static string FindFile(string path)
		{
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path.Replace('/', Path.DirectorySeparatorChar));
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string stem = Path.GetFileName(full);
			List<string> found = new List<string>();
			foreach (string f in Directory.GetFiles(dir))
				if (Path.GetFileNameWithoutExtension(f) == stem) found.Add(f);
			found.Sort(StringComparer.Ordinal);
			return found.Count > 0 ? found[0] : null;
		}
	}

	/// <summary>A text file: its bytes and its text (UTF-8).</summary>
	public class TextAsset : Object
	{
		readonly byte[] data;

		internal TextAsset(byte[] bytes) { data = bytes; }

		public byte[] bytes { get { return (byte[])data.Clone(); } }
		public string text
		{
			get
			{
				int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, skip, data.Length - skip);
			}
		}
		public override string ToString() { return text; }
	}

	/// <summary>Named placeholder that remembers texture offsets/scales per property, colour and main texture.</summary>
	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Shader shader;

		public Material() { name = "Material"; }
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : "Material"; }
		/// <summary>A copy of the source's settings.</summary>
		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			offsets = new Dictionary<string, Vector2>(source.offsets);
			scales = new Dictionary<string, Vector2>(source.scales);
			textures = new Dictionary<string, Texture>(source.textures);
			colors = new Dictionary<string, Color>(source.colors);
		}

		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { return offsets.TryGetValue(propertyName, out Vector2 v) ? v : Vector2.zero; }
	}

	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	/// <summary>Named placeholder of a texture.</summary>
	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	/// <summary>Named placeholder of a font.</summary>
	public class Font : Object
	{
		public Font() { }
	}
}
