/*
 * Requests an interstitial ad at start and shows it once loaded, using a coroutine that polls each
 * frame; each close starts a new request, but that later ad is not shown.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using System;

public class AdmobInterstitial : MonoBehaviour {

	private InterstitialAd reklamObjesi;
	private float reklamBelirmeAni = 0.0f;
	private bool reklamDurumu = false;
	
	// Use this for initialization
	void Start ()
	{
		reklamObjesi = new InterstitialAd ("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID"); 
		reklamObjesi.AdClosed += YeniReklamAl;
		// Passes nulls because the handler ignores its event arguments.
		YeniReklamAl (null, null);
		StartCoroutine (ReklamiGoster ());
	}

	IEnumerator ReklamiGoster ()
	{
		// Ends after one Show, so no later ad is displayed.
		while (!reklamObjesi.IsLoaded())
		{
			yield return null;
		}
		reklamObjesi.Show ();
	}

	public void YeniReklamAl (System.Object sender, EventArgs args)
	{
		AdRequest istek = new AdRequest.Builder ().Build();
		reklamObjesi.LoadAd (istek); // cihaza gore uygun reklami gosteriyor .Test icin ("YOUR_DEVICE_ID"); yaziyoruz.
	}
}
