// Stand-in for Unity's UnityEngine, not Unity: the objects, components and behaviours that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o)
		{
			return (object)o != null && !o.destroyed;
		}

		// Takes the object and the children still under it out of the scene.
		public static void DestroyObject(GameObject o)
		{
			foreach (Transform child in o.transform.children.ToArray())
				DestroyObject(child.gameObject);
			// Removal is immediate here, unlike Unity, which delays destruction until after the
			// current Update loop.
			o.destroyed = true;
			o.components.ForEach(c => c.destroyed = true);
			Host.scene.Remove(o);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.scene.Add(this);
		}

		// A constructor's fault is logged and the component stays with the fields it had set, as in Unity.
		public T AddComponent<T>() where T : Component, new()
		{
			// Awake is left to the next Host frame here, unlike Unity, which calls it inside
			// AddComponent.
			T c = (T)RuntimeHelpers.GetUninitializedObject(typeof(T));
			Host.constructing = true;
			try
			{
				typeof(T).GetConstructor(Type.EmptyTypes).Invoke(c, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
			Host.constructing = false;
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Light light { get { return GetComponent<Light>(); } }

		public static GameObject Find(string name)
		{
			return Host.scene.FirstOrDefault(o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// Any tag is accepted here; Unity throws for a tag that is not defined in the Tag
			// Manager.
			return Host.scene.Where(o => o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parent_;

		public void Rotate(Vector3 eulers)
		{
			// Euler angles are only added here, while Unity turns the rotation in local space.
			eulerAngles = eulerAngles + eulers;
		}

		public Transform parent
		{
			get { return parent_; }
			set
			{
				parent_?.children.Remove(this);
				parent_ = value;
				value?.children.Add(this);
			}
		}

		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray())
				child.parent = null;
		}
	}

	public class Behaviour : Component
	{
		// A disabled behaviour gets no Start, Update, LateUpdate or OnGUI from the player loop.
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		public void Invoke(string methodName, float time)
		{
			Host.waits.Add(new Host.Wait { owner = this, due = Host.time + time, method = methodName });
		}

		// Runs to the first yield now, then on in the frames that follow.
		public void StartCoroutine(IEnumerator routine)
		{
			Host.Resume(this, routine);
		}

		public void StartCoroutine_Auto(IEnumerator routine)
		{
			StartCoroutine(routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Light : Behaviour { }
	public class AudioSource : Behaviour { }
	public class Material { public Color color = Color.white; }
	public class Renderer : Component { public Material material = new Material(); }
	public class GUITexture : Behaviour { public Rect pixelInset; }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GUIStyle { }
	public class HideInInspector : Attribute { }
}
