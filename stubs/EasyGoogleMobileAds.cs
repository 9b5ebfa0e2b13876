// Stand-in for the EasyGoogleMobileAds ad plug-in: no ad network is reached here, so every
// interstitial load fails and tells the handler that is set at that moment.
using System;

public class EasyGoogleMobileAds {
	static readonly InterstitialManager manager = new InterstitialManager ();

	public static InterstitialManager GetInterstitialManager () {
		return manager;
	}

	public class InterstitialManager {
		readonly Interstitial interstitial = new Interstitial ();
		string adUnitId;

		// Starts loading the interstitial of this ad unit.
		public void PrepareInterstitial (string adUnitId) {
			this.adUnitId = adUnitId;
			interstitial.Load (adUnitId);
		}

		// No ad is ever loaded here, so showing one starts a new load instead.
		public void ShowInterstitial () {
			interstitial.Load (adUnitId);
		}

		public Interstitial GetInterstitial () {
			return interstitial;
		}
	}

	public class Interstitial {
		// A plain field: assigning it replaces the earlier handler.
		public Action<string> OnAdFailedToLoad;

		internal void Load (string adUnitId) {
			const string reason = "no ad network";
			Console.WriteLine ("EasyGoogleMobileAds: interstitial " + adUnitId + " failed to load: " + reason);
			if (OnAdFailedToLoad != null)
				OnAdFailedToLoad (reason);
		}
	}
}
