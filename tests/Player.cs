using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Loads the example's own scenes and plays them with its typed commands, as a player would.
public abstract class Player
{
	// Clicks at the Game scene's buttons, as the example sets them up.
	protected const string SettingsButton = "click 60 160", SoundButton = "click 400 350", ViewButton = "click 210 210",
		LightsButton = "click 450 450", PauseButton = "click 1110 160", GearButton = "click 1110 300", ImageButton = "click 60 300",
		RestartButton = "click 460 260", ResumeButton = "click 610 260", ExitButton = "click 760 260";

	protected readonly StringWriter log = new StringWriter();

	protected void Load(string level)
	{
		Console.SetError(log);
		Scenes.Register();
		Host.Start(Host.levels.FindIndex(l => l.name == level));
		Play("wait 0.02");
	}

	protected static void Play(params string[] lines)
	{
		foreach (string line in lines)
			Program.Run(line);
	}

	protected static T Find<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static bool Drawn(string line)
	{
		return Host.drawn.Any(d => d.StartsWith(line));
	}

	protected static string Level
	{
		get { return Host.levels[Application.loadedLevel].name; }
	}
}
