/*
 * Drives the Game scene through Player's typed commands and checks the steering wheel, the
 * waypoint loop, the beacon and the timed smoke. Each test loads a fresh Game in the constructor,
 * and touches are given in touch pixels around the wheel's centre.
 */
using UnityEngine;
using Xunit;

public class DrivingTests : Player
{
	// The wheel's centre in touch pixels (origin bottom left) on the 1300 x 700 screen.
	const float X = 200, Y = 253;

	public DrivingTests()
	{
		Load("Game");
	}

	static string Touch(string phase, float x, float y)
	{
		return "touch " + phase + " " + x + " " + y;
	}

	[Fact]
	public void WheelTurnsWithTheFingerAndBackWhenLetGo()
	{
		Direksiyon wheel = Find<Direksiyon>("HUD");
		// Moving from 150 above the centre to 150 right of it is a quarter turn clockwise: an
		// angle of -90, with the texture drawn turned 90.
		Play(Touch("began", X, Y + 150), Touch("moved", X + 150, Y));
		Assert.Equal(-90, wheel.EgimiAl(), 3);
		Assert.True(Drawn("texture wheel (25, 272, 350, 350) turned 90"));
		Play(Touch("ended", X + 150, Y), "wait 0.02");
		// 200 degrees a second is 4 in a frame of 0.02 s.
		Assert.Equal(-86, wheel.EgimiAl(), 3);
		// 86 degrees at 200 a second take 0.43 s, well inside 3 s.
		Play("wait 3");
		Assert.Equal(0, wheel.EgimiAl());
	}

	[Fact]
	public void WheelStopsAt500AndIgnoresTheCentreAndTouchesOffIt()
	{
		Direksiyon wheel = Find<Direksiyon>("HUD");
		// A finger that begins off the wheel, here 300 right of the centre, does not turn it.
		Play(Touch("began", X + 300, Y), Touch("moved", X + 150, Y - 150));
		Assert.Equal(0, wheel.EgimiAl());
		// A move to 10 pixels from the centre is ignored as well.
		Play(Touch("ended", X + 150, Y - 150), Touch("began", X, Y + 150), Touch("moved", X + 10, Y));
		Assert.Equal(0, wheel.EgimiAl());
		// Eight rounds of quarter turns would go far past 500 degrees, but the wheel stops at
		// -500.
		for (int i = 0; i < 8; i++)
			Play(Touch("moved", X + 100, Y), Touch("moved", X + 1, Y - 100), Touch("moved", X - 100, Y), Touch("moved", X - 1, Y + 100));
		Assert.Equal(-500, wheel.EgimiAl());
	}

	[Fact]
	public void WayPointsLeadOnFromTheStart()
	{
		WayPoint start = Find<WayPoint>("WayPoint0");
		Assert.Same(start, WayPoint.start);
		Assert.Equal(new Vector3(0, 0, 20), start.CalculateTargetPosition(new Vector3(0, 0, 5)));
		Assert.Equal(new Vector3(0, 0, 0), start.CalculateTargetPosition(new Vector3(0, 0, 6)));
		Assert.True(Drawn("gizmo cube (0, 0, 0)") && Drawn("gizmo line (0, 0, 0) to (0, 0, 20)"));
		// A waypoint with no next is reported in the log by the next frame.
		new GameObject("Loose").AddComponent<WayPoint>();
		Play("wait 0.02");
		Assert.Contains("This waypoint is not connected", log.ToString());
	}

	[Fact]
	public void BeaconFlashesEveryDelay()
	{
		Light beacon = Find<Light>("Beacon");
		// The beacon is off at 3 s, on at 3.1 s and off again at 3.4 s.
		Play("wait 3");
		Assert.False(beacon.enabled);
		Play("wait 0.1");
		Assert.True(beacon.enabled);
		Play("wait 0.3");
		Assert.False(beacon.enabled);
	}

	[Fact]
	public void SmokeGoesAfterItsTimeOutAndItsChildStays()
	{
		Play("wait 1.9");
		Assert.NotNull(GameObject.Find("Smoke"));
		Play("wait 0.2");
		Assert.Null(GameObject.Find("Smoke"));
		Assert.NotNull(GameObject.Find("Ember"));
	}

	[Fact]
	public void SmokeTakesItsChildAlongUnlessDetached()
	{
		// Without detaching, Ember goes with its parent, because destroying an object also
		// destroys its children.
		Find<TimedObjectDestructor>("Smoke").detachChildren = false;
		Play("wait 2.1");
		Assert.Null(GameObject.Find("Ember"));
	}
}
