/*
 * Ends an egg-collecting level. OnLevelComplete starts this object's Animator, bumps
 * ColourButton's counters and sets flag. About one scaled second later, Update hides CountEgg and
 * raises the static missionComplete flag. While that flag is set, Update offers one ad, slows time
 * to a tenth, swaps TurnOff for TurnOn and stores a PlayerPrefs key for the current odd-numbered
 * level. Next, MainMenu and Restart clear the flag so the next scene starts incomplete.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class LevelComplete : MonoBehaviour
{ 
    public static bool missionComplete = false; 
    private InterstitialAd interstitial;
    public GameObject TurnOff;
    public GameObject TurnOn;
    /// <summary>
    /// Set by OnLevelComplete and never cleared here. Once Timer drops to zero or below,
    /// missionComplete is raised again on every frame.
    /// </summary>
    public bool flag = false;
    public GameObject CountEgg;
    /// <summary>
    /// Limits the completion ad to one showing; it is cleared only when an ad is actually shown.
    /// </summary>
    public bool adbool = true;
    public float Timer = 5;

    // Use this for initialization
    void Start ()
    {
        adbool = true;
        Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
        interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder ().Build ();
        interstitial.LoadAd (request);
        // Overrides the inspector default of 5 with 1 second of scaled time.
        Timer = 1;
    }
	
    // Update is called once per frame
    void Update () { 

        if (flag) {
            Timer -= Time.deltaTime;
            if (Timer <= 0) {

                CountEgg.SetActive (false);
                missionComplete = true;
                // Overwrites the increment made in OnLevelComplete, putting andaNumber back to 1.
                ColourButton.andaNumber = 1;
            }
        }
        if (missionComplete) {
            // Zeroed on every frame of completion, so the point added in OnLevelComplete does not
            // outlast completion.
            ColourButton.AndaScore = 0;

            if (adbool) {

                if (Advertisement.IsReady ()) {
                    Advertisement.Show ();
                    adbool = false;
                } else if (interstitial.IsLoaded ()) {
                    interstitial.Show ();
                    adbool = false;
                }
            }

            // Reapplied each frame; Next and Restart return it to 1, while MainMenu leaves it at
            // 0.1.
            Time.timeScale = 0.1f;
            TurnOn.SetActive (true);
            TurnOff.SetActive (false);

            // Only odd-numbered scenes are listed; DrivingLevelComplete records the even ones.
            if (Application.loadedLevelName == "Level01") {
                PlayerPrefs.SetInt ("Level01", 1);
            } else if (Application.loadedLevelName == "Level03") {
                PlayerPrefs.SetInt ("Level03", 1); 
            } else if (Application.loadedLevelName == "Level05") {
                PlayerPrefs.SetInt ("Level05", 1); 
            } else if (Application.loadedLevelName == "Level07") {
                PlayerPrefs.SetInt ("Level07", 1); 
            } else if (Application.loadedLevelName == "Level09") {
                PlayerPrefs.SetInt ("Level09", 1); 
            } else if (Application.loadedLevelName == "Level11") {
                PlayerPrefs.SetInt ("Level11", 1); 
            } else if (Application.loadedLevelName == "Level13") {
                PlayerPrefs.SetInt ("Level13", 1); 
            } else if (Application.loadedLevelName == "Level15") {
                PlayerPrefs.SetInt ("Level15", 1); 
            } else if (Application.loadedLevelName == "Level17") {
                PlayerPrefs.SetInt ("Level17", 1); 
            } else if (Application.loadedLevelName == "Level19") {
                PlayerPrefs.SetInt ("Level19", 1); 
            }
        } 
    } 
    public void OnLevelComplete()
    {
        GetComponent<Animator> ().enabled = true;
        ColourButton.andaNumber+=1 ;
        flag = true;
        ColourButton.AndaScore++;

    }
    public void Next () 
    { 
        int i = SceneManager.GetActiveScene ().buildIndex; 
        SceneManager.LoadScene (i + 1); 
        Time.timeScale = 1;
        // Cleared so the static flag does not mark the next scene complete on its first frame.
        missionComplete = false;
    } 
    public void MainMenu () 
    { 
        SceneManager.LoadScene ("MainMenu"); 
        missionComplete = false;
    } 
    public void Restart () 
    { 
        int i = SceneManager.GetActiveScene ().buildIndex; 
        SceneManager.LoadScene (i); 
        Time.timeScale = 1;
        ColourButton.AndaScore = 0;
        missionComplete = false;
    }
    void OnDestroy ()
    {
        interstitial.Destroy ();
    }
}
