/*
 * Provides an on-screen steering wheel driven by one touch. Start sizes and places the wheel from
 * the screen height. Update either follows the finger holding it, turning the angle by how far the
 * touch moves around the centre, or eases the angle back toward zero once released. EgimiAl
 * returns the angle, and OnGUI draws the texture rotated by it.
 */
using UnityEngine;
using System;

[System.Serializable]
public partial class Direksiyon : MonoBehaviour
{
	public float maksimumDonusAcisi;
	public float direksiyonEbat;
	public Vector2 deltaPivot;
	public float direksiyonDuzelmeHizi;
	private float direksiyonEgim;
	private bool direksiyonTutuluyor;
	private Rect direksiyonKonum;
	public Texture2D direksiyonTexture;
	public Color color;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim;
	private int parmakId;

	public Direksiyon()
	{
		maksimumDonusAcisi = 500f;
		direksiyonEbat = 256f;
		deltaPivot = Vector2.zero;
		direksiyonDuzelmeHizi = 200f;
		color = Color.white;
		parmakId = -1;
	}

	public virtual void Start()
	{
		direksiyonTutuluyor = false;
		// This replaces the constructor's 256 with half the screen height, computed in integer
		// arithmetic.
		direksiyonEbat = Screen.height * 5 / 10;
		// The Rect uses GUI coordinates with the origin at the top left. Its bottom edge sits
		// 1.5/14 of the screen height plus 3 pixels above the bottom. For a 720-pixel screen, the
		// size is 360 and y = 720 - (77.14 + 360 + 3) = 279.86.
		direksiyonKonum = new Rect(25, Screen.height - ((((Screen.height * 1.5f) / 14) + direksiyonEbat) + 3), direksiyonEbat, direksiyonEbat);
		// The centre is flipped into touch coordinates, where the origin is at the bottom left.
		// For a 720-pixel screen it is (205, 720 - 279.86 - 180 = 260.14).
		direksiyonMerkez = new Vector2(direksiyonKonum.x + direksiyonKonum.width * 0.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * 0.5f);
		direksiyonEgim = 0;
	}

	public virtual float EgimiAl()
	{
		return direksiyonEgim;
	}

	public virtual void Update()
	{
		if (direksiyonTutuluyor)
		{
			Vector2 _parmakPozisyonu = new Vector2();
			foreach (Touch parmak in Input.touches)
			{
				if (parmak.fingerId == parmakId)
				{
					_parmakPozisyonu = parmak.position;
					if (parmak.phase == TouchPhase.Ended | parmak.phase == TouchPhase.Canceled)
					{
						direksiyonTutuluyor = false;
					}
				}
			}
			// Vector2.Angle is unsigned, from 0 to 180 degrees away from straight up. The side of
			// the centre the finger is on therefore decides the sign of the change below.
			float _aciDegeri = Vector2.Angle(Vector2.up, (_parmakPozisyonu - direksiyonMerkez));
			// Within 20 pixels of the centre the angle swings wildly, so those frames add no turn.
			if (!(Vector2.Distance(_parmakPozisyonu, direksiyonMerkez) <= 20f))
			{
				if (!(_parmakPozisyonu.x <= direksiyonMerkez.x))
				{
					// On the right side, a growing angle means clockwise motion, so the angle
					// drops. For example, moving from 30 to 45 degrees subtracts 15. On the left
					// side it is added instead, so a positive angle means counter-clockwise.
					direksiyonEgim = direksiyonEgim - (_aciDegeri - direksiyonEskiEgim);
				}
				else
				{
					direksiyonEgim = direksiyonEgim + (_aciDegeri - direksiyonEskiEgim);
				}
			}
			// The angle is clamped to ±maksimumDonusAcisi. At the default of 500, that allows more
			// than one full turn each way.
			if (!(direksiyonEgim <= maksimumDonusAcisi))
			{
				direksiyonEgim = maksimumDonusAcisi;
			}
			else
			{
				if (!(direksiyonEgim >= -maksimumDonusAcisi))
				{
					direksiyonEgim = -maksimumDonusAcisi;
				}
			}
			// The last angle is stored even inside the dead zone, so the next change is measured
			// from the latest reading.
			direksiyonEskiEgim = _aciDegeri;
		}
		else
		{
			foreach (Touch parmak in Input.touches)
			{
				if (parmak.phase == TouchPhase.Began)
				{
					// The touch y value is flipped into GUI coordinates before testing the wheel
					// Rect. The finger id is kept so that later frames follow only that touch.
					if (direksiyonKonum.Contains(new Vector2(parmak.position.x, Screen.height - parmak.position.y)))
					{
						direksiyonTutuluyor = true;
						direksiyonEskiEgim = Vector2.Angle(Vector2.up, (parmak.position - direksiyonMerkez));
						parmakId = parmak.fingerId;
					}
				}
			}
			if (!Mathf.Approximately(0, direksiyonEgim))
			{
				// At the default speed of 200 and a frame of 0.02 s, the step is 4 degrees. An
				// angle of 3 snaps to 0, and an angle of 10 becomes 6.
				float _duzelmePayi = direksiyonDuzelmeHizi * Time.deltaTime;
				if (!(Mathf.Abs(_duzelmePayi) <= Mathf.Abs(direksiyonEgim)))
				{
					direksiyonEgim = 0;
				}
				else
				{
					if (!(direksiyonEgim <= 0))
					{
						direksiyonEgim = direksiyonEgim - _duzelmePayi;
					}
					else
					{
						direksiyonEgim = direksiyonEgim + _duzelmePayi;
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		Matrix4x4 _eskiMatris = GUI.matrix;
		// The matrix saved above is restored at the end, so that only the wheel is drawn rotated.
		// The negated angle turns the texture counter-clockwise for positive values.
		GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
		Color _renk = GUI.color;
		_renk.a = 0.47f;
		GUI.color = _renk;
		GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
		GUI.matrix = _eskiMatris;
	}

	public virtual void Main()
	{
	}
}
