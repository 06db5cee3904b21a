/*
 * Draws a sound on/off button while the Settings component on the same object has isSetting set. A
 * click pauses or unpauses AudioListener and stores GameSound as 0 for off or 1 for on, which
 * PauseControl reads. isSound picks the texture and is checked by Pause and PauseMenu.
 */
using UnityEngine;

[System.Serializable]
public partial class Ses : MonoBehaviour
{
	public Texture textureOpen;
	public Texture textureClose;
	public bool isSound;
	public AudioSource[] allAudioSources;
	public float x;
	public float y;

	public Ses()
	{
		isSound = true;
		x = 6f;
		y = 5f;
	}

	public virtual bool getSoundFlag()
	{
		return isSound;
	}

	public virtual void Start()
	{
	}

	public virtual void stopSound()
	{
		AudioListener.pause = true;
		PlayerPrefs.SetInt("GameSound", 0);
	}

	public virtual void startSound()
	{
		AudioListener.pause = false;
		PlayerPrefs.SetInt("GameSound", 1);
	}

	public virtual void OnGUI()
	{
		// This logs the settings state on every OnGUI call.
		Debug.LogError(string.Empty + (this.gameObject.GetComponent(typeof(Settings)) as Settings).isSetting);
		if ((this.gameObject.GetComponent(typeof(Settings)) as Settings).isSetting)
		{
			GUI.backgroundColor = Color.clear;
			GUI.color = new Color32(255, 255, 255, 125);
			// The two branches differ only in their texture. Both use the same position and the
			// same click handling.
			if (isSound)
			{
				if (GUI.Button(new Rect((Screen.width * x) / 26, (Screen.height * y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureOpen))
				{
					// The action follows the listener's actual pause state, not isSound. If Pause
					// has paused the audio, a click here unpauses it and writes 1.
					if (AudioListener.pause)
					{
						startSound();
					}
					else
					{
						stopSound();
					}
					// isSound flips on every click, whichever action ran above.
					isSound = !isSound;
				}
			}
			else
			{
				if (GUI.Button(new Rect((Screen.width * x) / 26, (Screen.height * y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureClose))
				{
					if (AudioListener.pause)
					{
						startSound();
					}
					else
					{
						stopSound();
					}
					isSound = !isSound;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
