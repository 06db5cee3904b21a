/*
 * Holds three switches and a traction mode for the car; in HudTests, clicks on the HUD change
 * them.
 */
using UnityEngine;

[System.Serializable]
public partial class CarSettings : MonoBehaviour
{
	public bool abs;
	public bool tc;
	public bool esp;
	// 0 front, 1 back, 2 4x4.
	public int hasTractionModes;

	public CarSettings()
	{
		hasTractionModes = 0;
	}

	public virtual void Main()
	{
	}
}
