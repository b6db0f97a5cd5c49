// The example host: plays Unity's part for the game's scripts on the engine stand-in (stubs/UnityEngine). It builds the
// two scenes in code when they are loaded, runs frames of 1/60 s and hands the scripts taps, tilts, touches and physics
// events, read as commands from standard input, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	public static TextWriter Out = Console.Out;
	static bool quit, loaded;

	public static void Main()
	{
		Start();
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
			Run(line);
		PlayerPrefs.Save();
	}

	// Starts in the first scene, "menu".
	public static void Start()
	{
		quit = false;
		Input.acceleration = Vector3.zero;
		Engine.SceneLoaded = Build;
		Application.quitting -= Quit;
		Application.quitting += Quit;
		Run("load menu");
	}

	static void Quit() { quit = true; }

	public static void Run(string line)
	{
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		string Name(int tail) { return string.Join(" ", w.Skip(1).Take(w.Length - 1 - tail)); }
		try
		{
			switch (w[0])
			{
				case "load": Application.LoadLevel(w[1]); break;
				case "wait":
					for (var i = 1; i < Number(w[1]) * 60; i++)
						Step();
					break;
				case "click": Send(Name(0), "OnMouseDown"); break;
				case "press": Send(Name(1), w[^1]); break;
				case "slide": Get(Name(1)).GetComponent<Slider>().value = Number(w[^1]); break;
				case "tilt": Input.acceleration = new Vector3(Number(w[1]), Number(w[2]), Number(w[3])); break;
				case "touch":
					var pad = Get(Name(1)).guiTexture;
					var r = pad.pixelInset;
					var at = pad.transform.position;
					Input.touches = new[] { new Touch { phase = Enum.Parse<TouchPhase>(w[^1]), position = new Vector2(at.x * Screen.width + r.x + r.width / 2, at.y * Screen.height + r.y + r.height / 2) } };
					Step();
					Input.touches = new Touch[0];
					return;
				case "hit":
					var m = Array.FindIndex(w, x => x.StartsWith("On"));
					Hit(Get(string.Join(" ", w[1..m])), w[m], Get(string.Join(" ", w[(m + 1)..])));
					break;
				case "bowl": Bowl(int.Parse(w[1])); break;
				case "sync": Sync(); break;
				case "show":
					if (w.Length > 1)
						Show(Get(Name(0)));
					else
						foreach (var g in Engine.Objects.Where(g => g.activeSelf))
						{
							var text = g.GetComponent<Text>();
							if (text && text.enabled && text.text != "")
								Out.WriteLine(g.name + ": " + text.text.Replace("\n", " "));
							if (g.guiText && g.guiText.enabled && g.guiText.text != "")
								Out.WriteLine(g.name + ": " + g.guiText.text.Replace("\n", " "));
						}
					break;
				case "prefs":
					foreach (var p in PlayerPrefs.All)
						Out.WriteLine(p.Key + " = " + Text(p.Value));
					break;
				case "quit": Application.Quit(); return;
				default: Out.WriteLine("unknown command: " + w[0]); return;
			}
		}
		catch (Exception e)
		{
			Out.WriteLine("cannot " + line + ": " + e.Message);
			return;
		}
		Step();
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	// One frame; the first frame of a scene loaded in it follows at once.
	static void Step()
	{
		loaded = false;
		Engine.Frame(1 / 60f);
		if (loaded)
			Engine.Frame(1 / 60f);
	}

	static GameObject Get(string name)
	{
		return Engine.Objects.FirstOrDefault(g => g.name == name) ?? throw new ArgumentException("no object " + name);
	}

	static void Send(string name, string method)
	{
		if (Engine.Call(Get(name), method) == 0)
			Out.WriteLine("nothing on " + name + " answers " + method);
	}

	static void Hit(GameObject g, string message, GameObject other)
	{
		Engine.Call(g, message, message.StartsWith("OnCollision") ? new Collision(other) : (object)(other.GetComponent<Collider>() ?? other.AddComponent<Collider>()));
	}

	// One throw as physics would play it, then frames until the next ball is out. Pins left standing after a frame's
	// last throw hit the back wall when the blocker comes down after scoring.
	static void Bowl(int pins)
	{
		var ball = GameObject.FindGameObjectWithTag("Player") ?? throw new ArgumentException("no ball is out");
		var setter = Get("pinsetter");
		var pinsetter = setter.GetComponent<pinClearC>();
		var wall = Get("backWall");
		var board = Get("SCORE");
		Hit(ball, "OnCollisionEnter", Get("floor"));
		Hit(Get("guide"), "OnTriggerEnter", ball);
		Hit(Get("pinCamTrigger"), "OnTriggerEnter", ball);
		Hit(setter, "OnTriggerEnter", ball);
		foreach (var pin in GameObject.FindGameObjectsWithTag("pin").Take(pins))
			Hit(Get("pit"), "OnTriggerEnter", pin);
		Hit(setter, "OnTriggerExit", ball);
		Hit(wall, "OnCollisionEnter", ball);
		for (var i = 0; i < 3600 && !GameObject.FindGameObjectWithTag("Player"); i++)
		{
			Step();
			if (pinsetter.BlockerStage == 2 && board.activeSelf)
				foreach (var pin in GameObject.FindGameObjectsWithTag("pin"))
					Hit(wall, "OnCollisionEnter", pin);
		}
	}

	// Each owner copy writes a stream that the other copies read.
	static void Sync()
	{
		var views = Engine.Objects.Where(g => g.networkView).ToList();
		foreach (var owner in views.Where(g => g.networkView.isMine))
		{
			var stream = new BitStream();
			Engine.Call(owner, "OnSerializeNetworkView", stream, new NetworkMessageInfo());
			foreach (var copy in views.Where(g => !g.networkView.isMine))
				Engine.Call(copy, "OnSerializeNetworkView", new BitStream(stream), new NetworkMessageInfo());
		}
	}

	static void Show(GameObject g)
	{
		var t = g.transform;
		Out.WriteLine(g.name + " active=" + g.activeSelf + " position=" + t.position + " angles=" + t.localEulerAngles + " scale=" + t.localScale
			+ " material=" + (g.renderer ? Text(g.renderer.material) : "-") + " velocity=" + (g.rigidbody ? g.rigidbody.velocity.ToString() : "-"));
		// The engine's own components: enabled where they have it, then the fields and properties of their own type; a
		// Transform-typed property is passed over, as its getter may add one (Image.rectTransform).
		var own = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
		foreach (var c in g.GetComponents<Component>().Where(c => !(c is MonoBehaviour || c is Transform)))
		{
			var type = c.GetType();
			var enabled = type.GetField("enabled");
			var shown = type.GetFields(own).Where(f => f.Name != "enabled").Select(f => " " + f.Name + "=" + Text(f.GetValue(c)))
				.Concat(type.GetProperties(own).Where(p => !typeof(Transform).IsAssignableFrom(p.PropertyType)).Select(p => " " + p.Name + "=" + Text(p.GetValue(c))));
			Out.WriteLine("  " + type.Name + (enabled != null ? " enabled=" + enabled.GetValue(c) : "") + string.Concat(shown));
		}
		foreach (var s in g.GetComponents<MonoBehaviour>())
		{
			Out.WriteLine("  " + s.GetType().Name + " enabled=" + s.enabled);
			foreach (var f in s.GetType().GetFields(own))
				Out.WriteLine("    " + f.Name + " = " + Text(f.GetValue(s)));
		}
	}

	static string Text(object v)
	{
		switch (v)
		{
			case null: return "null";
			case UnityEngine.Object o: return o ? o.name : "null";
			case string s: return "\"" + s.Replace("\n", "\\n") + "\"";
			case Array a: return "[" + string.Join(", ", a.Cast<object>().Select(Text)) + "]";
			default: return Convert.ToString(v, CultureInfo.InvariantCulture);
		}
	}

	static void Build(string scene)
	{
		loaded = true;
		if (scene == "menu")
			Scenes.Menu();
		else if (scene == "bowl")
			Scenes.Lane();
		else
			Out.WriteLine("no scene " + scene);
	}
}
