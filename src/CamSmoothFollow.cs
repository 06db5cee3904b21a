using UnityEngine;

[System.Serializable]
public partial class CamSmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float height;
	public float damping;

	public CamSmoothFollow()
	{
		// View 1: behind and above the car.
		distance = 8f;
		height = 3f;
		damping = 3f;
	}

	public virtual void LateUpdate()
	{
		if (!target)
		{
			return;
		}
		// Moves a damped step each frame toward the view, so a switch of view glides over.
		transform.position = Vector3.Lerp(transform.position, target.position + new Vector3(0, height, -distance), damping * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
