// Stand-in for the Google Mobile Ads plug-in, not the SDK: no network and no ads. Loading marks an ad loaded;
// showing logs which ad would show where, and an interstitial is closed at once, as its user would.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize("smart banner");
		readonly string name;

		AdSize(string name) { this.name = name; }

		public override string ToString() { return name; }
	}

	public enum AdPosition { Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		readonly string unit;
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView(string unit, AdSize size, AdPosition position)
		{
			this.unit = unit;
			this.size = size;
			this.position = position;
		}

		public void LoadAd(AdRequest request) { Debug.Log("ad: " + size + " requested for " + unit); }
		public void Show() { Debug.Log("ad: " + size + " shown at the " + position); }
	}

	public class InterstitialAd
	{
		readonly string unit;
		bool loaded;
		public event EventHandler<EventArgs> AdClosed;

		public InterstitialAd(string unit) { this.unit = unit; }

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Debug.Log("ad: interstitial loaded for " + unit);
		}

		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			loaded = false;
			Debug.Log("ad: interstitial shown full screen, then closed");
			AdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
