using UnityEngine;
using GoogleMobileAds.Api;

public class bannerAd : MonoBehaviour {

	BannerView bannerView;

	// Use this for initialization
	void Start () {

		/*code to load banner ad from google*/
			#if UNITY_IOS
			bannerView = new BannerView("YOUR_ADMOB_BANNER_ID_IOS", AdSize.Banner, AdPosition.TopLeft);
			#else
			bannerView = new BannerView("YOUR_ADMOB_BANNER_ID_ANDROID", AdSize.Banner, AdPosition.TopLeft);
			#endif

			AdRequest request = new AdRequest.Builder().Build();
			// Load the banner with the request.
			bannerView.LoadAd(request); 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy () {
		bannerView.Destroy();
	}
}
