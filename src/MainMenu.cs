/*
 * Main menu controller. Start resets the shared score, begins loading an AdMob interstitial, and
 * restores normal time and audio. Update then polls every frame until that ad has loaded and shows
 * it once. Button handlers open the level selection scene or external pages, and Sound toggles the
 * global audio pause together with the matching on and off icons.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using ChartboostSDK;

public class MainMenu : MonoBehaviour {

	private InterstitialAd interstitial;
	public GameObject SoundOn;
	public GameObject SoundOff;
	public bool Mute;
	/*music on and off*/
	void Start () {
		ColourButton.AndaScore = 0;
		adbool = true;
		interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_ID");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
		// timeScale is global and carries across scene loads, so it is set back to normal speed
		// here.
		Time.timeScale = 1;
		// Mute starts false with audio unpaused, so the first Sound() tap mutes.
		Mute = false;
		AudioListener.pause = false;
	}

	/// <summary>
	/// Update clears this after showing the ad, so the ad shows only once until Start runs again.
	/// </summary>
	public bool  adbool  = true;
	void Update () {
		if(adbool){
			if (interstitial.IsLoaded()){
				interstitial.Show();
				Debug.Log("adworking");
				adbool =false;
			}
		}
	}
	public void OnPLay(){
		Application.LoadLevel("LevelSelection");
	}
	/*on play button*/
	public void RateUs(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.eastereggsdeliverybunny&hl=en");
	}//rate us button
	public void MoreGames(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=JalriTro&hl=en");
	}/*more games*/
	public void privacy (){
		Application.OpenURL("http://jalritro.example");
	}/*privacy*/
	public void Sound (){
		if (Mute) {
			Mute = !Mute;
			AudioListener.pause = false;
			SoundOff.SetActive (false);
			SoundOn.SetActive (true);
		} else {
			Mute = !Mute;
			AudioListener.pause = true;
			SoundOn.SetActive (false);
			SoundOff.SetActive (true);
		
		}
	}/*sound mute and unmute*/

	void OnDestroy () {
		// Releases the interstitial when the menu object is destroyed.
		interstitial.Destroy();
	}
}
