using UnityEngine;

[System.Serializable]
public partial class setLabel : MonoBehaviour
{
	public GUIStyle style;

	public setLabel()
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
		int w;
		w = Screen.width;
		int h;
		h = Screen.height;
		int x;
		// Only the GUITexture's pixelInset is used for the label. The sizes computed here do not
		// affect it.
		x = Screen.height / 5;
		int sizeY;
		sizeY = x;
		int xPx;
		xPx = w * 21 / 26;
		int yPx;
		yPx = h * 11 / 14;
		int sizeX;
		sizeX = x;
		int sizeYfixed;
		sizeYfixed = sizeY;
		Debug.LogError(((GUITexture)GetComponent(typeof(GUITexture))).pixelInset);
		// Requires a GUITexture on the same object.
		GUI.Label(((GUITexture)GetComponent(typeof(GUITexture))).pixelInset, "BRAKE", style);
	}

	public virtual void Main()
	{
	}
}
