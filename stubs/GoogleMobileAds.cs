// Stand-in for the Google Mobile Ads plug-in: an ad loads at once; Show prints a line where the phone shows the ad.
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}

	public class InterstitialAd {
		string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() => loaded;
		public void Show() => System.Console.WriteLine("Interstitial ad shown: " + adUnitId);
	}
}
