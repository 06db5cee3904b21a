/*
 * Draws a faint image button that cycles which of three follow scripts on the object named Main
 * Camera is enabled. The button appears only while the Settings component on the same object has
 * isSetting set. Awake finds the components, and each click in OnGUI moves to the next script.
 */
using UnityEngine;

[System.Serializable]
public partial class Ayna : MonoBehaviour
{
	private CamSmoothFollow m_Camera_1;
	private CamSmoothFollow_2 m_Camera_2;
	private CamSmoothFollow_3 m_Camera_3;
	public Texture textureAyna;
	public float x;
	public float y;

	public Ayna()
	{
		x = 4f;
		y = 4f;
	}

	public virtual void Awake()
	{
		// Each lookup searches the scene again by name. All three components must be on that one
		// object, because OnGUI uses the cached references directly.
		m_Camera_1 = GameObject.Find("Main Camera").GetComponent<CamSmoothFollow>();
		m_Camera_2 = GameObject.Find("Main Camera").GetComponent<CamSmoothFollow_2>();
		m_Camera_3 = GameObject.Find("Main Camera").GetComponent<CamSmoothFollow_3>();
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		if ((this.gameObject.GetComponent(typeof(Settings)) as Settings).isSetting)
		{
			GUI.backgroundColor = Color.clear;
			GUI.color = new Color32(255, 255, 255, 100);
			// x and y are cells on a 26 by 14 screen grid. With the defaults of 4 and 4 on a
			// 1280x720 screen, the button sits at (196.9, 205.7) and is 720/5.5 ≈ 130.9 pixels
			// square.
			if (GUI.Button(new Rect((Screen.width * x) / 26, (Screen.height * y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureAyna))
			{
				// The order is script 1, then 2, then 3, then back to 1. If none of the three is
				// enabled, a click changes nothing.
				if (m_Camera_1.enabled)
				{
					m_Camera_1.enabled = false;
					m_Camera_2.enabled = true;
					m_Camera_3.enabled = false;
				}
				else
				{
					if (m_Camera_2.enabled)
					{
						m_Camera_1.enabled = false;
						m_Camera_2.enabled = false;
						m_Camera_3.enabled = true;
					}
					else
					{
						if (m_Camera_3.enabled)
						{
							m_Camera_1.enabled = true;
							m_Camera_2.enabled = false;
							m_Camera_3.enabled = false;
						}
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
