/*
 * Tests of the menu scene, which every test starts in after Fresh clears the prefs and starts the
 * host. They press buttons and click objects by name, let time pass, and check titles, panels,
 * prefs and positions. Some then load the lane to see that a choice made in the menu carries over
 * through PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

// One test per job of the menu scene.
public class MenuTests
{
	[Fact]
	public void MainMenuSwitchesModesAndGlidesTheCamera()
	{
		Fresh();
		// Time runs at normal speed on a fresh start. toPlay sets the practice title and shows or
		// hides the listed buttons.
		Assert.Equal(1, Time.timeScale);
		Do("press menu toPlay");
		Assert.Equal("PRACTICE MODE", Text("title"));
		Assert.Equal(new[] { false, true, true, true, false, true }, new[] { "button0", "button4", "button6", "button7", "button8", "practiceButton" }.Select(n => Obj(n).activeSelf));
		// Right after the press, before any wait, the focus is expected at x = 10/60. After one
		// second it reaches camTarget1, with the camera's forward axis pointing at it.
		Assert.Equal(10 / 60f, At("focus").x, 3);
		Do("wait 1");
		Near(At("camTarget1"), At("focus"));
		var cam = Obj("Menu Camera").transform;
		Near((At("focus") - cam.position) / Vector3.Distance(At("focus"), cam.position), cam.rotation * new Vector3(0, 0, 1));
		Do("press menu toChallenge");
		Assert.Equal("CHALLENGE MODE", Text("title"));
		Assert.True(Obj("button5").activeSelf);
		// Opening the pro shop sets the core pref from 3 back to 0.
		PlayerPrefs.SetInt("core", 3);
		Do("press menu toProShop");
		Assert.Equal(0, PlayerPrefs.GetInt("core"));
		Assert.True(Obj("shopPanel").activeSelf);
		// Back clears the title and restores the start buttons.
		Do("press menu back");
		Assert.Equal("", Text("title"));
		Assert.Equal(new[] { true, false, false, true }, new[] { "button0", "shopPanel", "practiceButton", "button8" }.Select(n => Obj(n).activeSelf));
		Do("press menu toNextSceneC");
		Assert.True(Obj("challengePanel").activeSelf);
		// toNextSceneC opens the challenge panel without leaving the scene. QuitGame raises
		// Application.quitting, and toNextSceneP loads the lane.
		Assert.True(Quits("press menu QuitGame"));
		Do("press menu toNextSceneP");
		Assert.Equal("bowl", Application.loadedLevelName);
	}

	[Fact]
	public void EveryOtherMenuLoadShowsTheAdScreen()
	{
		Fresh();
		// Fresh leaves ads at 1 with no Menu2. Loading the menu again shows Menu2 and sets ads to
		// 0.
		Assert.Equal(1, PlayerPrefs.GetInt("ads"));
		Assert.Null(Get<Menu2>("menu"));
		Do("load menu");
		Assert.Equal(0, PlayerPrefs.GetInt("ads"));
		Assert.NotNull(Get<Menu2>("menu"));
	}

	[Fact]
	public void ChallengeMenuShowsTheChosenChallenge()
	{
		Fresh();
		// A slider value of 3 shows only challenge3 of the six.
		Do("press challengeMenu ShowChallengeMenu", "slide challengeSlider 3");
		Assert.True(Obj("challenges").activeSelf);
		Assert.Equal(new[] { false, false, false, true, false, false }, Enumerable.Range(0, 6).Select(i => Obj("challenge" + i).activeSelf));
		Do("press challengeMenu closeMenu");
		Assert.False(Obj("challenges").activeSelf);
	}

	[Fact]
	public void OilPatternShortensTheLane()
	{
		Fresh();
		// SetKala shortens the lane's z scale to 0.74, a length none of RuleTests' four named
		// patterns gives.
		Do("press oilPanel SetKala");
		Assert.True(Obj("oilBlocker").activeSelf);
		Do("press oilPanel pilihBola");
		Assert.False(Obj("oilBlocker").activeSelf || Obj("oilPanel").activeSelf);
		Do("press menu toNextSceneP");
		Assert.Equal(0.74, Obj("lane").transform.localScale.z, 3);
	}

	[Fact]
	public void ProShopShowsAndPlacesTheTappedBall()
	{
		Fresh();
		// Level 3 and 1000 gold are enough for core1, so the status reads available and the buy
		// button shows.
		PlayerPrefs.SetInt("playerLevel", 3);
		PlayerPrefs.SetInt("gold", 1000);
		var home = At("core1");
		Do("press menu toProShop", "click core1");
		Assert.Equal(1, PlayerPrefs.GetInt("core"));
		Assert.Equal(new[] { "HOOK POWER:\n2", "RPM:\n150", "LEVEL:\nbeginner", "STATUS:\navailable", "PRICE:\n1000" }, new[] { "hookPower", "rpm", "ballLevel", "status", "price" }.Select(Text));
		Assert.True(Obj("buyButton").activeSelf);
		Assert.False(Obj("ownedPanel").activeSelf);
		// The tapped ball starts moving at once, 5/60 from its place, and rests on ballPlace after
		// two seconds. Picking core2 sends core1 back home.
		Assert.Equal(5 / 60f, Vector3.Distance(home, At("core1")), 3);
		Do("wait 2");
		Near(At("ballPlace"), At("core1"));
		Do("click core2", "wait 2");
		Near(At("ballPlace"), At("core2"));
		Near(home, At("core1"));
		// After 'use ball', the lane's ball is expected to have a hook force of 2.75.
		Do("press use ball", "load bowl", "wait 0");
		Assert.Equal(2.75f, Ball.GetComponent<baling>().hookForce);
	}

	[Fact]
	public void BallColourMovesThePointerAndDressesTheBall()
	{
		Fresh();
		// Tapping ball3 stores 2 in the ball pref and moves the pointer onto it. Each step spins
		// the pointer 5 degrees, and the chosen colour shows on the lane's ball.
		Do("click ball3");
		Assert.Equal(2, PlayerPrefs.GetInt("ball"));
		Near(At("ball3"), At("pointer"));
		var spin = Obj("pointer").transform.localEulerAngles.y;
		Do("wait 0");
		Assert.Equal(spin + 5, Obj("pointer").transform.localEulerAngles.y, 2);
		Do("load bowl", "wait 0");
		Assert.Equal("green", Ball.renderer.material.name);
	}

	[Fact]
	public void ProgressLevelsUpAndPlaysTheBadge()
	{
		Fresh();
		// Starting with 350 experience at level 2, loading the menu gives level 3 with 350 - 300 =
		// 50 left.
		PlayerPrefs.SetInt("exp", 350);
		PlayerPrefs.SetInt("playerLevel", 2);
		PlayerPrefs.SetInt("grandScore", 120);
		PlayerPrefs.SetInt("gold", 40);
		Do("load menu");
		Assert.Equal(3, PlayerPrefs.GetInt("playerLevel"));
		Assert.Equal(50, PlayerPrefs.GetInt("exp"));
		Assert.Equal(new[] { "120", "40", "3" }, new[] { "grandScore", "gold", "level" }.Select(Text));
		Assert.True(Obj("levelUp").activeSelf);
		// Labels refresh while the menu runs: gold set to 99 shows within 1.2 seconds. By then the
		// badge is hidden, shrunk to a scale of zero or less, and moved more than 200 away.
		PlayerPrefs.SetInt("gold", 99);
		Do("wait 1.2");
		Assert.Equal("99", Text("gold"));
		Assert.False(Obj("levelUp").activeSelf);
		Assert.True(Get<Image>("levelUp").rectTransform.localScale.x <= 0);
		Assert.True(At("levelUp").magnitude > 200);
	}

	[Fact]
	public void MenuCameraFollowsTheBallAndButtonsSlide()
	{
		Fresh();
		// With 'belom', the thumb and left guides stay hidden. The ball entering the ball return
		// moves the camera to x = 1, with rotation x at 0.1.
		PlayerPrefs.SetString("baling", "belom");
		Do("load menu");
		Assert.False(Get<GUITexture>("thumb").enabled || Get<GUITexture>("left").enabled);
		Do("hit ballReturn OnTriggerEnter ball");
		var cam = Obj("Main Camera").transform;
		Assert.Equal(1, cam.position.x, 3);
		Assert.Equal(0.1, cam.rotation.x, 3);
		// Once baling is 'b', the camera turns to face the cloned ball.
		PlayerPrefs.SetString("baling", "b");
		Do("wait 0");
		Near((At("ball(Clone)") - cam.position) / Vector3.Distance(At("ball(Clone)"), cam.position), cam.rotation * new Vector3(0, 0, 1));
		// seeBall puts slideButton0 at x = 4 at once; after half a second slideButton3 reaches
		// slideTarget3.
		Do("press Main Camera seeBall");
		Assert.Equal(4, At("slideButton0").x, 3);
		Do("wait 0.5");
		Near(At("slideTarget3"), At("slideButton3"));
		Do("press Main Camera startBall", "wait 0.5");
		Assert.True(Get<GUITexture>("thumb").enabled);
		Near(At("slideTarget3"), At("slideButton4"));
		// With the button pref at 0, the buttons slide back: slideButton0 to the origin and
		// slideButton4 to (0, 40, 0).
		PlayerPrefs.SetInt("button", 0);
		Do("wait 0.5");
		Near(Vector3.zero, At("slideButton0"));
		Near(new Vector3(0, 40, 0), At("slideButton4"));
		Assert.True(Quits("press Main Camera keluar"));
	}

	[Fact]
	public void DecorationsSpinScrollAndScale()
	{
		Fresh();
		var spin = Obj("roll").transform.localEulerAngles.y;
		var x = At("scroll").x;
		Do("wait 0.5");
		// 150 degrees in half a second is 300 per second for roll, and scroll moves 1 unit toward
		// negative x in the same time.
		Assert.Equal(spin + 150, Obj("roll").transform.localEulerAngles.y, 1);
		Assert.Equal(x - 1, At("scroll").x, 3);
		Assert.Equal(36, Get<GUIText>("caption").fontSize);
		Assert.Equal(new Rect(0, 0, 128, 72), Get<GUITexture>("logo").pixelInset);
		// On the lane the TV shows the ad by 4 seconds and the scores by 7.
		Do("load bowl", "wait 4");
		Assert.Equal("tvAd", Get<Renderer>("tv").material.name);
		Do("wait 3");
		Assert.Equal("tvScores", Get<Renderer>("tv").material.name);
	}

	[Fact]
	public void BallReturnReplacesTheBall()
	{
		Fresh();
		// Only the object named ball is swapped. roll entering the trigger is ignored, while ball
		// is replaced by a clone at ballSpawn.
		Do("hit ballReturn OnTriggerEnter roll", "hit ballReturn OnTriggerEnter ball");
		Assert.True(Exists("roll"));
		Assert.False(Exists("ball"));
		Near(At("ballSpawn"), At("ball(Clone)"));
	}
}
