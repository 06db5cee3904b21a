// Stand-in for Unity's UnityEngine engine services, not Unity: screen, input, time, audio, prefs, levels, log and GUI as the scripts call them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Screen
	{
		internal static int setWidth = 1300, setHeight = 700; // the host may set them
		public static int width { get { return Read(setWidth); } }
		public static int height { get { return Read(setHeight); } }

		// As in Unity, a script's constructor may not read the screen: Awake and Start may.
		static int Read(int size)
		{
			if (Host.constructing)
				throw new InvalidOperationException("Screen may not be read in a MonoBehaviour constructor: read it in Awake or Start");
			return size;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches { get; internal set; } = new Touch[0];
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static bool HasKey(string key) { return ints.ContainsKey(key); }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		// The level replaces the scene at the end of this frame.
		public static void LoadLevel(int index) { Host.next = index; }
		public static void LoadLevel(string name) { LoadLevel(Host.levels.FindIndex(l => l.name == name)); }
		public static void Quit() { Host.quit = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
	}

	// A renderer is not rebuilt: what the GUI and the gizmos draw is kept as lines of the frame's screen.
	public static class Gizmos
	{
		public static Color color = Color.white;
		public static void DrawCube(Vector3 center, Vector3 size) { Host.drawn.Add("gizmo cube " + center + " size " + size + " " + color); }
		public static void DrawLine(Vector3 from, Vector3 to) { Host.drawn.Add("gizmo line " + from + " to " + to + " " + color); }
	}

	public static class GUI
	{
		public static Color color = Color.white, backgroundColor = Color.white;
		public static Matrix4x4 matrix;

		// True in the frame whose click lies in the rect, for the first button that takes it.
		public static bool Button(Rect position, string text)
		{
			Host.drawn.Add("button " + text + " " + position);
			if (Host.click == null || !position.Contains(Host.click.Value))
				return false;
			Host.click = null;
			return true;
		}

		public static bool Button(Rect position, Texture image) { return Button(position, image?.name); }
		public static void DrawTexture(Rect position, Texture image) { Host.drawn.Add("texture " + image?.name + " " + position + (matrix.turn == 0 ? "" : " turned " + Mathf.Text(matrix.turn))); }
		public static void Label(Rect position, string text, GUIStyle style) { Host.drawn.Add("label " + text + " " + position); }
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix.turn += angle;
			Host.drawn.Add("turn " + Mathf.Text(angle) + " about " + pivotPoint);
		}
	}
}
