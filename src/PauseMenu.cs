/*
 * While Pause.isPause is set on the same object, draws three faint buttons from the setRect
 * positions. The buttons restart the current scene, resume, or load the Menu scene. Each button
 * resets the time scale and unpauses audio only when Ses.isSound is on, then clears isPause.
 */
using UnityEngine;

[System.Serializable]
public partial class PauseMenu : MonoBehaviour
{
	public Texture textureRepeat;
	public Texture textureResume;
	public Texture textureExit;
	public Vector2[] setRect;
	public GameObject setting;

	public PauseMenu()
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
		// This logs the pause state on every OnGUI call, which runs several times per frame.
		Debug.LogError("pause menu:" + (gameObject.GetComponent(typeof(Pause)) as Pause).isPause);
		if ((gameObject.GetComponent(typeof(Pause)) as Pause).isPause)
		{
			GUI.backgroundColor = Color.clear;
			GUI.color = new Color32(255, 255, 255, 125);
			// setRect needs at least three entries, each a cell on the 26 by 14 grid.
			if (GUI.Button(new Rect((Screen.width * setRect[0].x) / 26, (Screen.height * setRect[0].y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureRepeat))
			{
				Time.timeScale = 1;
				if ((setting.GetComponent(typeof(Ses)) as Ses).isSound)
				{
					AudioListener.pause = false;
				}
				Debug.LogError("RESTART");
				// This reloads whichever scene is currently loaded, by its index.
				Application.LoadLevel(Application.loadedLevel);
				(gameObject.GetComponent(typeof(Pause)) as Pause).isPause = false;
			}
			// Resume only restores time and audio and clears the flag, without loading anything.
			if (GUI.Button(new Rect((Screen.width * setRect[1].x) / 26, (Screen.height * setRect[1].y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureResume))
			{
				Time.timeScale = 1;
				if ((setting.GetComponent(typeof(Ses)) as Ses).isSound)
				{
					AudioListener.pause = false;
				}
				Debug.LogError("RESUME");
				(gameObject.GetComponent(typeof(Pause)) as Pause).isPause = false;
			}
			if (GUI.Button(new Rect((Screen.width * setRect[2].x) / 26, (Screen.height * setRect[2].y) / 14, Screen.height / 5.5f, Screen.height / 5.5f), textureExit))
			{
				Time.timeScale = 1;
				if ((setting.GetComponent(typeof(Ses)) as Ses).isSound)
				{
					AudioListener.pause = false;
				}
				Debug.LogError("EXIT");
				Application.LoadLevel("Menu");
				(gameObject.GetComponent(typeof(Pause)) as Pause).isPause = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
