/*
 * Shows one interstitial after Start. It prefers a Chartboost ad cached at the default location
 * and falls back to the AdMob interstitial loaded in Start. Update polls every frame until one of
 * the two is ready.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;

public class callingBoost : MonoBehaviour {


	private InterstitialAd interstitial;
	// Use this for initialization
	void Start () {
		adbool = true;
		Chartboost.cacheInterstitial(CBLocation.Default);
		interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_ID");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	
	}
	/// <summary>
	/// Cleared as soon as either ad shows, which stops the polling in Update.
	/// </summary>
	public  bool  adbool  = true;
	// Update is called once per frame
	void Update () {
		if(adbool == true){
		if(Chartboost.hasInterstitial(CBLocation.Default))
		{
			Chartboost.showInterstitial(CBLocation.Default);
			adbool =false;
		}
		
		else if (interstitial.IsLoaded()){
				interstitial.Show();
				adbool = false;
		}
		
		}
		
	}

	void OnDestroy () {
		interstitial.Destroy();
	}
}
