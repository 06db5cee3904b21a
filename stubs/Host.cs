// Not Unity API: the host that plays Unity's player loop and takes the player's input; the example and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal class Wait
		{
			public MonoBehaviour owner;
			public float due;
			public string method;
			public IEnumerator routine;
		}

		public static readonly List<GameObject> scene = new List<GameObject>();
		public static readonly List<(string name, Action build)> levels = new List<(string, Action)>();
		public static readonly List<string> drawn = new List<string>();
		public static Vector2? click; // a GUI pixel, origin top left
		public static GameObject pointer; // the object under the mouse
		public static bool press, quit;
		static GameObject over;
		internal static int? next;
		internal static bool constructing; // a component's constructor is running
		internal static float time;
		internal static readonly List<Wait> waits = new List<Wait>();

		// A fresh run: nothing kept from an earlier one, then the level.
		public static void Start(int level)
		{
			PlayerPrefs.ints.Clear();
			Time.timeScale = 1;
			AudioListener.pause = press = quit = false;
			click = null;
			Input.touches = new Touch[0];
			Load(level);
		}

		// Finger 0 at a touch pixel (origin bottom left); it stays down in the frames that follow until it ends.
		public static void Finger(TouchPhase phase, float x, float y)
		{
			Input.touches = new[] { new Touch { fingerId = 0, position = new Vector2(x, y), phase = phase } };
		}

		// One frame of the player loop; true when it loaded a level.
		public static bool Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			drawn.Clear();
			foreach (MonoBehaviour b in Behaviours().Where(b => !b.awake))
			{
				b.awake = true;
				Call(b, "Awake");
			}
			foreach (MonoBehaviour b in Behaviours().Where(b => b.enabled && !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			Send("Update");
			foreach (Wait w in waits.Where(w => w.due <= time).ToArray())
			{
				waits.Remove(w);
				if (!w.owner)
					continue;
				if (w.routine != null)
					Resume(w.owner, w.routine);
				else
					Call(w.owner, w.method);
			}
			Send("LateUpdate");
			if (pointer != over)
			{
				if (over)
					Send(over, "OnMouseExit");
				if (pointer)
					Send(pointer, "OnMouseEnter");
				over = pointer;
			}
			if (press && pointer)
				Send(pointer, "OnMouseDown");
			Send("OnGUI");
			Send("OnDrawGizmos");
			click = null;
			press = false;
			Input.touches = Input.touches.Where(t => t.phase != TouchPhase.Ended).Select(t => new Touch { fingerId = t.fingerId, position = t.position, phase = TouchPhase.Stationary }).ToArray();
			if (next == null)
				return false;
			Load(next.Value);
			return true;
		}

		// Calls the method on each enabled script of the object, as a message or a scene's UI button does.
		public static void Send(GameObject target, string method)
		{
			foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToArray())
				if (b && b.enabled)
					Call(b, method);
		}

		static void Send(string method)
		{
			foreach (GameObject o in scene.ToArray())
				Send(o, method);
		}

		static MonoBehaviour[] Behaviours()
		{
			return scene.ToArray().SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
		}

		// A script's fault is logged and the loop goes on, as in Unity.
		static void Call(MonoBehaviour b, string method)
		{
			try
			{
				b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(b, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}

		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
				waits.Add(new Wait { owner = owner, routine = routine, due = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0) });
		}

		static void Load(int level)
		{
			next = null;
			foreach (GameObject o in scene.ToArray())
				Object.DestroyObject(o);
			waits.Clear();
			pointer = over = null;
			Application.loadedLevel = level;
			levels[level].build();
		}
	}
}
