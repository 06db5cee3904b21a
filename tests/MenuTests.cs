/*
 * Drives the Menu scene through the player's typed commands. Pointing at a button tints it green,
 * pointing away restores white, and pressing tints it red before loading Game or raising the
 * host's quit flag. Other checks read the banner messages from the error log and follow the
 * showroom car's rocking as its axis flags change.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Player
{
	[Fact]
	public void PlayButtonTintsAndLoadsTheGame()
	{
		Load("Menu");
		Renderer play = Find<Renderer>("Play");
		Play("point Play");
		Assert.Equal(Color.green, play.material.color);
		Play("point");
		Assert.Equal(Color.white, play.material.color);
		Play("point Play", "press");
		Assert.Equal(Color.red, play.material.color);
		Assert.Equal("Game", Level);
	}

	[Fact]
	public void QuitButtonTintsAndQuits()
	{
		Load("Menu");
		Renderer quit = Find<Renderer>("Quit");
		Play("point Quit");
		Assert.Equal(Color.green, quit.material.color);
		Play("press");
		Assert.Equal(Color.red, quit.material.color);
		Assert.True(Host.quit);
	}

	[Fact]
	public void BannerIsRequestedAndShownAtTheBottom()
	{
		Load("Menu");
		// Load points Console error output at log, so the banner messages can be read from it.
		Assert.Contains("smart banner requested", log.ToString());
		Assert.Contains("smart banner shown at the Bottom", log.ToString());
	}

	[Fact]
	public void ShowroomCarRocksAboutTheFirstSetAxis()
	{
		Load("Menu");
		Transform car = GameObject.Find("Showroom").transform;
		Play("wait 6");
		// 5 degrees a second: 25 one way in the first 5 seconds, then back.
		Assert.InRange(car.eulerAngles.y, 19, 21);
		Assert.Equal(0, car.eulerAngles.x);

		RotateScript rotate = Find<RotateScript>("Showroom");
		rotate.isX = true;
		// With isX and isY both set, y stays near 20.
		Play("wait 1");
		Assert.InRange(car.eulerAngles.y, 19, 21);
		rotate.isX = false;
		rotate.isZ = true;
		float y = car.eulerAngles.y;
		Play("wait 1");
		// With isX cleared and isY still set, y moves while z stays 0.
		Assert.NotEqual(y, car.eulerAngles.y);
		Assert.Equal(0, car.eulerAngles.z);
		rotate.isY = rotate.isZ = false;
		Vector3 before = car.eulerAngles;
		Play("wait 1");
		Assert.Equal(before, car.eulerAngles);
	}
}
