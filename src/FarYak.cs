/*
 * Draws an image button placed from the screen size taken at Start. It logs a message when
 * clicked, and logs an error every GUI pass while no texture is assigned.
 */
using UnityEngine;

[System.Serializable]
public partial class FarYak : MonoBehaviour
{
	public Texture btnTexture;
	public int constSizeX;
	public int constSizeY;
	public int Sw;
	public int Sh;
	public int xPx;
	public int yPy;
	public int sizeX;
	public int sizeY;

	public FarYak()
	{
		// Sw and Sh are still 0 here, so xPx and yPy start at 0 until Start sets them.
		xPx = Sw * 11 / 26;
		yPy = Sh * 1 / 14;
		sizeX = 40;
		sizeY = 40;
	}

	public virtual void Start()
	{
		// A constructor may not read Screen, so its size is taken here.
		constSizeX = Screen.height / 5;
		constSizeY = constSizeX;
		Sw = Screen.width;
		Sh = Screen.height;
		xPx = Sw * 1 / 26;
		// On a 720-pixel-high screen, yPy is 180 and the button is 144 pixels square.
		yPy = (int)((Sh * 3.5f) / 14);
		sizeX = constSizeX;
		sizeY = constSizeY;
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = Color.clear;
		if (!btnTexture)
		{
			Debug.LogError("Please assign a texture on the inspector");
		}
		else
		{
			if (GUI.Button(new Rect(xPx, yPy, sizeX, sizeY), btnTexture))
			{
				Debug.Log("Clicked the button with an image");
			}
		}
	}

	public virtual void Main()
	{
	}
}
