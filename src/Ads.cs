/*
 * Loads a Google Mobile Ads interstitial on Start and shows it when Intersitial is called,
 * requesting a replacement after each show. Update counts a 60-second cooldown that blocks further
 * calls.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Ads : MonoBehaviour {
	
	bool AdWait;
	float AdTime;
	
	void Start()
	{

		RequestInterstitial();
	}

	private InterstitialAd interstitial;



	private void RequestInterstitial()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);

	}


	private void ShowInterstitial()
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show ();
			RequestInterstitial();
		} else {
			print("Interstitial is not ready yet.");
		}
	}

	void Update()
	{
		
		if (AdWait) {
			AdTime +=Time.deltaTime;
		}
		
		
		if (AdTime > 60.0f) {
			AdWait = false;
			AdTime = 0;
		}
		
	}

	public void Intersitial()
	{
		if (!AdWait) {
			// Only a loaded ad starts the cooldown, so a failed attempt can be retried at once.
			AdWait = interstitial.IsLoaded ();
			ShowInterstitial();
		}
	}

	public void VideoAd()
	{

	}

}
