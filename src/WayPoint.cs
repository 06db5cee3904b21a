/*
 * Links waypoints into a chain through next. The one flagged isStart publishes itself in the
 * static start field. CalculateTargetPosition steers toward this point until within 6 units, then
 * toward the next one.
 */
using UnityEngine;

[System.Serializable]
public partial class WayPoint : MonoBehaviour
{
	[System.NonSerialized]
	public static WayPoint start;
	public WayPoint next;
	public bool isStart;

	public WayPoint()
	{
	}

	public virtual Vector3 CalculateTargetPosition(Vector3 position)
	{
		// A position 4 units away gets next's position, and one 10 units away gets this waypoint's
		// own position. next must be set.
		return (Vector3.Distance(transform.position, position) < 6) ? next.transform.position : transform.position;
	}

	public virtual void Awake()
	{
		if (!next)
		{
			Debug.Log("This waypoint is not connected,you need to set the next waypoint!", this);
		}
		// If several waypoints are flagged, the last one to run Awake becomes start.
		if (isStart)
		{
			start = this;
		}
	}

	public virtual void OnDrawGizmos()
	{
		Gizmos.color = new Color(1, 0, 0, 0.3f);
		// Each waypoint is drawn as a translucent red cube, with a green line to its next
		// waypoint.
		Gizmos.DrawCube(transform.position, new Vector3(5, 5, 5));
		if (next)
		{
			Gizmos.color = Color.green;
			Gizmos.DrawLine(transform.position, next.transform.position);
		}
	}

	public virtual void Main()
	{
	}
}
