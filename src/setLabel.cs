/*
 * Draws the text BRAKE in a GUIStyle inside the pixelInset rectangle of the object's GUITexture,
 * and logs that rectangle on every GUI pass.
 */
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
		Debug.LogError(((GUITexture)GetComponent(typeof(GUITexture))).pixelInset);
		// The GUITexture must be present, since its pixelInset serves directly as the GUI label
		// rectangle.
		GUI.Label(((GUITexture)GetComponent(typeof(GUITexture))).pixelInset, "BRAKE", style);
	}

	public virtual void Main()
	{
	}
}
