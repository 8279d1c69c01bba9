using UnityEngine;

/// <summary>
/// Swaps the help screen and the level screen, so exactly one of them is active.
/// </summary>
public class Help : MonoBehaviour
{
    public GameObject HelpCanvas;
    public GameObject LevelCanvas;

	// Use this for initialization
	void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}
    public void OnButtonCallHelp()
    {
        HelpCanvas.SetActive (true);
        LevelCanvas.SetActive (false);

    }
    public void OnBack()
    {
        LevelCanvas.SetActive (true);
        HelpCanvas.SetActive (false);
    }
}
