/*
 * Handles the pause, resume and scene-navigation buttons for a level. Pausing offers an ad, stops
 * time and swaps GameCanvas for PauseCanvas, and Continue reverses that. Next, MainMenu and
 * Restart load a scene and clear the static completion flags of LevelComplete and
 * DrivingLevelComplete. This keeps the new scene from starting already complete.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class GameManger : MonoBehaviour { 
    private InterstitialAd interstitial;
    public GameObject GameCanvas;
    public GameObject PauseCanvas;
    public bool adbool = true;

    // Use this for initialization 
    void Start ()
    {
        adbool = true;
        Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
        interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder ().Build ();
        interstitial.LoadAd (request);
    } 

	
    // Update is called once per frame 
    void Update () { 
		
    } 
	
    public void OnPause ()
    {
        adbool = true;
        // Always true here, so each pause offers a Unity ad first, or else the AdMob interstitial
        // if it has loaded.
        if (adbool) {

            if (Advertisement.IsReady ()) {
                Advertisement.Show ();
            } else if (interstitial.IsLoaded ()) {
                interstitial.Show ();
            }

        }
        Time.timeScale = 0;
        GameCanvas.SetActive (false);
        PauseCanvas.SetActive (true);
     
    }
    public void Continue ()
    {
        adbool = false;
        GameCanvas.SetActive (true);
        PauseCanvas.SetActive (false);
        Time.timeScale = 1;

    }
    
    public void Next () 
    { 
        int i = SceneManager.GetActiveScene ().buildIndex; 
        // Depends on build order: the next level must sit at the following build index.
        SceneManager.LoadScene (i + 1); 
        Time.timeScale = 1;
        LevelComplete.missionComplete = false; 
        DrivingLevelComplete.missionComplete = false; 

    } 
    public void MainMenu () 
    { 
        // Unlike Next and Restart, this leaves timeScale as it was.
        SceneManager.LoadScene ("MainMenu"); 
        LevelComplete.missionComplete = false;
        DrivingLevelComplete.missionComplete = false; 



    } 
    public void Restart () 
    { 
        // Restart also zeroes ColourButton's static score, while Next keeps it.
        ColourButton.AndaScore=0; 
        int i = SceneManager.GetActiveScene ().buildIndex;
        SceneManager.LoadScene (i); 
        Time.timeScale = 1;
        LevelComplete.missionComplete = false; 
        DrivingLevelComplete.missionComplete = false; 

    }


    void OnDestroy ()
    {
        interstitial.Destroy ();
    }
} 
