/*
 * Keeps a light off, then switches it on for flashLight seconds once every timeDelay seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class flashLightWink : MonoBehaviour
{
	private Light light_;
	public float timeDelay;
	public float flashLight;
	public float timeLeft;

	public flashLightWink()
	{
		timeDelay = 3;
		flashLight = 0.25f;
	}

	public virtual void Start()
	{
		timeLeft = timeDelay;
		// The object must have a Light component.
		light_ = gameObject.GetComponent(typeof(Light)) as Light;
		light_.enabled = false;
	}

	public virtual IEnumerator Sondur()
	{
		light_.enabled = true;
		yield return new WaitForSeconds(flashLight);
		light_.enabled = false;
	}

	public virtual void Update()
	{
		if (timeLeft > 0)
		{
			timeLeft = timeLeft - 1 * Time.deltaTime;
		}
		else
		{
			// The countdown restarts as soon as the flash begins. With the defaults, the light
			// shows for 0.25 s every 3 s, and the flash stays inside each interval only while
			// flashLight is less than timeDelay.
			StartCoroutine_Auto(Sondur());
			timeLeft = timeDelay;
		}
	}

	public virtual void Main()
	{
	}
}
