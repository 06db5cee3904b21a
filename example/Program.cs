// The start: the Menu scene, then the player's clicks, touches and waits as typed lines on standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Every frame is 0.02 seconds before Time.timeScale scales it, and wait divides its seconds by
	/// this to count frames.
	/// </summary>
	const float Step = 0.02f;

	public static void Main()
	{
		// Levels must be registered before Start, which builds level 0, the Menu.
		Scenes.Register();
		Host.Start(0);
		string line;
		// Ends at the end of input or once a script's Application.Quit sets Host.quit.
		while (!Host.quit && (line = Console.ReadLine()) != null)
		{
			try
			{
				Console.Write(Run(line));
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				// A bad number, a missing word or an unknown touch phase is reported and the next
				// line is read; any other exception ends the program.
				Console.WriteLine("? " + line + ": " + e.Message);
			}
		}
	}

	// Runs one typed command; what `screen` shows is returned, the other commands run frames.
	public static string Run(string line)
	{
		// Empty entries are dropped, so a blank line gives no first word and returns at once.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = string.Join(" ", words.Skip(1));
		int frames = 1;
		switch (words.FirstOrDefault())
		{
			case null:
				return "";
			case "screen":
				return Screen();
			case "click":
				// The click lasts one frame, because Host.Frame clears it at the end of the frame.
				Host.click = new Vector2(Number(words[1]), Number(words[2]));
				break;
			case "touch":
				Host.Finger(Enum.Parse<TouchPhase>(words[1], true), Number(words[2]), Number(words[3]));
				break;
			case "point":
				Host.pointer = GameObject.Find(rest);
				break;
			case "press":
				Host.press = true;
				break;
			case "send":
				// The object name is every word between the command and the method, so "send Main
				// Camera LateUpdate" finds "Main Camera".
				GameObject target = GameObject.Find(string.Join(" ", words.Skip(1).SkipLast(1)));
				if (!target)
					return "? no such object: " + line + "\n";
				Host.Send(target, words.Last());
				break;
			case "wait":
				// For example, wait 0.1 runs 5 frames, and wait 0.001 rounds to 0 and still runs
				// 1.
				frames = Math.Max(1, (int)Math.Round(Number(words[1]) / Step));
				break;
			default:
				return "? commands: click X Y, touch began|moved|ended X Y, point [NAME], press, send NAME METHOD, wait SECONDS, screen\n";
		}
		// A frame that loads a level is followed by one more that is not counted, so the new scene
		// has run Awake and Start before the next command.
		for (int i = 0; i < frames && !Host.quit; i++)
			if (Host.Frame(Step))
				Host.Frame(Step); // the new scene's first frame
		return "";
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static string Screen()
	{
		StringBuilder s = new StringBuilder();
		s.AppendLine("level " + Host.levels[Application.loadedLevel].name + ", timeScale " + Time.timeScale + ", audio paused " + AudioListener.pause);
		foreach (GameObject o in Host.scene)
		{
			s.Append(o.name + " at " + o.transform.position + " turned " + o.transform.eulerAngles);
			if (o.light)
				s.Append(o.light.enabled ? ", light on" : ", light off");
			Renderer renderer = o.GetComponent<Renderer>();
			if (renderer)
				s.Append(", colour " + renderer.material.color);
			s.AppendLine();
		}
		s.AppendLine("drawn:");
		// drawn holds only what the last frame drew, because Host.Frame clears it first.
		Host.drawn.ForEach(d => s.AppendLine("  " + d));
		return s.ToString();
	}
}
