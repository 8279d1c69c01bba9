/*
 * Ends a driving level when a PlayerCar-tagged collider enters this trigger: it sets the static
 * missionComplete flag and slows time to a tenth. After missionTimer runs out, Update offers one
 * ad and shows the completion panel. While the flag is set, Update also writes a PlayerPrefs key
 * named after the current even-numbered level scene. Button handlers advance, restart, return to
 * the menu, pause or continue; the navigation ones clear both completion flags. DrivingLevelTimer
 * reads the same flag to hold back its game over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class DrivingLevelComplete : MonoBehaviour
{ 
    /// <summary>
    /// Static, so the flag outlives a scene load; the next, menu and restart handlers clear it by hand.
    /// </summary>
    public static bool missionComplete = false; 
    /// <summary>
    /// AdMob interstitial requested in Start, tried only when Unity Ads has nothing ready, and
    /// released in OnDestroy.
    /// </summary>
    private InterstitialAd interstitial;
    public GameObject LevelCompletePanel;
    public GameObject PausePanel;
    /// <summary>
    /// Limits the completion ad to one showing. It is cleared only once an ad is actually shown, so
    /// Update retries every frame until one is ready.
    /// </summary>
    public bool adbool = true;
    /// <summary>
    /// Start sets this to 1 whatever the inspector holds. It counts down in scaled time, so at
    /// timeScale 0.1 the panel appears after about 10 real seconds.
    /// </summary>
    public float missionTimer = 0.2f;

    void Start ()
    {
        adbool = true;
        Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
        interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder ().Build ();
        interstitial.LoadAd (request);
        // Restores normal speed in case this scene loads while time is still slowed or paused.
        Time.timeScale = 1;
        missionTimer = 1f;
    }

    // Update is called once per frame
    void Update ()
    {
        if (missionComplete) {
            missionTimer -= Time.deltaTime;
            if (missionTimer <= 0) {
                if (adbool) {

                    if (Advertisement.IsReady ()) {
                        Advertisement.Show ();
                        adbool = false;
                    } else if (interstitial.IsLoaded ()) {
                        interstitial.Show ();
                        adbool = false;
                    }
                }


                LevelCompletePanel.SetActive (true);
            }
            // Runs on every frame while the flag is set, even before the timer ends. Only
            // even-numbered scenes are listed; LevelComplete writes the odd ones.
            if (Application.loadedLevelName == "Level02") {
                
                PlayerPrefs.SetInt ("Level02", 1);
            }  else if (Application.loadedLevelName == "Level04") {
                
                PlayerPrefs.SetInt ("Level04", 1); 
            }  else if (Application.loadedLevelName == "Level06") {
                
                PlayerPrefs.SetInt ("Level06", 1);
            }  else if (Application.loadedLevelName == "Level08") {
                
                PlayerPrefs.SetInt ("Level08", 1); 
            }  else if (Application.loadedLevelName == "Level10") {
                
                PlayerPrefs.SetInt ("Level10", 1); 
            }else  if (Application.loadedLevelName == "Level12") {
                
                PlayerPrefs.SetInt ("Level12", 1); 
            } else if (Application.loadedLevelName == "Level14") {
                
                PlayerPrefs.SetInt ("Level14", 1); 
            } else if (Application.loadedLevelName == "Level16") {
                
                PlayerPrefs.SetInt ("Level16", 1); 
            } else if (Application.loadedLevelName == "Level18") {
                
                PlayerPrefs.SetInt ("Level18", 1); 
            } else if (Application.loadedLevelName == "Level20") {
                
                PlayerPrefs.SetInt ("Level20", 1); 
            }
        } 
    } 
    void OnTriggerEnter(Collider col) 
    { 
        if (col.transform.tag == "PlayerCar") { 
            missionComplete = true; 
            Debug.Log ("working"); 
            // A tenth of normal speed slows both the scene and the missionTimer countdown.
            Time.timeScale = 0.1f;
        } 
    } 
    public void Next () 
    { 
        int i = SceneManager.GetActiveScene ().buildIndex; 
        SceneManager.LoadScene (i + 1); 
        // timeScale is static engine state, so the value set here carries into the newly loaded
        // scene.
        Time.timeScale = 1;
        LevelComplete.missionComplete = false; 
        missionComplete = false; 

    } 
    public void MainMenu () 
    { 
        SceneManager.LoadScene ("MainMenu"); 
        LevelComplete.missionComplete = false; 
        missionComplete = false; 


    } 
    public void Restart () 
    { 
        int i = SceneManager.GetActiveScene ().buildIndex; 
        SceneManager.LoadScene (i); 
        Time.timeScale = 1;
        LevelComplete.missionComplete = false;
        missionComplete = false;


    } 
    public void OnPause ()
    {
        adbool = true;
        // adbool was just set to true, so every pause offers an ad, and neither branch clears it.
        if (adbool) {

            if (Advertisement.IsReady ()) {
                Advertisement.Show ();
            } else if (interstitial.IsLoaded ()) {
                interstitial.Show ();
            }

        }
        // Zero stops all deltaTime-driven movement and countdowns until Continue restores 1.
        Time.timeScale = 0;
        PausePanel.SetActive (true);

    }
    public void Continue ()
    {
        adbool = false;
        PausePanel.SetActive (false);
        Time.timeScale = 1;

    }
  



    void OnDestroy ()
    {
        // Releases the AdMob interstitial along with this component.
        interstitial.Destroy ();
    }
}
