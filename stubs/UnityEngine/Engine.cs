// Stand-in for Unity's engine: the frame loop, scripts' messages, coroutines, time, input, level loading and PlayerPrefs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// What Unity does for the scripts; the host calls it in place of the player loop.
	public static class Engine
	{
		sealed class Timer
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public Object target;
			public string method;
			public double due, every;
			public int frame;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		static List<Timer> routines = new List<Timer>(), invokes = new List<Timer>(), destroys = new List<Timer>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly HashSet<string> logged = new HashSet<string>();
		internal static double clock;
		static int frame;
		const double Moment = 0.0001;

		// Called with the level's name once Application.LoadLevel has cleared the old one; the host builds it.
		public static Action<string> SceneLoaded;

		public static IEnumerable<GameObject> Objects { get { return scene; } }

		// A prefab stays outside the scene: not found, not updated, only copied.
		public static GameObject Prefab(GameObject g)
		{
			scene.Remove(g);
			return g;
		}

		// Calls the method on each script of an active object; an IEnumerator result runs as a coroutine.
		public static int Call(GameObject g, string method, params object[] args)
		{
			if (!g || !g.activeSelf)
				return 0;
			var count = 0;
			foreach (var s in g.components.OfType<MonoBehaviour>().ToList())
			{
				var m = Method(s.GetType(), method);
				if (m == null)
					continue;
				count++;
				var n = m.GetParameters().Length;
				Invoke(s, m, args.Concat(new object[n]).Take(n).ToArray());
			}
			return count;
		}

		public static void Frame(float dt)
		{
			frame++;
			Time.deltaTime = dt * Time.timeScale;
			clock += Time.deltaTime;
			var scripts = Scripts();
			// Unlike Unity, which calls Awake as an object is loaded or instantiated, this stub
			// calls it at the start of the next frame in which the object is active.
			foreach (var s in scripts.Where(s => !s.awoken))
			{
				s.awoken = true;
				Send(s, "Awake");
			}
			foreach (var s in scripts.Where(s => !s.started))
				if (Runs(s))
				{
					s.started = true;
					Send(s, "Start");
				}
			// Unlike Unity's fixed 0.02 s steps, which may run several times or not at all in a
			// frame, FixedUpdate runs exactly once per frame here whenever time is not paused.
			if (Time.timeScale > 0)
				Each("FixedUpdate");
			Each("Update");
			Timers();
			Each("LateUpdate");
			if (Application.pending != null)
				Load();
		}

		static List<MonoBehaviour> Scripts() { return scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList(); }
		static bool Runs(MonoBehaviour s) { return s && s.enabled && s.gameObject.activeSelf; }

		static void Each(string method)
		{
			foreach (var s in Scripts())
				if (s.started && Runs(s))
					Send(s, method);
		}

		static void Send(MonoBehaviour s, string method)
		{
			var m = Method(s.GetType(), method);
			if (m != null)
				Invoke(s, m, new object[0]);
		}

		static MethodInfo Method(Type t, string name)
		{
			if (!methods.TryGetValue((t, name), out var m))
				methods[(t, name)] = m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(x => x.Name == name);
			return m;
		}

		static void Invoke(MonoBehaviour s, MethodInfo m, object[] args)
		{
			try
			{
				if (m.Invoke(s, args) is IEnumerator routine)
					Run(s, routine);
			}
			catch (TargetInvocationException e)
			{
				Log(e.InnerException);
			}
		}

		// Each distinct exception is printed once, as Unity's console does with Collapse on.
		static void Log(Exception e)
		{
			var text = e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim();
			if (logged.Add(text))
				Console.Error.WriteLine(text);
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			var t = new Timer { owner = owner, routine = routine };
			if (Step(t))
				routines.Add(t);
			return new Coroutine();
		}

		static bool Step(Timer t)
		{
			try
			{
				if (!t.routine.MoveNext())
					return false;
			}
			catch (Exception e)
			{
				Log(e);
				return false;
			}
			// Only WaitForSeconds delays; any other yield value, a nested coroutine included,
			// resumes on the next frame, whereas Unity waits for a nested coroutine to finish.
			t.due = clock + (t.routine.Current is WaitForSeconds w ? w.seconds : 0);
			t.frame = frame;
			return true;
		}

		internal static void Repeat(MonoBehaviour owner, string method, float time, float every)
		{
			invokes.Add(new Timer { owner = owner, method = method, due = clock + time, every = every });
		}

		internal static bool IsInvoking(MonoBehaviour owner, string method) { return invokes.Any(t => t.owner == owner && t.method == method); }

		internal static void DestroyLater(Object target, float t) { destroys.Add(new Timer { target = target, due = clock + t }); }

		static bool Due(Timer t) { return t.frame < frame && clock >= t.due - Moment; }

		// Coroutines, invokes and delayed destroys whose game time has come; the newest coroutine resumes first.
		static void Timers()
		{
			var waiting = routines;
			routines = new List<Timer>();
			var kept = new List<Timer>();
			for (var i = waiting.Count - 1; i >= 0; i--)
			{
				var t = waiting[i];
				if (t.owner && t.owner.gameObject.activeSelf && (!Due(t) || Step(t)))
					kept.Insert(0, t);
			}
			routines.InsertRange(0, kept);
			foreach (var t in invokes.ToList())
			{
				if (!t.owner)
					invokes.Remove(t);
				else if (Due(t) && Runs(t.owner))
				{
					t.due += t.every;
					Send(t.owner, t.method);
				}
			}
			foreach (var t in destroys.Where(Due).ToList())
			{
				destroys.Remove(t);
				Object.Destroy(t.target);
			}
		}

		static void Load()
		{
			var name = Application.pending;
			Application.pending = null;
			foreach (var g in scene.ToList())
				g.Remove();
			routines.Clear();
			invokes.Clear();
			destroys.Clear();
			Application.loadedLevelName = name;
			SceneLoaded?.Invoke(name);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		public static float time { get { return (float)Engine.clock; } }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720, where Unity reports the real screen size.
		/// </summary>
		public static int width = 1280, height = 720;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static Vector3 acceleration;
		public static Touch[] touches = new Touch[0];
	}

	public static class iPhoneSettings
	{
		public static bool screenCanDarken = true;
	}

	public static class Application
	{
		internal static string pending;
		public static string loadedLevelName { get; internal set; } = "";
		public static event Action quitting;

		// The scene's objects go at the end of the frame.
		public static void LoadLevel(string name) { pending = name; }
		public static void Quit() { quitting?.Invoke(); }
	}

	// Kept in memory; Save writes a plain-text file in the working folder, read back on first use.
	public static class PlayerPrefs
	{
		const string File = "PlayerPrefs.txt";
		static SortedDictionary<string, object> prefs;

		public static IEnumerable<KeyValuePair<string, object>> All { get { return Prefs; } }

		static SortedDictionary<string, object> Prefs
		{
			get
			{
				if (prefs != null)
					return prefs;
				prefs = new SortedDictionary<string, object>();
				if (System.IO.File.Exists(File))
					foreach (var line in System.IO.File.ReadAllLines(File).Select(l => l.Split('\t')))
						prefs[line[0]] = line[1] == "int" ? int.Parse(line[2]) : line[1] == "float" ? float.Parse(line[2], CultureInfo.InvariantCulture) : (object)line[2];
				return prefs;
			}
		}

		public static int GetInt(string key, int defaultValue = 0) { return Prefs.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0) { return Prefs.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Prefs.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { Prefs[key] = value; }
		public static void SetFloat(string key, float value) { Prefs[key] = value; }
		public static void SetString(string key, string value) { Prefs[key] = value; }
		public static void DeleteAll() { Prefs.Clear(); }

		public static void Save()
		{
			System.IO.File.WriteAllLines(File, Prefs.Select(p => p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}
}
