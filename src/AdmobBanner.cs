using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobBanner : MonoBehaviour {

	private BannerView reklamObjesiBan;

	// Use this for initialization
	void Start ()
	{
		// SmartBanner sizes the ad to the device's screen width, pinned to the bottom.
		reklamObjesiBan = new BannerView ("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
		
		AdRequest istek = new AdRequest.Builder ().Build();
		reklamObjesiBan.LoadAd (istek); // cihaza gore uygun reklami gosteriyor .Test icin ("YOUR_DEVICE_ID"); yaziyoruz.
		reklamObjesiBan.Show ();
	}
}
