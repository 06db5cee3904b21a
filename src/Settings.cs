/*
 * Draws a faint button that toggles isSetting, which Ayna and Ses read to show their buttons. The
 * button is hidden while the Pause component on pauseObj reports a pause.
 */
using UnityEngine;

[System.Serializable]
public partial class Settings : MonoBehaviour
{
	public Texture settingTexture;
	[HideInInspector]
	public bool isSetting;
	public GameObject pauseObj;

	public Settings()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = Color.clear;
		GUI.color = new Color32(255, 255, 255, 125);
		// pauseObj must carry a Pause component, or this cast fails on every GUI pass.
		if (!((Pause)pauseObj.GetComponent(typeof(Pause))).isPause)
		{
			// The button sits in column 1 and row 3 of the 26 by 14 grid, with the same size as
			// the other buttons.
			if (GUI.Button(new Rect(Screen.width * 1 / 26, Screen.height * 3 / 14, Screen.height / 5.5f, Screen.height / 5.5f), settingTexture))
			{
				isSetting = !isSetting;
			}
		}
	}

	public virtual void Main()
	{
	}
}
