/*
 * Destroys its own game object timeOut seconds after Awake, 1 second by default.
 */
using UnityEngine;

[System.Serializable]
public partial class TimedObjectDestructor : MonoBehaviour
{
	public float timeOut;
	public bool detachChildren;

	public TimedObjectDestructor()
	{
		timeOut = 1f;
	}

	public virtual void Awake()
	{
		Invoke("DestroyNow", timeOut);
	}

	public virtual void DestroyNow()
	{
		if (detachChildren)
		{
			// Detaching the children first lets them outlive the destroyed parent.
			transform.DetachChildren();
		}
		DestroyObject(gameObject);
	}

	public virtual void Main()
	{
	}
}
