// Plays the Unity Editor's part: the two scenes in build order, each set up as the Inspector would have.
// The art is blank placeholders with names.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		// Cleared first so a second call does not add the levels twice; the position in the list
		// is the index that LoadLevel and loadedLevel use: Menu 0 and Game 1.
		Host.levels.Clear();
		Host.levels.Add(("Menu", Menu));
		Host.levels.Add(("Game", Game));
	}

	static Texture2D Art(string name)
	{
		// The name is all a texture carries, and it is what GUI buttons and textures print in the
		// drawn lines, as in "button sound-on".
		return new Texture2D { name = name };
	}

	public static void Menu()
	{
		GameObject play = new GameObject("Play");
		play.AddComponent<Renderer>();
		play.AddComponent<PlayGame>();
		GameObject quit = new GameObject("Quit");
		quit.AddComponent<Renderer>();
		quit.AddComponent<QuitGame>();
		new GameObject("Showroom").AddComponent<RotateScript>();
		new GameObject("Banner").AddComponent<AdmobBanner>();
	}

	public static void Game()
	{
		GameObject car = new GameObject("Car");
		car.tag = "Car";
		car.AddComponent<CarSettings>();
		foreach (string side in new[] { "LeftLight", "RightLight" })
		{
			GameObject headlight = new GameObject(side);
			headlight.tag = "CarLights";
			headlight.AddComponent<Light>();
			// Parented to the car, so destroying the car takes the lights with it; the tests find
			// them by the CarLights tag.
			headlight.transform.parent = car.transform;
		}
		GameObject camera = new GameObject("Main Camera");
		camera.transform.position = new Vector3(0, 3, -8);
		// All three views sit on one camera and follow the car. Only the base class starts
		// enabled, compared by exact type because the other two are CamSmoothFollow as well.
		foreach (CamSmoothFollow view in new[] { camera.AddComponent<CamSmoothFollow>(), camera.AddComponent<CamSmoothFollow_2>(), camera.AddComponent<CamSmoothFollow_3>() })
		{
			view.target = car.transform;
			view.enabled = view.GetType() == typeof(CamSmoothFollow);
		}

		GameObject hud = new GameObject("HUD");
		Settings settings = hud.AddComponent<Settings>();
		settings.settingTexture = Art("settings");
		// The HUD scripts share one object, and their object links point back at the HUD itself.
		settings.pauseObj = hud;
		Ses ses = hud.AddComponent<Ses>();
		ses.textureOpen = Art("sound-on");
		ses.textureClose = Art("sound-off");
		hud.AddComponent<Ayna>().textureAyna = Art("mirror");
		hud.AddComponent<Far>().textureFar = Art("headlights");
		Pause pause = hud.AddComponent<Pause>();
		pause.bg_texture = Art("pause");
		pause.setting = hud;
		PauseMenu pauseMenu = hud.AddComponent<PauseMenu>();
		pauseMenu.textureRepeat = Art("restart");
		pauseMenu.textureResume = Art("resume");
		pauseMenu.textureExit = Art("exit");
		pauseMenu.setRect = new[] { new Vector2(9, 5), new Vector2(12, 5), new Vector2(15, 5) };
		pauseMenu.setting = hud;
		Vites vites = hud.AddComponent<Vites>();
		vites.textureForward = Art("forward");
		vites.textureBack = Art("reverse");
		hud.AddComponent<Direksiyon>().direksiyonTexture = Art("wheel");
		hud.AddComponent<FarYak>().btnTexture = Art("image");
		hud.AddComponent<VehicleSettings>();
		hud.AddComponent<PauseControl>();

		GameObject brake = new GameObject("Brake");
		// The brake's label is drawn at this inset, which HudTests checks.
		brake.AddComponent<GUITexture>().pixelInset = new Rect(1050, 550, 140, 140);
		brake.AddComponent<setLabel>().style = new GUIStyle();
		Vector3[] route = { new Vector3(0, 0, 0), new Vector3(0, 0, 20), new Vector3(20, 0, 20) };
		WayPoint[] points = new WayPoint[route.Length];
		for (int i = 0; i < route.Length; i++)
		{
			GameObject point = new GameObject("WayPoint" + i);
			point.transform.position = route[i];
			points[i] = point.AddComponent<WayPoint>();
		}
		// Each point leads to the next and the last leads back to the first: 0 to 1, 1 to 2, 2 to
		// 0.
		for (int i = 0; i < points.Length; i++)
			points[i].next = points[(i + 1) % points.Length];
		points[0].isStart = true;
		GameObject beacon = new GameObject("Beacon");
		beacon.AddComponent<Light>();
		beacon.AddComponent<flashLightWink>();
		GameObject smoke = new GameObject("Smoke");
		TimedObjectDestructor destructor = smoke.AddComponent<TimedObjectDestructor>();
		// After 2 seconds the smoke is removed; with detachChildren set, its child Ember is let go
		// first and stays in the scene.
		destructor.timeOut = 2;
		destructor.detachChildren = true;
		new GameObject("Ember").transform.parent = smoke.transform;
		new GameObject("Interstitial").AddComponent<AdmobInterstitial>();
	}
}
