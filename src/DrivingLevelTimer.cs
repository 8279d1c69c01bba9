/*
 * Counts down a per-level time limit and shows it as whole seconds. If it reaches zero before
 * DrivingLevelComplete flags completion, it offers one ad and shows the game-over panel. Start
 * picks the limit from the loaded scene name.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class DrivingLevelTimer : MonoBehaviour
{
    private InterstitialAd interstitial;
	public Text timerText;
	public GameObject GameoverPanel;

	public bool adbool = true;

	/// <summary>
	/// The 150-second default applies to any scene not named in Start, such as the odd-numbered
	/// levels.
	/// </summary>
	private float timeLeft = 150;
	void Start ()
	{
        adbool = true;
        Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
        interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder ().Build ();
        interstitial.LoadAd (request);
        GameoverPanel.SetActive(false);


		if(Application.loadedLevelName == "Level02")
		{
			timeLeft = 60;
		}

		if(Application.loadedLevelName == "Level04")
		{
			timeLeft = 75;
		}

		if(Application.loadedLevelName == "Level06")
		{
			timeLeft = 75;
		}
		if(Application.loadedLevelName == "Level08")
		{
			timeLeft = 80;
		}

		if(Application.loadedLevelName == "Level10")
		{
			timeLeft = 80;
		}

		if(Application.loadedLevelName == "Level12")
		{
			timeLeft = 110;
		}
		if(Application.loadedLevelName == "Level14")
		{
			timeLeft = 115;
		}
		if(Application.loadedLevelName == "Level16")
		{
			timeLeft = 85;
		}

		if(Application.loadedLevelName == "Level18")
		{
			timeLeft = 125;
		}

		if(Application.loadedLevelName == "Level20")
		{
			timeLeft = 115;
		}
	}

	void Update ()
	{
		// Keeps falling below zero, so FloorToInt can show negatives: -0.3 floors to -1. Scaled
		// time means a pause at timeScale 0 stops it.
		timeLeft -= Time.deltaTime;
		timerText.text = Mathf.FloorToInt (timeLeft).ToString ();

		// Checked every frame once past zero, so the panel is re-activated and the log repeats.
		// Finishing in time suppresses both.
		if (timeLeft <= 0 && !DrivingLevelComplete.missionComplete) {
			if (adbool) {

				// Unity Ads goes first, and AdMob is tried only when Unity has nothing ready.
				// adbool stays true until one of them shows.
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
					adbool = false;
				} else if (interstitial.IsLoaded ()) {
					interstitial.Show ();
					adbool = false;
				}
			}
			GameoverPanel.SetActive(true);
			Debug.Log("Game Over You are out of time Now");
		}

	}

	void OnDestroy () {
		interstitial.Destroy();
	}
}
