/*
 * Clicks the Game scene's HUD through Player's named buttons and typed commands. It then checks
 * what the scripts change: their fields, Time.timeScale, AudioListener.pause, PlayerPrefs, the
 * loaded level, the log and the lines the last frame drew. Each test starts from a Game level
 * loaded in the constructor. A "wait 0.02" after a click gives one more frame, so the drawn lines
 * show the state the click left.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : Player
{
	public HudTests()
	{
		Load("Game");
	}

	[Fact]
	public void SettingsButtonOpensAndClosesThePanel()
	{
		Play(SettingsButton);
		Assert.True(Find<Settings>("HUD").isSetting);
		Assert.True(Drawn("button sound-on") && Drawn("button mirror") && Drawn("button headlights"));
		Play(SettingsButton);
		Assert.False(Find<Settings>("HUD").isSetting);
	}

	[Fact]
	public void PanelIsHiddenWhenClosedAndItsButtonWhilePaused()
	{
		Assert.False(Drawn("button sound") || Drawn("button mirror") || Drawn("button headlights"));
		// After pausing, the settings button is not drawn, and a click where it was does nothing.
		Play(PauseButton, "wait 0.02");
		Assert.False(Drawn("button settings"));
		Play(SettingsButton);
		Assert.False(Find<Settings>("HUD").isSetting);
	}

	[Fact]
	public void SoundMutesSavesAndSwapsItsIcon()
	{
		// Muting stores 0 under GameSound and unmuting stores 1, and the icon swaps between
		// sound-off and sound-on.
		Play(SettingsButton, SoundButton, "wait 0.02");
		Assert.True(AudioListener.pause);
		Assert.Equal(0, PlayerPrefs.GetInt("GameSound"));
		Assert.True(Drawn("button sound-off"));
		Play(SoundButton, "wait 0.02");
		Assert.False(AudioListener.pause);
		Assert.Equal(1, PlayerPrefs.GetInt("GameSound"));
		Assert.True(Drawn("button sound-on"));
	}

	[Fact]
	public void ViewButtonTurnsTheViewsAndMovesTheCamera()
	{
		GameObject camera = GameObject.Find("Main Camera");
		// Each frame closes 3 × 0.02 = 6% of the gap, so 200 frames leave about 0.94^200, some
		// 4e-6 of it, and the camera ends within 0.01 of the car at the origin plus the second
		// view's offset.
		Play(SettingsButton, ViewButton, "wait 4");
		Assert.True(camera.GetComponent<CamSmoothFollow_2>().enabled);
		Assert.False(camera.GetComponent<CamSmoothFollow>().enabled);
		Assert.Equal(0, Vector3.Distance(new Vector3(0, 1.5f, -3), camera.transform.position), 2);
		// Further clicks go round the views: 2 to 3, then 3 back to the first.
		Play(ViewButton);
		Assert.True(camera.GetComponent<CamSmoothFollow_3>().enabled);
		Play(ViewButton);
		Assert.True(camera.GetComponent<CamSmoothFollow>().enabled);
		Assert.False(camera.GetComponent<CamSmoothFollow_3>().enabled);
	}

	[Fact]
	public void ViewButtonDoesNothingWithNoViewEnabled()
	{
		GameObject camera = GameObject.Find("Main Camera");
		// With no view enabled, the button has no view to move on from and enables none.
		camera.GetComponent<CamSmoothFollow>().enabled = false;
		Play(SettingsButton, ViewButton);
		Assert.False(camera.GetComponent<CamSmoothFollow>().enabled || camera.GetComponent<CamSmoothFollow_2>().enabled || camera.GetComponent<CamSmoothFollow_3>().enabled);
	}

	[Fact]
	public void HeadlightsTurnOnAndOff()
	{
		Play(SettingsButton, LightsButton, "wait 0.02");
		Assert.All(GameObject.FindGameObjectsWithTag("CarLights"), l => Assert.True(l.light.enabled));
		Play(LightsButton, "wait 0.02");
		Assert.All(GameObject.FindGameObjectsWithTag("CarLights"), l => Assert.False(l.light.enabled));
	}

	[Fact]
	public void PauseSlowsTimeMutesAndClosesThePanel()
	{
		// Pause slows time to below 1e-6, pauses the audio and closes the settings panel; a second
		// click undoes the first two.
		Play(SettingsButton, PauseButton);
		Assert.True(Time.timeScale < 1e-6f);
		Assert.True(AudioListener.pause);
		Assert.False(Find<Settings>("HUD").isSetting);
		Play(PauseButton);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void PauseMenuResumesRestartsAndExits()
	{
		Play(PauseButton, ResumeButton);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Find<Pause>("HUD").isPause);
		GameObject hud = GameObject.Find("HUD");
		// Restart reloads Game with new objects, and both restart and exit put timeScale back to
		// 1.
		Play(PauseButton, RestartButton);
		Assert.Equal("Game", Level);
		Assert.NotSame(hud, GameObject.Find("HUD"));
		Assert.Equal(1, Time.timeScale);
		Play(PauseButton, ExitButton);
		Assert.Equal("Menu", Level);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ResumeKeepsAudioPausedWhileSoundIsOff()
	{
		// With the sound off, neither unpausing nor Resume lets the audio play.
		Play(SettingsButton, SoundButton, PauseButton, PauseButton);
		Assert.True(AudioListener.pause);
		Play(PauseButton, ResumeButton);
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void PauseCallsLoadTheMenuAndTheGame()
	{
		// send calls the method on every enabled script of the HUD object.
		Play(PauseButton, "send HUD MainMenu");
		Assert.Equal("Menu", Level);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Load("Game");
		// A restart keeps the sound off, because a level load resets neither PlayerPrefs nor
		// AudioListener.pause.
		Play(SettingsButton, SoundButton, "wait 0.02", "send HUD Restart");
		Assert.Equal("Game", Level);
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void GearSwapsForwardAndReverse()
	{
		Play(GearButton, "wait 0.02");
		Assert.True(Find<Vites>("HUD").isGear);
		Assert.True(Drawn("button reverse"));
		Play(GearButton, "wait 0.02");
		Assert.False(Find<Vites>("HUD").isGear);
		Assert.True(Drawn("button forward"));
	}

	[Fact]
	public void ImageButtonLogsItsClickAndWithoutTextureAnError()
	{
		Play(ImageButton);
		Assert.Contains("Clicked the button with an image", log.ToString());
		Find<FarYak>("HUD").btnTexture = null;
		Play("wait 0.02");
		Assert.Contains("error: Please assign a texture on the inspector", log.ToString());
		Assert.False(Drawn("button image"));
	}

	[Fact]
	public void AssistsToggleAndTheModeGoesRound()
	{
		CarSettings car = Find<CarSettings>("Car");
		// The assist buttons sit at y 610, 100 pixels apart. The fourth, at x 810, steps the mode
		// 0, 1, 2 and back to 0, labelled Back at 1 and Front at 0.
		Play("click 510 610", "click 610 610", "click 710 610");
		Assert.True(car.abs && car.tc && car.esp);
		Play("click 810 610", "wait 0.02");
		Assert.Equal(1, car.hasTractionModes);
		Assert.True(Drawn("button Back"));
		Play("click 810 610", "click 810 610", "wait 0.02");
		Assert.Equal(0, car.hasTractionModes);
		Assert.True(Drawn("button Front"));
	}

	[Fact]
	public void BrakeLabelIsDrawnAtItsInset()
	{
		Assert.True(Drawn("label BRAKE (1050, 550, 140, 140)"));
	}

	[Fact]
	public void InterstitialIsShownOnceLoadedAndReloadedWhenClosed()
	{
		// The interstitial closes as soon as it shows, so three ad lines follow: loaded, shown,
		// loaded again.
		string[] ads = log.ToString().Split('\n').Where(l => l.StartsWith("ad:")).ToArray();
		Assert.Equal(3, ads.Length);
		Assert.Contains("interstitial loaded", ads[0]);
		Assert.Contains("interstitial shown", ads[1]);
		Assert.Contains("interstitial loaded", ads[2]);
	}
}
