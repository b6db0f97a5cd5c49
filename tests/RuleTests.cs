/*
 * Table tests of the rules the game's features rest on, using the same fresh start and commands as
 * the other test classes. They cover the pro shop's level and gold gates, ownership, oil pattern
 * lane lengths, hook force per ball, aim limits, pin removal, and the pinsetter's bonuses and game
 * end.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

// The rules the jobs rest on: the pro shop's gates, the lane's settings, aiming, and the pinsetter's marks and bonuses.
public class RuleTests
{
	[Theory]
	[InlineData(1, 3, 1000)]
	[InlineData(2, 7, 1589)]
	[InlineData(3, 15, 4799)]
	[InlineData(4, 23, 7599)]
	[InlineData(5, 31, 9000)]
	[InlineData(6, 43, 15000)]
	public void ShopBallNeedsItsLevelThenItsPrice(int n, int level, int price)
	{
		// One level short shows 'no stock'. The right level but one gold short shows 'available'
		// without the buy button. The full price shows the button.
		Fresh();
		PlayerPrefs.SetInt("playerLevel", level - 1);
		PlayerPrefs.SetInt("gold", price);
		Do("click core" + n);
		Assert.Equal("STATUS:\nno stock", Text("status"));
		Assert.False(Obj("buyButton").activeSelf);
		PlayerPrefs.SetInt("playerLevel", level);
		PlayerPrefs.SetInt("gold", price - 1);
		Do("click core" + n);
		Assert.Equal("STATUS:\navailable", Text("status"));
		Assert.False(Obj("buyButton").activeSelf);
		PlayerPrefs.SetInt("gold", price);
		Do("click core" + n);
		Assert.True(Obj("buyButton").activeSelf);
		Assert.Equal("PRICE:\n" + price, Text("price"));
	}

	[Fact]
	public void OwnedBallShowsOwnedAndUseTakesBallsOneToFive()
	{
		Fresh();
		// An owned ball hides the buy button and can be used, which sets ballUse to 3. Using core6
		// leaves ballUse at 3.
		PlayerPrefs.SetString("myBall3", "owned");
		Do("click core3", "press use ball");
		Assert.Equal("STATUS:\nowned", Text("status"));
		Assert.True(Obj("ownedPanel").activeSelf);
		Assert.False(Obj("buyButton").activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("ballUse"));
		Do("click core6", "press use ball");
		Assert.Equal(3, PlayerPrefs.GetInt("ballUse"));
	}

	[Theory]
	[InlineData("cheetah", 1)]
	[InlineData("viper", 0.97)]
	[InlineData("sesumpah", 0.85)]
	[InlineData("jerung", 0.61)]
	[InlineData(null, 1.2)]
	public void OilPatternSetsTheLaneLength(string button, double z)
	{
		Fresh();
		// A null button means no pattern is chosen, which leaves the lane at 1.2.
		if (button != null)
			Do("press oilPanel " + button);
		Do("load bowl");
		Assert.Equal(z, Obj("lane").transform.localScale.z, 3);
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(3, 3.5)]
	[InlineData(4, 4.5)]
	[InlineData(5, 6)]
	[InlineData(6, 9)]
	[InlineData(0, 1.5)]
	public void BallInUseSetsTheHook(int ballUse, double hookForce)
	{
		// ballUse 0 is the default ball. Ball 2 has no row here.
		Fresh();
		PlayerPrefs.SetInt("ballUse", ballUse);
		Do("load bowl", "wait 0");
		Assert.Equal(hookForce, Ball.GetComponent<baling>().hookForce, 3);
	}

	[Fact]
	public void AimNeedsTiltAndTheBallStopsAtTheEdge()
	{
		Fresh();
		Do("load bowl", "tilt 0.5 0.1 -0.5", "touch thumb Moved");
		// The thumb move with this tilt sets timbai. Twenty left steps stop the ball at the x =
		// 1.8 edge.
		Assert.True(Ball.GetComponent<baling>().timbai);
		for (var i = 0; i < 20; i++)
			Do("touch left Moved");
		Assert.Equal(1.8, Ball.transform.position.x, 3);
	}

	[Fact]
	public void PitTakesPinsOnlyWallTakesAllAndHoldersKeepPins()
	{
		Fresh();
		// The pit removes pins but not the ball, and the back wall removes the ball. A moved pin
		// stays put until myPin is 'true', then snaps to its holder.
		Do("load bowl", "hit pit OnTriggerEnter ball(Clone)", "hit pit OnTriggerEnter pin1");
		Assert.True(Exists("ball(Clone)"));
		Assert.False(Exists("pin1"));
		Do("hit backWall OnCollisionEnter ball(Clone)");
		Assert.False(Exists("ball(Clone)"));
		Obj("pin2").transform.position = new Vector3(5, 5, 5);
		Do("wait 0");
		Near(new Vector3(5, 5, 5), At("pin2"));
		PlayerPrefs.SetString("myPin", "true");
		Do("wait 0");
		Near(At("pinHolder2"), At("pin2"));
	}

	[Fact]
	public void StrikeAfterStrikeAddsOnlyTheNextBall()
	{
		Fresh();
		Throws(10, 10, 7, 2, 3, 3);
		// Frame 1 is strike, strike, 7 = 27. Frame 2 is strike, 7, 2 = 19, total 46. Then 7 + 2
		// makes 55, and 3 + 3 makes 61.
		Assert.Equal(new[] { "27", "46", "55", "61" }, Enumerable.Range(0, 4).Select(i => Text("total" + i)));
	}

	[Fact]
	public void SpareInTheTenthGetsOneBonusBall()
	{
		Fresh();
		// Nine frames of 9 give 81. The tenth's spare plus a bonus ball of 5 adds 15, for 96 over
		// 21 throws.
		Throws(9, 0, 9, 0, 9, 0, 9, 0, 9, 0, 9, 0, 9, 0, 9, 0, 9, 0, 7, 3);
		Assert.False(Obj("GameOverPanel").activeSelf);
		Do("bowl 5", "wait 1");
		Assert.True(Obj("GameOverPanel").activeSelf);
		Assert.Equal(96, PlayerPrefs.GetInt("finalScore"));
		Assert.Equal(21, PlayerPrefs.GetInt("balingan"));
	}

	[Fact]
	public void PerfectGameIs300AfterTwoBonusBalls()
	{
		Fresh();
		// Eleven strikes leave the game open; the twelfth ends it at 300, with balingan expected
		// at 24.
		Throws(Enumerable.Repeat(10, 11).ToArray());
		Assert.False(Obj("GameOverPanel").activeSelf);
		Do("bowl 10", "wait 1");
		Assert.True(Obj("GameOverPanel").activeSelf);
		Assert.Equal(300, PlayerPrefs.GetInt("finalScore"));
		Assert.Equal(24, PlayerPrefs.GetInt("balingan"));
	}
}
