// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: AndroidJavaObject / AndroidJavaClass (the device): every call is written to
// Engine.Log; "startActivity" with an intent logs the share intent with its extras.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// A Java object on the device, recorded only. Call&lt;AndroidJavaObject&gt; gives back the object
	/// itself (the builder calls of an intent); GetStatic&lt;string&gt; gives the field's name.
	/// </summary>
	public class AndroidJavaObject : IDisposable
	{
		public readonly string ClassName;
		public readonly object[] Args;
		/// <summary>What was put into it: setType gives "type", putExtra(k, v) gives k.</summary>
		public readonly List<KeyValuePair<string, string>> Extras = new List<KeyValuePair<string, string>>();

		public AndroidJavaObject(string className, params object[] args)
		{
			ClassName = className;
			Args = args ?? new object[0];
			if (!(this is AndroidJavaClass)) Engine.Write("AndroidJavaObject new " + className + "(" + Join(Args) + ")");
		}

		internal static string Join(object[] args)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < args.Length; i++)
			{
				if (i > 0) b.Append(", ");
				b.Append(args[i] is AndroidJavaObject o ? o.ClassName : args[i]?.ToString() ?? "null");
			}
			return b.ToString();
		}

		void Record(string method, object[] args)
		{
			args = args ?? new object[0];
			Engine.Write("AndroidJava " + ClassName + "." + method + "(" + Join(args) + ")");
			if (method == "setType" && args.Length == 1) Extras.Add(new KeyValuePair<string, string>("type", args[0]?.ToString()));
			if (method == "putExtra" && args.Length == 2) Extras.Add(new KeyValuePair<string, string>(args[0]?.ToString(), args[1]?.ToString()));
			if (method == "startActivity" && args.Length >= 1 && args[0] is AndroidJavaObject intent)
			{
				StringBuilder b = new StringBuilder("Share intent " + (intent.Args.Length > 0 ? intent.Args[0] : ""));
				foreach (var e in intent.Extras) b.Append(" ").Append(e.Key).Append("=\"").Append(e.Value).Append('"');
				Engine.Write(b.ToString());
			}
		}

		public void Call(string methodName, params object[] args) { Record(methodName, args); }

		public T Call<T>(string methodName, params object[] args)
		{
			Record(methodName, args);
			return Result<T>(methodName);
		}

		public T GetStatic<T>(string fieldName)
		{
			Engine.Write("AndroidJava " + ClassName + "." + fieldName);
			if (typeof(T) == typeof(string)) return (T)(object)fieldName;
			if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T))) return (T)(object)new AndroidJavaObject(ClassName + "." + fieldName);
			return default(T);
		}

		T Result<T>(string method)
		{
			if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T)) && typeof(T).IsInstanceOfType(this)) return (T)(object)this;
			if (typeof(T) == typeof(string)) return (T)(object)"";
			return default(T);
		}

		public void Dispose() { }
	}

	/// <summary>A Java class (for its static fields and methods).</summary>
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
