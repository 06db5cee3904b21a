/*
 * Draws four buttons that toggle flags on the CarSettings component of the object tagged Car. The
 * fourth button steps through traction modes.
 */
using UnityEngine;

[System.Serializable]
public partial class VehicleSettings : MonoBehaviour
{
	private int fontSize;
	private Color32 guiColor;
	private Rect btn_1;
	private Rect btn_2;
	private Rect btn_3;
	private Rect btn_4;
	private CarSettings vehicle;
	private string modeText;

	public VehicleSettings()
	{
		fontSize = 18;
		guiColor = new Color32(255, 255, 255, 100);
		modeText = "Front";
	}

	public virtual void Start()
	{
		// Button rects use Screen size at Start and are not recomputed after a
		// resolution change.
		btn_1 = new Rect(Screen.width * 10 / 26, Screen.height * 12 / 14, 40, 40);
		btn_2 = new Rect(Screen.width * 12 / 26, Screen.height * 12 / 14, 40, 40);
		btn_3 = new Rect(Screen.width * 14 / 26, Screen.height * 12 / 14, 40, 40);
		btn_4 = new Rect(Screen.width * 16 / 26, Screen.height * 12 / 14, 50, 40);
		// An object tagged Car with a CarSettings component must exist when Start runs.
		vehicle = (CarSettings)GameObject.FindGameObjectWithTag("Car").GetComponent("CarSettings");
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(btn_1, "ABS"))
		{
			vehicle.abs = !vehicle.abs;
		}
		if (GUI.Button(btn_2, "TC"))
		{
			vehicle.tc = !vehicle.tc;
		}
		if (GUI.Button(btn_3, "EBS"))
		{
			// The button labelled EBS flips the esp field.
			vehicle.esp = !vehicle.esp;
		}
		if (GUI.Button(btn_4, modeText))
		{
			// Traction modes cycle 0, 1, 2, then back to 0, and the label names the mode just
			// chosen. Any other value leaves both the label and the mode unchanged.
			switch (vehicle.hasTractionModes)
			{
				case 0:
					modeText = "Back";
					vehicle.hasTractionModes = 1;
					break;
				case 1:
					modeText = "4x4";
					vehicle.hasTractionModes = 2;
					break;
				case 2:
					modeText = "Front";
					vehicle.hasTractionModes = 0;
					break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
