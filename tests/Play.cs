/*
 * Helpers every test uses to restart the host, run its text commands in order and look up scene
 * objects by name.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the example host as a player would: a fresh start in the menu, then commands.
static class Play
{
	public static void Fresh()
	{
		// Clearing the prefs first means every test begins with no saved progress.
		PlayerPrefs.DeleteAll();
		Host.Out = new StringWriter();
		Host.Start();
	}

	public static void Do(params string[] commands)
	{
		foreach (var c in commands)
			Host.Run(c);
	}

	/// <summary>
	/// Obj throws when no object has the name; use Exists to check for absence.
	/// </summary>
	public static GameObject Obj(string name) { return Engine.Objects.First(g => g.name == name); }
	public static bool Exists(string name) { return Engine.Objects.Any(g => g.name == name); }
	public static T Get<T>(string name) { return Obj(name).GetComponent<T>(); }
	public static string Text(string name) { return Get<Text>(name).text; }
	public static Vector3 At(string name) { return Obj(name).transform.position; }
	public static GameObject Ball { get { return GameObject.FindGameObjectWithTag("Player"); } }

	public static void Near(Vector3 expected, Vector3 actual) { Assert.True((expected - actual).magnitude < 0.01f, expected + " != " + actual); }

	/// <summary>
	/// Quits listens to Application.quitting only while its one command runs.
	/// </summary>
	public static bool Quits(string command)
	{
		var quit = false;
		System.Action seen = () => quit = true;
		Application.quitting += seen;
		Do(command);
		Application.quitting -= seen;
		return quit;
	}

	// A lane with play fast-forwarded, then one command per throw.
	public static void Throws(params int[] pins)
	{
		Do("load bowl", "press Canvas skip");
		foreach (var n in pins)
			Do("bowl " + n);
	}
}
