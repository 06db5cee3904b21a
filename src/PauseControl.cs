/*
 * Reads the GameSound preference every frame into soundFlag. MainMenu and Restart each reset the
 * time scale, set audio pause from that flag, and load a scene by name.
 */
using UnityEngine;

[System.Serializable]
public partial class PauseControl : MonoBehaviour
{
	private bool soundFlag;

	public PauseControl()
	{
	}

	public virtual void Update()
	{
		if (PlayerPrefs.HasKey("GameSound"))
		{
			// A stored value of 0 means sound was turned off, so the audio stays paused after
			// loading. When the key is missing, the audio is unpaused.
			if (PlayerPrefs.GetInt("GameSound") == 0)
			{
				soundFlag = true;
			}
			else
			{
				soundFlag = false;
			}
		}
		else
		{
			soundFlag = false;
		}
	}

	public virtual void MainMenu()
	{
		Time.timeScale = 1f;
		AudioListener.pause = soundFlag;
		Application.LoadLevel("Menu");
	}

	public virtual void Restart()
	{
		Time.timeScale = 1f;
		AudioListener.pause = soundFlag;
		Application.LoadLevel("Game");
	}

	public virtual void Main()
	{
	}
}
