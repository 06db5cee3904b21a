/*
 * Draws a faint button that toggles isPause and closes the settings panel on the setting object.
 * Pausing pauses audio and nearly stops game time. Resuming restores time scale 1 and unpauses
 * audio only if the Ses component on setting has sound on.
 */
using UnityEngine;

[System.Serializable]
public partial class Pause : MonoBehaviour
{
	public Texture bg_texture;
	public GameObject setting;
	[HideInInspector]
	public bool isPause;

	public Pause()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = Color.clear;
		GUI.color = new Color32(255, 255, 255, 125);
		if (GUI.Button(new Rect(Screen.width * 22 / 26, Screen.height * 3 / 14, Screen.height / 5.5f, Screen.height / 5.5f), bg_texture))
		{
			(setting.GetComponent(typeof(Settings)) as Settings).isSetting = false;
			isPause = !isPause;
			if (!isPause)
			{
				Time.timeScale = 1f;
				if ((setting.GetComponent(typeof(Ses)) as Ses).isSound)
				{
					AudioListener.pause = false;
				}
			}
			else
			{
				AudioListener.pause = true;
				// A tiny positive time scale is used here, rather than 0.
				Time.timeScale = 0.00000001f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
