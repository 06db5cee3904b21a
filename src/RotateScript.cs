/*
 * Rocks the object back and forth around one axis at speed degrees per second. The direction
 * reverses each time a countdown of timeDelay seconds runs out.
 */
using UnityEngine;

[System.Serializable]
public partial class RotateScript : MonoBehaviour
{
	public bool isX;
	public bool isY;
	public bool isZ;
	public float timeDelay;
	public float timeLeft;
	public int speed;
	private bool ishareket;

	public RotateScript()
	{
		isY = true;
		timeDelay = 5;
		speed = 5;
		ishareket = true;
	}

	public virtual void Start()
	{
		timeLeft = timeDelay;
	}

	public virtual void Update()
	{
		// When the countdown reaches zero, the direction flips and the timer restarts. With the
		// defaults, the object turns one way for 5 seconds, then the other.
		if (timeLeft > 0)
		{
			timeLeft = timeLeft - 1 * Time.deltaTime;
		}
		else
		{
			if (ishareket)
			{
				ishareket = false;
			}
			else
			{
				ishareket = true;
			}
			timeLeft = timeDelay;
		}
		Vector3 vector = new Vector3();
		Vector3 vector2 = new Vector3();
		// X takes priority over Y, and Y over Z. If none is set, both vectors stay zero and the
		// object does not turn.
		if (isX)
		{
			vector = new Vector3(1, 0, 0);
			vector2 = new Vector3(-1, 0, 0);
		}
		else
		{
			if (isY)
			{
				vector = new Vector3(0, 1, 0);
				vector2 = new Vector3(0, -1, 0);
			}
			else
			{
				if (isZ)
				{
					vector = new Vector3(0, 0, 1);
					vector2 = new Vector3(0, 0, -1);
				}
			}
		}
		if (ishareket)
		{
			// At speed 5 and a frame of 0.02 s, the object turns 0.1 degrees per frame.
			transform.Rotate(vector * speed * Time.deltaTime);
		}
		else
		{
			transform.Rotate(vector2 * speed * Time.deltaTime);
		}
	}

	public virtual void Main()
	{
	}
}
