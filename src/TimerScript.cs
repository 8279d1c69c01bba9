using UnityEngine;
using ChartboostSDK;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class TimerScript : MonoBehaviour
{
	private InterstitialAd interstitial;
	public GameObject TurnOff1;
	public GameObject TurnOff2;
	public GameObject TurnOff3;
	public GameObject TurnOff4;
	public GameObject TurnOff5;
	public GameObject TurnOff6;
	public GameObject TurnOff7; 
	public GameObject TurnOff8;
	public GameObject TurnOff9;
	public GameObject TurnOff10;
	public GameObject TurnOff11;
	public GameObject TurnOff12;
	public GameObject countEgg;
	
	/// <summary>
	/// 150 seconds is used for any scene whose name is not matched in Start.
	/// </summary>
	private float timeLeft = 150f;
	
	public Text timerText;/*timer calling*/
	public GameObject GameoverPanel;
	public Text ScoreText;
	public bool adbool = true;

	void Start ()
	{
		adbool = true;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_ID");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);

		GameoverPanel.SetActive(false);

		// Scene names must match exactly; any other name keeps the 150 second default.
		if (Application.loadedLevelName == "Level01") {
			timeLeft = 45;
			}/*can set random if needed*/

		if (Application.loadedLevelName == "Level03") {
			timeLeft = 60;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level05") {
			timeLeft = 65;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level07") {
			timeLeft = 75;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level09") {
			timeLeft = 70;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level11") {
			timeLeft = 75;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level13") {
			timeLeft = 85;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level15") {
			timeLeft = 90;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level17") {
			timeLeft = 105;
		}/*can set random if needed*/

		if (Application.loadedLevelName == "Level19") {
			timeLeft = 95;
		}/*can set random if needed*/

	}
	
	/// <summary>
	/// This runs every frame, even after game over, so timeLeft keeps falling below zero.
	/// FloorToInt shows 12.7 as 12 and -0.3 as -1.
	/// </summary>
	void Update ()
	{
		ScoreText.text = ColourButton.AndaScore.ToString();
		/*Reference to catch count*/
		timeLeft -= Time.deltaTime;
		/*reduce time*/ 
		timerText.text = Mathf.FloorToInt(timeLeft).ToString();
		/*convert to time text*/
		if (timeLeft <= 0 && !LevelComplete.missionComplete)
			/*condition for gameover*/
		{
			// This is reached only while LevelComplete.missionComplete is false. It then repeats
			// every frame, so the reset and SetActive calls run again each frame.
			ColourButton.AndaScore = 0;
			// Unity Ads is tried first and the AdMob interstitial second. If neither is ready, the
			// next frame tries again, and adbool limits this to one show.
			if (adbool == true){
				if(Advertisement.IsReady()){
					Advertisement.Show();
					adbool =false;
				}
				else if (interstitial.IsLoaded()){
					interstitial.Show();
					adbool = false;
				}
			}
		/*code to defeault all the bunny the same algo*/	
			TurnOff10.SetActive(false);
			// Every TurnOff field must be assigned in the inspector, or SetActive throws here.
			TurnOff11.SetActive(false);
			TurnOff8.SetActive(false);
			TurnOff9.SetActive(false);
			TurnOff7.SetActive(false);
			TurnOff6.SetActive(false);
			TurnOff5.SetActive(false);
			TurnOff12.SetActive(false);
			TurnOff1.SetActive(false);
			TurnOff2.SetActive(false);
			TurnOff3.SetActive(false);
			TurnOff4.SetActive(false);
			GameoverPanel.SetActive(true);
			countEgg.SetActive(false);
			Debug.Log ("Game Over You are out of time Now");
		} 

	}

	void OnDestroy () {
		interstitial.Destroy();
	}
}
