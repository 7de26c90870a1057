using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh boot of the host with its own save file; the engine keeps static
/// state, so the tests run one at a time.
/// </summary>
public abstract class Fresh : IDisposable
{
	protected readonly string prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");

	/// <summary>
	/// Writes save entries before the boot: ints, or strings such as the "level" ratings.
	/// </summary>
	protected void Save(string key, object value)
	{
		File.AppendAllText(prefs, (value is string ? "s" : "i") + "\t" + key + "\t" + value + "\n");
	}

	protected void Boot(int scene = 33)
	{
		Host.Boot(prefs, scene);
	}

	protected string Run(params string[] commands)
	{
		string output = "";
		foreach (string command in commands)
			output += Host.Run(command) + "\n";
		return output;
	}

	protected GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
