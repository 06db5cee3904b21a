using UnityEngine;

[System.Serializable]
public partial class CamSmoothFollow_3 : CamSmoothFollow
{
	public CamSmoothFollow_3()
	{
		// View 3: high above the car.
		distance = 1f;
		height = 20f;
	}
}
