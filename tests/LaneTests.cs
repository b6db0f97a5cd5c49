/*
 * Tests of the bowling lane scene. Each test starts from a fresh menu with empty prefs and drives
 * the host with text commands: touches, tilts, waits, named collisions and button presses. Results
 * are read back by object name through Play's helpers, so the tests rest on the scene's object
 * names and on the PlayerPrefs keys the game writes.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

// One test per job of the lane scene.
public class LaneTests
{
	[Fact]
	public void LaneStartsWithTipsAndTheCameraOnTheBall()
	{
		Fresh();
		Do("load bowl");
		// All three touch guides start hidden. The first tip shows at once, the second by 4.1
		// seconds, and none by 8.1, when the tip panel is also closed.
		Assert.False(Get<GUITexture>("left").enabled || Get<GUITexture>("right").enabled || Get<GUITexture>("thumb").enabled);
		Assert.Equal("PUT YOUR THUMB AT BALL AND SWING YOUR DEVICE", Text("tip"));
		Do("wait 4.1");
		Assert.Equal("RELEASE YOUR THUMB WHEN TROW THE DEVICE", Text("tip"));
		Do("wait 4");
		Assert.Equal("", Text("tip"));
		Assert.False(Obj("tipPanel").activeSelf);
		// 'wait 0' lets a step run with no time passing, so the camera's x can be read after the
		// ball's first move.
		Do("touch left Moved", "wait 0");
		Assert.Equal(0.1, At("Main Camera").x, 3);
	}

	[Fact]
	public void TiltAndThumbThrowTheBall()
	{
		Fresh();
		// Two left moves and one right move net x = 0.1 for the ball. The left Ended touch then
		// leaves it kinematic, still held.
		Do("load bowl", "touch left Moved", "touch left Moved", "touch right Moved");
		var ball = Ball;
		Assert.Equal(0.1, ball.transform.position.x, 3);
		Do("touch left Ended");
		Assert.True(ball.rigidbody.isKinematic);
		// This tilt together with a thumb move turns the ball to a yaw of 22.5 degrees and hides
		// the thumb guide.
		Do("tilt 0.5 0.5 -0.5", "touch thumb Moved");
		Assert.Equal(22.5, ball.transform.localEulerAngles.y, 2);
		Assert.False(Get<GUITexture>("thumb").enabled);
		Do("wait 0.5", "touch thumb Ended");
		Assert.False(ball.rigidbody.isKinematic);
		// On release the velocity is twenty times the offset from the ball to TARGET: an offset of
		// (0, 0, 1) gives (0, 0, 20).
		Near((At("TARGET") - ball.transform.position) * 20, ball.rigidbody.velocity);
		var throwing = ball.GetComponent<baling>();
		var wheel = ball.GetComponent<WheelCollider>();
		// Collision commands name the ball's clone. 'dry' turns the hook on, with motor torque 1.5
		// times the frame time (1.5 is the hook force RuleTests expects for ballUse 0) and
		// sideways stiffness 0.0015.
		Do("hit ball(Clone) OnCollisionStay dry");
		Assert.True(throwing.HOOK);
		Assert.Equal(1.5f * Time.deltaTime, wheel.motorTorque, 4);
		Assert.Equal(0.0015, wheel.sidewaysFriction.stiffness, 5);
		Do("hit ball(Clone) OnCollisionStay floor");
		Assert.True(throwing.move);
		// A gutter or arrow contact ends both hook and roll and sets stiffness back to zero.
		Do("hit ball(Clone) OnCollisionStay gutter", "hit ball(Clone) OnCollisionStay arrow");
		Assert.False(throwing.HOOK || throwing.move);
		Assert.Equal(0, wheel.sidewaysFriction.stiffness);
	}

	[Fact]
	public void AimArrowHidesOnThrowAndTheGuideSteersTheBall()
	{
		Fresh();
		// After the click shows both aim arrows, one right press then two left presses leave the
		// target arrow at x = 0.1.
		Do("load bowl", "click targetArrow", "press targetArrow right", "press targetArrow left", "press targetArrow left");
		Assert.True(Obj("arrowRight").activeSelf && Obj("arrowLeft").activeSelf);
		Assert.Equal(0.1, At("targetArrow").x, 3);
		// Floor contact after the throw hides the aim arrow, its point and its button.
		Do("tilt 0.5 0.5 -0.5", "touch thumb Moved", "hit ball(Clone) OnCollisionEnter floor");
		Assert.False(Get<Renderer>("targetArrow").enabled || Get<Renderer>("arrowPoint").enabled || Obj("arrowButton").activeSelf);
		var start = Ball.transform.position;
		// In the next second the ball is expected to cover exactly one unit toward positive x.
		// After the guide trigger it stays within 0.01 of that spot for half a second.
		Do("wait 1");
		var moved = Ball.transform.position;
		Assert.Equal(1, Vector3.Distance(start, moved), 3);
		Assert.True(moved.x > start.x);
		Do("hit guide OnTriggerEnter ball(Clone)", "wait 0.5");
		Near(moved, Ball.transform.position);
	}

	[Fact]
	public void RollingBallSoundsSlidesAndLeavesMarks()
	{
		Fresh();
		// A tenth of a second after loading, the baling pref reads 'belom'; the floor contact
		// after the throw changes it to 'b'.
		Do("load bowl", "wait 0.1");
		Assert.Equal("belom", PlayerPrefs.GetString("baling"));
		Do("touch left Moved", "tilt 0.5 0.5 -0.5", "touch thumb Moved", "touch thumb Ended", "hit ball(Clone) OnCollisionEnter floor");
		var ball = Ball;
		Assert.True(ball.GetComponent<rolling>().roll);
		// Rolling turns the ball around, so its forward axis points along negative z.
		Near(new Vector3(0, 0, -1), ball.transform.rotation * new Vector3(0, 0, 1));
		Assert.Equal("b", PlayerPrefs.GetString("baling"));
		Assert.True(ball.audio.isPlaying);
		Assert.Equal("hit", ball.audio.clip.name);
		var v = ball.rigidbody.velocity;
		// The speed text is twice the speed, cut to a whole number: a speed of 7.3 shows '14 km'.
		Assert.Equal((int)(v.magnitude * 2) + " km", Text("speedText"));
		Do("hit ball(Clone) OnCollisionEnter gutter");
		Assert.Equal(v.z + 1.8, ball.rigidbody.velocity.z, 3);
		// This mark's own instance is expected to compare as false after 10.1 seconds, while some
		// object of that name still exists.
		var mark = Obj("skid(Clone)");
		Do("wait 10.1");
		Assert.False(mark);
		Assert.True(Exists("skid(Clone)"));
		Do("hit ball(Clone) OnCollisionEnter hitZone");
		Assert.True(ball.rigidbody.isKinematic);
	}

	[Fact]
	public void PinsetterScoresAGameAndEndsIt()
	{
		Fresh();
		PlayerPrefs.SetInt("ads", 0);
		PlayerPrefs.SetInt("gold", 5);
		PlayerPrefs.SetInt("exp", 10);
		PlayerPrefs.SetInt("grandScore", 100);
		// Seven pins down leaves three tagged pins and lights lamp2. The spare in frame two puts
		// all ten back.
		Throws(7);
		Assert.Equal("7", Text("slot0"));
		Assert.Equal(7, Get<scorePartscript>("scorePart").score[0]);
		Assert.Equal("lampOn", Get<Renderer>("lamp2").material.name);
		Assert.Equal(3, GameObject.FindGameObjectsWithTag("pin").Length);
		Assert.True(Obj("pinCamera").activeSelf && Obj("pinFrame").activeSelf);
		Do("bowl 3");
		Assert.Equal("/", Text("slot1"));
		Assert.Equal(10, GameObject.FindGameObjectsWithTag("pin").Length);
		Do("bowl 10", "bowl 0", "bowl 0");
		// Slots show '/' for a spare, 'X' for a strike with an empty second slot, and '-' for a
		// miss. Totals: 7 + 3 + 10 = 20, then 10 + 0 + 0 gives 30, then 0 + 0 keeps 30.
		Assert.Equal(new[] { "X", "", "-", "-" }, new[] { "slot2", "slot3", "slot4", "slot5" }.Select(Text));
		Assert.Equal(new[] { "20", "30", "30" }, new[] { "total0", "total1", "total2" }.Select(Text));
		// Frames four to ten add 1 each, so the game ends at 37, which the grand score adds to its
		// 100.
		for (var frame = 4; frame <= 10; frame++)
			Do("bowl 1", "bowl 0");
		Do("wait 1");
		Assert.True(Obj("GameOverPanel").activeSelf);
		Assert.Equal(37, PlayerPrefs.GetInt("finalScore"));
		Assert.Equal(137, PlayerPrefs.GetInt("grandScore"));
		Assert.Equal(8, PlayerPrefs.GetInt("gold"));
		Assert.Equal(1, PlayerPrefs.GetInt("ads"));
		// Experience is 10 + 27 + 46 = 83, and the progress bar's x scale is that value over 300.
		Assert.Equal(10 + 27 + 23 * 2, PlayerPrefs.GetInt("exp"));
		Assert.Equal(83 / 300f, Get<Image>("progressBar").rectTransform.localScale.x, 4);
	}

	[Fact]
	public void GameOverPanelShowsTheScoreAndGoesHome()
	{
		Fresh();
		// Twenty throws of one give 20. goHome adds the panel's 10 gold to whatever gold holds
		// after the game ended, then loads the menu.
		Throws(Enumerable.Repeat(1, 20).ToArray());
		Do("wait 1");
		Assert.Equal("10", Text("finalGold"));
		Assert.Equal("FINAL SCORE :\n20", Text("finalScore"));
		var gold = PlayerPrefs.GetInt("gold");
		Do("press GameOverPanel goHome");
		Assert.Equal(gold + 10, PlayerPrefs.GetInt("gold"));
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void PauseAndFastForward()
	{
		Fresh();
		// Pause stops time and swaps the pause button for the panel. Skip runs time at 90 and
		// disables PauseMenu until skipStop.
		Do("load bowl", "press Canvas pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Obj("pausePanel").activeSelf);
		Assert.False(Obj("pauseButton").activeSelf);
		Do("press Canvas resume");
		Assert.Equal(1, Time.timeScale);
		Do("press Canvas skip");
		Assert.Equal(90, Time.timeScale);
		Assert.False(Get<PauseMenu>("Canvas").enabled);
		Do("press Canvas skipStop");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Get<PauseMenu>("Canvas").enabled);
		// With ads at zero before going home, the menu is expected to hold Menu2.
		PlayerPrefs.SetInt("ads", 0);
		Do("press Canvas home");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.NotNull(Get<Menu2>("menu"));
	}

	[Fact]
	public void OpponentAimsWithinItsRanges()
	{
		Fresh();
		PlayerPrefs.SetFloat("minArrow", 2);
		PlayerPrefs.SetFloat("maxArrow", 3);
		PlayerPrefs.SetFloat("minBoard", 10);
		PlayerPrefs.SetFloat("maxBoard", 12);
		Do("load bowl");
		// Both limits come from min and max prefs set before the lane loads, and both ends count
		// as inside.
		var aim = Get<oponent>("oponent");
		Assert.InRange(aim.arrow, 2, 3);
		Assert.InRange(aim.board, 10, 12);
	}

	[Fact]
	public void NetworkCopyTakesTheOwnersPosition()
	{
		Fresh();
		Do("load bowl");
		// Only player1 runs its controller. 'sync' copies its position onto player2, and a floor
		// hit plays the step clip on player1.
		Assert.True(Get<playerC>("player1").enabled);
		Assert.False(Get<playerC>("player2").enabled);
		Do("sync");
		Near(At("player1"), At("player2"));
		Do("hit player1 OnCollisionEnter floor");
		Assert.True(Obj("player1").audio.isPlaying);
		Assert.Equal("step", Obj("player1").audio.clip.name);
	}
}
