using UnityEngine;

[System.Serializable]
public partial class CamSmoothFollow_2 : CamSmoothFollow
{
	public CamSmoothFollow_2()
	{
		// View 2: close behind the car.
		distance = 3f;
		height = 1.5f;
	}
}
