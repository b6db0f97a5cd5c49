// The example host's two scenes, built in code in place of Unity's scene files: plain engine objects carrying the
// scripts, with the fields, names and tags the scripts use. Blank materials and clips stand for the art.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder runs from the host's SceneLoaded callback after the old level's objects are gone,
/// so everything made here belongs to the fresh scene, and objects passed through Engine.Prefab
/// leave it again and are only copied. Names matter: the host looks objects up by exact name and
/// takes the first match.
/// </summary>
static class Scenes
{
	/// <summary>
	/// The tag defaults to Untagged; the host finds the ball by the Player tag and the standing
	/// pins by the pin tag, so those tags must stay as they are.
	/// </summary>
	static GameObject Obj(string name, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
	{
		var g = new GameObject(name) { tag = tag };
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static T Add<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component, new() { return Obj(name, x, y, z).AddComponent<T>(); }

	/// <summary>
	/// An inactive object is skipped by the engine's frame loop and by Engine.Call, so its scripts
	/// get no Awake, Start or messages until something activates it.
	/// </summary>
	static GameObject Hidden(string name)
	{
		var g = Obj(name);
		g.SetActive(false);
		return g;
	}

	/// <summary>
	/// Names are numbered from 0 and spaced 10 apart on y at one x: Objs("slideTarget", 4, 100)
	/// gives slideTarget0 to slideTarget3 at (100, 0), (100, 10), (100, 20) and (100, 30).
	/// </summary>
	static GameObject[] Objs(string name, int count, float x = 0) { return Enumerable.Range(0, count).Select(i => Obj(name + i, x, i * 10)).ToArray(); }
	static Text[] Texts(params string[] names) { return names.Select(n => Add<Text>(n)).ToArray(); }
	/// <summary>
	/// Numbered from 0 like Objs, so Texts("slot", 23) gives slot0 to slot22.
	/// </summary>
	static Text[] Texts(string name, int count) { return Enumerable.Range(0, count).Select(i => Add<Text>(name + i)).ToArray(); }
	static Material[] Materials(params string[] names) { return names.Select(n => new Material { name = n }).ToArray(); }

	public static void Menu()
	{
		var view = Add<camViewMenu>("Main Camera", 0, 2, -8);
		view.onX = 0.1f;
		foreach (var pad in new[] { "left", "right", "thumb" })
			Obj(pad).AddComponent<GUITexture>();
		Obj("tv", 0, 3, 10);
		// The second "ball" below is made a prefab, so a lookup by name or by the Player tag finds
		// only this one.
		Obj("ball", 0, 0, 4, "Player").AddComponent<Rigidbody>();
		var ballReturn = Add<ballIn>("ballReturn", 0, 0, 20);
		ballReturn.ball = Engine.Prefab(Obj("ball", tag: "Player"));
		// Adding a component after Prefab still changes the prefab, as Prefab hands back the same
		// object.
		ballReturn.ball.AddComponent<Rigidbody>();
		ballReturn.spwan = Obj("ballSpawn", 1, 0, 4).transform;

		var menu = Add<menuScript>("menu");
		menu.menuButton = Objs("button", 10);
		foreach (var i in new[] { 4, 5, 6, 7, 9 })
			menu.menuButton[i].SetActive(false);
		menu.menuButtona = Hidden("practiceButton");
		menu.cam = Obj("Menu Camera", 0, 5, -10).transform;
		menu.camTarget = new[] { Obj("camTarget0"), Obj("camTarget1", 10), Obj("camTarget2", 0, 0, 10), Obj("camTarget3", -10) }.Select(g => g.transform).ToArray();
		menu.focus = Obj("focus").transform;
		menu.dialogBox = Texts("title");
		menu.panel = new[] { Hidden("shopPanel"), Hidden("challengePanel") };

		var progress = Add<scoreView>("progress");
		progress.score = Texts("grandScore", "gold", "level");
		progress.levelUPa = Hidden("levelUp");
		progress.levelUP = progress.levelUPa.AddComponent<Image>();
		progress.target = Obj("levelUpTarget", 300, 200).transform;
		progress.size = new Vector3(1, 1, 1);

		var anime = Add<guiAnime>("guiAnime");
		anime.button = Objs("slideButton", 5);
		anime.button1 = Objs("slideTarget", 4, 100);
		anime.firstPos = new Vector3[5];

		var challenges = Add<challengeMEnu>("challengeMenu");
		challenges.chalMenu = Hidden("challenges");
		challenges.scro = Add<Slider>("challengeSlider");
		challenges.challe = Objs("challenge", 6);

		Add<oiling>("oilPanel").halang = Hidden("oilBlocker");

		Obj("ballPlace", 0, 1);
		var details = Texts("hookPower", "rpm", "ballLevel", "status", "price");
		var owned = Hidden("ownedPanel");
		var buy = Hidden("buyButton");
		buy.AddComponent<buyBall>();
		// Six shop balls, core1 to core6, 2 apart on x (n * 2 - 7 gives -5 for core1 up to 5 for
		// core6). The script is added by type name, so its fields are set by reflection: GetField
		// gives null for a missing field and SetValue on that null throws, so core1 to core3 need
		// a public CannotBuyPanel field, core4 to core6 an OwnedButton field, and all six a buy
		// field. All share one buy button, one owned panel and one set of detail texts.
		for (var n = 1; n <= 6; n++)
		{
			var ball = Obj("core" + n, n * 2 - 7, 0, 3);
			var core = ball.AddComponent("core" + n);
			core.GetType().GetField(n <= 3 ? "CannotBuyPanel" : "OwnedButton").SetValue(core, owned);
			core.GetType().GetField("buy").SetValue(core, buy);
			ball.AddComponent<coreRead>().detail = details;
		}
		Add<use>("use").startButton = Obj("startButton");

		var swatches = new Component[] { Add<ball1>("ball1", -3, 5), Add<ball2>("ball2", -1, 5), Add<ball3>("ball3", 1, 5), Add<ball4>("ball4", 3, 5) };
		// The pointer gets the swatches in the order ball1 to ball4, left to right from x -3 to x
		// 3.
		Add<pointer>("pointer", 0, 6).point = swatches.Select(s => s.transform).ToArray();

		Add<ROLL>("roll");
		Add<ScrollLeft>("scroll").MoveSpeed = 2;
		var caption = Obj("caption");
		caption.AddComponent<GUIText>();
		caption.AddComponent<forGuitext>().saiz = 20;
		var logo = Obj("logo");
		logo.AddComponent<GUITexture>();
		logo.AddComponent<guiTextScale2>();
	}

	public static void Lane()
	{
		var view = Add<camView>("Main Camera", 0, 1.5f, -3);
		view.onX = 0.05f;
		view.dialogBox = Texts("tip");
		view.panell = Obj("tipPanel");
		// Pad positions are screen fractions: GUITexture.HitTest and the host's touch command
		// multiply them by the screen size, so on the stub's 1280 by 720 screen the corners fall
		// at (64, 36) for left, (576, 36) for thumb and (1088, 36) for right, before each pad's
		// pixel inset.
		var x = 0.05f;
		foreach (var name in new[] { "left", "thumb", "right" })
		{
			var pad = Obj(name, x, 0.05f);
			pad.AddComponent<GUITexture>();
			pad.AddComponent<guiTextScale2>();
			x += 0.4f;
		}
		Obj("TARGET", 0.5f, 0, 18);
		var tv = Obj("tv", 0, 3, 20);
		tv.AddComponent<Renderer>();
		tv.AddComponent<tvScreen>().mat = Materials("tvAd", "tvScores");

		var aim = Add<targetArrow>("targetArrow", 0, 0, 5);
		aim.gameObject.AddComponent<Renderer>();
		aim.arrowControl = new[] { Obj("arrowRight"), Obj("arrowLeft"), Obj("arrowButton") };
		aim.point = Obj("arrowPoint", 0, 0, 6);
		aim.point.AddComponent<Renderer>();
		Add<target>("guide", 0, 0, 10).destination = Obj("guideSpot", 0.5f, 0, 10).transform;
		Add<speed>("speed").speedText = Add<Text>("speedText");
		var canvas = Obj("Canvas");
		canvas.AddComponent<PauseMenu>().panelPause = new[] { Obj("pauseButton"), Hidden("pausePanel") };
		canvas.AddComponent<GameSkipController>();

		var lane = Add<oilPatern>("lane", 0, 0, 9);
		lane.transform.localScale = new Vector3(1, 1, 1.2f);
		// Each surface carries a tag equal to its name; the host's bowl command collides the ball
		// with "floor", fetched by that name.
		foreach (var surface in new[] { "floor", "dry", "arrow", "gutter", "hitZone" })
			Obj(surface, tag: surface);
		// pit, backWall, guide, pinCamTrigger, pinsetter and SCORE are names the host's bowl
		// command fetches; renaming any of them makes that command fail with "no object".
		Add<desTroyPin>("pit", 0, -1, 20);
		Add<clear>("backWall", 0, 0, 21);
		var pinCamera = Hidden("pinCamera");
		var trigger = Add<camTRigger>("pinCamTrigger", 0, 0, 15);
		trigger.cam = pinCamera;
		trigger.frame = Hidden("pinFrame");
		Add<player>("player");
		Add<score>("score");
		Add<ballRelease>("ballRelease");
		Add<oponent>("oponent");
		// player1 owns its view and sits at x 1, player2 at x -1 does not, so the host's sync
		// command serialises player1 and feeds that stream to player2.
		foreach (var copy in new[] { "player1", "player2" })
		{
			var p = Obj(copy, copy == "player1" ? 1 : -1);
			p.AddComponent<NetworkView>().isMine = copy == "player1";
			p.AddComponent<playerC>().sound = new AudioClip { name = "step" };
		}

		var setter = Add<pinClearC>("pinsetter", 0, 0, 17);
		setter.blocker = Obj("blocker", 0, 2, 17);
		setter.BlockerPoint1 = Obj("blockerUp", 0, 2, 17).transform;
		setter.BlockerPoint2 = Obj("blockerReady", 0, 1, 17).transform;
		setter.BlockerPoint3 = Obj("blockerDown", 0, 0, 17).transform;
		setter.grab = Obj("grabber", 0, 2, 19).transform;
		setter.GrabStartPoint = Obj("grabberUp", 0, 2, 19).transform;
		setter.GrabEndPoint = Obj("grabberDown", 0, 0.5f, 19).transform;
		setter.resp = Obj("ballSpawn").transform;
		setter.ball = LaneBall();
		setter.pin = new GameObject[10];
		// Four rows of 1, 2, 3 and 4 pins: row is 0 for pin 1, 1 for pins 2 and 3, 2 for pins 4 to
		// 6 and 3 for pins 7 to 10. The x term subtracts the pins of earlier rows, row * (row + 1)
		// / 2, to get the place in the row, then half the row's width to centre it: pin 7 gives (6
		// - 6 - 1.5) * 0.3 = -0.45 and pin 10 gives (9 - 6 - 1.5) * 0.3 = 0.45. Rows lie 0.26
		// apart on z from 19.
		for (var i = 0; i < 10; i++)
		{
			var row = i < 1 ? 0 : i < 3 ? 1 : i < 6 ? 2 : 3;
			var at = new Vector3((i - row * (row + 1) / 2 - row / 2f) * 0.3f, 0, 19 + row * 0.26f);
			var spawn = Obj("pinSpawn" + (i + 1), at.x, at.y, at.z).transform;
			// One field per spawn point, PinSpawnPoint1 to PinSpawnPoint10, found by name; a
			// missing field makes GetField return null and SetValue throw.
			typeof(pinClearC).GetField("PinSpawnPoint" + (i + 1)).SetValue(setter, spawn);
			setter.pin[i] = Engine.Prefab(Obj("pin" + (i + 1), tag: "pin"));
			// Each pin name is used twice: by the prefab above, outside the scene, and by this
			// standing pin with the pin tag, which the host's bowl command drops into the pit. As
			// the prefab is out of the scene, a lookup by name finds this one.
			Obj("pin" + (i + 1), at.x, at.y, at.z, "pin");
			var holder = Add<susun>("pinHolder" + (i + 1), at.x, at.y, at.z);
			holder.namaPin = "pin" + (i + 1);
			holder.namaPin2 = "pin" + (i + 1) + "(Clone)";
		}
		// The host's bowl command watches SCORE's active state, together with the pinsetter's
		// BlockerStage, to decide when to sweep the pins left standing into the back wall.
		Obj("SCORE");
		setter.llight = new[] { Obj("lamp1"), Obj("lamp2") };
		foreach (var lamp in setter.llight)
			lamp.AddComponent<Renderer>();
		setter.lightMate = Materials("lampOff", "lampOn");
		setter.scoreNum = new int[23];
		setter.numOfPin = new int[23];
		setter.scoreUI = Texts("slot", 23);
		setter.totalScore = new int[10];
		setter.totalScoreUI = Texts("total", 13);
		setter.progressBar = Add<Image>("progressBar");
		setter.GameOverPanel = Obj("GameOverPanel");
		setter.GameOverPanel.AddComponent<GRANDscore>().collect = Texts("finalGold", "finalScore");
		// The hidden pin camera object is shared: pinCamTrigger holds it as cam, and the pinsetter
		// reaches it through this Camera.
		setter.came = pinCamera.AddComponent<Camera>();
		Add<scorePartscript>("scorePart").score = new int[25];
	}

	// The ball prefab: its body, surface and wheel are its own parts, so each copy uses its own.
	static GameObject LaneBall()
	{
		var ball = Obj("ball", tag: "Player");
		// Kinematic, so the stub's AddForce leaves its velocity unchanged; only direct writes to
		// velocity change it.
		ball.AddComponent<Rigidbody>().isKinematic = true;
		// One wheel collider serves as baling's hookRot, rolling's core and CorrespondingCollider,
		// and WheelAlignment_Script's collider; its ground hit reports the body's x velocity as
		// slip.
		var wheel = ball.AddComponent<WheelCollider>();
		ball.AddComponent<AudioSource>();
		ball.AddComponent<Renderer>();
		// The skid mark is a prefab of its own, shared by rolling and WheelAlignment_Script as
		// their SlipPrefab.
		var skid = Engine.Prefab(Obj("skid"));
		var throwing = ball.AddComponent<baling>();
		throwing.mat = Materials("red", "blue", "green", "black");
		throwing.body = ball.transform;
		throwing.hookRot = wheel;
		var roll = ball.AddComponent<rolling>();
		roll.surface = ball.transform;
		roll.core = roll.CorrespondingCollider = wheel;
		roll.hitS = new AudioClip { name = "hit" };
		roll.SlipPrefab = skid;
		var marks = ball.AddComponent<WheelAlignment_Script>();
		marks.CorrespondingCollider = wheel;
		marks.SlipPrefab = skid;
		// Made a prefab only once every part is added; it then leaves the scene, so until a copy
		// is made no Player-tagged ball is out and the host's bowl command reports "no ball is
		// out".
		return Engine.Prefab(ball);
	}
}
