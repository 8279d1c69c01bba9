/*
 * Restores a saved colour for up to twelve scene objects when the scene starts. Start reads the
 * PlayerPrefs string under each key "egg1" through "egg12" and compares it with twelve fixed
 * names. On a match, it replaces the material on the MeshRenderer of the object paired with that
 * key: key "eggN" goes with field AndaN. A value that matches no name, including a key that was
 * never saved, leaves that object with the material it already has. Nothing here writes
 * PlayerPrefs, so the result depends only on values stored before the scene starts, and Update
 * does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds twelve target objects and twelve materials, all set in the Inspector; the pairing of key
/// to object and of name to material exists only in the string checks inside Start, not in the
/// fields themselves.
/// </summary>
public class ColourStorage : MonoBehaviour
{
	/// <summary>
	/// Target for key "egg1"; its MeshRenderer is fetched only when that key matches one of the
	/// twelve names, so an unassigned field or an object without a MeshRenderer raises an error
	/// only if a matching colour is saved for it.
	/// </summary>
	public GameObject Anda1;
	public GameObject Anda2;
	public GameObject Anda3;
	public GameObject Anda4;
	/// <summary>
	/// Anda5 to Anda12 are driven by keys "egg5" to "egg12", which Start checks like the first four
	/// but never writes to the log.
	/// </summary>
	public GameObject Anda5;
	public GameObject Anda6;
	public GameObject Anda7;
	public GameObject Anda8;
	public GameObject Anda9;
	public GameObject Anda10;
	public GameObject Anda11;
	/// <summary>
	/// Last target, paired with key "egg12"; adding a thirteenth object needs both a new field and
	/// a whole new block of checks in Start, since nothing loops over the fields.
	/// </summary>
	public GameObject Anda12;

	/// <summary>
	/// Applied when a key's value is exactly "Green"; every material here is selected by one
	/// literal string, compared with C#'s ordinal, case-sensitive string equality, so "green" or
	/// "Green " selects nothing.
	/// </summary>
	public Material MaterialRefGreenish;
	public Material MaterialRefPinkish;
	public Material MaterialRefBlueish;
	/// <summary>
	/// Selected by the value "Zinc", with a capital Z even though the field name uses a lower-case
	/// z.
	/// </summary>
	public Material MaterialRefzinc;
	/// <summary>
	/// Selected by "Brown"; it is declared fifth but tested after "Y2" in every block, which
	/// changes nothing because one value can equal only one name.
	/// </summary>
	public Material MaterialRefBrownish;
	/// <summary>
	/// Selected by "Red"; the next two are selected by "DGreen" and "Yellow".
	/// </summary>
	public Material MaterialRefRedish;
	public Material MaterialRefDarkGreen;
	public Material MaterialRefYellow;
	/// <summary>
	/// These four are selected by the strings "P2", "Y2", "d1" and "d2", spelled exactly as the
	/// field suffixes, including the lower-case d.
	/// </summary>
	public Material MaterialRefP2;
	public Material MaterialRefY2;
	public Material MaterialRefd1;
	public Material MaterialRefd2;
    /// <summary>
    /// Runs once, before this component's first frame. Each block calls PlayerPrefs.GetString again
    /// for every comparison instead of keeping the value; since nothing between those calls writes
    /// the key, every call in a block sees the same string. Blocks run in key order, egg1 to egg12.
    /// </summary>
    void Start()
    {
        // applying egg 1 colours
        Debug.Log(PlayerPrefs.GetString("egg1"));
        // Only the first four keys are logged, so the console shows what Anda1 to Anda4 will be
        // matched against but nothing about "egg5" onward.
        Debug.Log(PlayerPrefs.GetString("egg2"));
        Debug.Log(PlayerPrefs.GetString("egg3"));
        Debug.Log(PlayerPrefs.GetString("egg4"));

        // Trace: if "egg1" holds "Blue", the first two tests fail, the third assigns
        // MaterialRefBlueish to Anda1, and the remaining nine fail, so Anda1 ends with that
        // material; the tests are independent, so their order does not change the outcome.
        if (PlayerPrefs.GetString("egg1") == "Green")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg1") == "Pink")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg1") == "Blue")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg1")== "Zinc")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg1")== "Red")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		// This test is chained to the "Yellow" test by else, so "Yellow" is checked only when
		// "DGreen" fails; because a string cannot equal both, the result is the same as two
		// separate if statements.
		if (PlayerPrefs.GetString("egg1") == "DGreen")
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		else if (PlayerPrefs.GetString("egg1") == "Yellow") 
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg1") == "P2") 
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg1") == "Y2") 
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		else if (PlayerPrefs.GetString("egg1") == "Brown")
		{
			// "Brown" is likewise tested only after "Y2" fails, which again cannot change the
			// result since the two values exclude each other; the other eleven blocks use only
			// independent ifs.
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg1") == "d1") 
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		// Last check for "egg1"; if none of the twelve names matched, Anda1 keeps the material it
		// had when the scene loaded.
		if (PlayerPrefs.GetString("egg1") == "d2") 
		{
			Anda1.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//Second Egg

		if (PlayerPrefs.GetString("egg2") == "Green")
		{
			// Same twelve names against key "egg2" and object Anda2; each block reads only its own
			// key, so a value saved for "egg2" never affects Anda1.
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg2") == "Pink")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg2") == "Blue")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg2")== "Zinc")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg2")== "Red")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg2") == "DGreen")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg2") == "Yellow")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg2") == "P2") 
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg2") == "Y2") 
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg2") == "Brown")
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg2") == "d1") 
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg2") == "d2") 
		{
			Anda2.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//EGG 3
		if (PlayerPrefs.GetString("egg3") == "Green")
		{
			// If "egg3" matches a name while Anda3 is unassigned or lacks a MeshRenderer, the
			// resulting exception ends Start here, and Anda4 to Anda12 keep their scene materials.
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg3") == "Pink")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg3") == "Blue")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg3")== "Zinc")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg3")== "Red")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg3") == "DGreen")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg3") == "Yellow")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg3") == "P2") 
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg3") == "Y2") 
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg3") == "Brown")
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg3") == "d1") 
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg3") == "d2") 
		{
			Anda3.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//EGG 4

		if (PlayerPrefs.GetString("egg4") == "Green")
		{
			// "egg4" is the last key echoed to the log at the top of Start, so a value that
			// differs only in case, such as "blue", appears there yet recolours nothing.
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg4") == "Pink")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg4") == "Blue")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg4")== "Zinc")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg4")== "Red")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg4") == "DGreen")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg4") == "Yellow")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg4") == "P2") 
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg4") == "Y2") 
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg4") == "Brown")
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg4") == "d1") 
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg4") == "d2") 
		{
			Anda4.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		// From here on the pattern continues with no log output: key "egg5", object Anda5, the
		// same twelve names in the same order.
		if (PlayerPrefs.GetString("egg5") == "Green")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg5") == "Pink")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg5") == "Blue")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg5")== "Zinc")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg5")== "Red")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg5") == "DGreen")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg5") == "Yellow")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg5") == "P2") 
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg5") == "Y2") 
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg5") == "Brown")
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg5") == "d1") 
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg5") == "d2") 
		{
			Anda5.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}		
		//egg6
		if (PlayerPrefs.GetString("egg6") == "Green")
		{
			// Whole-string equality keeps similar names apart: a value of "DGreen" fails the
			// "Green" test, so Anda6 receives only MaterialRefDarkGreen.
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg6") == "Pink")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg6") == "Blue")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg6")== "Zinc")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg6")== "Red")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg6") == "DGreen")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg6") == "Yellow")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg6") == "P2") 
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg6") == "Y2") 
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg6") == "Brown")
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg6") == "d1") 
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg6") == "d2") 
		{
			Anda6.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}
		//egg 7
		if (PlayerPrefs.GetString("egg7") == "Green")
		{
			// In the same way, "Y2" fails the "Yellow" test and "P2" fails the "Pink" test, so
			// each of these values selects exactly one material for Anda7.
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg7") == "Pink")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg7") == "Blue")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg7")== "Zinc")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg7")== "Red")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg7") == "DGreen")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg7") == "Yellow")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg7") == "P2") 
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg7") == "Y2") 
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg7") == "Brown")
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg7") == "d1") 
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg7") == "d2") 
		{
			Anda7.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//egg 8
		if (PlayerPrefs.GetString("egg8") == "Green")
		{
			// The last two names are lower-case, so a saved "D1" or "D2" for "egg8" matches
			// nothing and Anda8 stays unchanged.
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg8") == "Pink")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg8") == "Blue")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg8")== "Zinc")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg8")== "Red")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg8") == "DGreen")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg8") == "Yellow")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg8") == "P2") 
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg8") == "Y2") 
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg8") == "Brown")
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg8") == "d1") 
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg8") == "d2") 
		{
			Anda8.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//egg 9
		if (PlayerPrefs.GetString("egg9") == "Green")
		{
			// Several keys may hold the same name: if "egg9" and "egg10" are both "Red", Anda9 and
			// Anda10 are each given MaterialRefRedish.
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg9") == "Pink")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg9") == "Blue")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg9")== "Zinc")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg9")== "Red")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg9") == "DGreen")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg9") == "Yellow")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg9") == "P2") 
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg9") == "Y2") 
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg9") == "Brown")
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg9") == "d1") 
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg9") == "d2") 
		{
			Anda9.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//egg 10
		if (PlayerPrefs.GetString("egg10") == "Green")
		{
			// Trace: with "egg10" set to "d2", the first eleven tests fail and the final test
			// assigns MaterialRefd2 to Anda10.
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg10") == "Pink")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg10") == "Blue")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg10")== "Zinc")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg10")== "Red")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg10") == "DGreen")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg10") == "Yellow")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg10") == "P2") 
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg10") == "Y2") 
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg10") == "Brown")
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg10") == "d1") 
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg10") == "d2") 
		{
			Anda10.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	
		//egg 11
		if (PlayerPrefs.GetString("egg11") == "Green")
		{
			// The values are read only here, when Start runs; a change to "egg11" later in the
			// same scene does not recolour Anda11 until Start runs again on a fresh instance, for
			// example after the scene is reloaded.
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg11") == "Pink")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg11") == "Blue")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg11")== "Zinc")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg11")== "Red")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg11") == "DGreen")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg11") == "Yellow")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg11") == "P2") 
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg11") == "Y2") 
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg11") == "Brown")
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg11") == "d1") 
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg11") == "d2") 
		{
			Anda11.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}	

		//egg 12
		if (PlayerPrefs.GetString("egg12") == "Green")
		{
			// Final block; after it Start returns, and since Update is empty, this component makes
			// no further material changes during the scene.
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefGreenish;
		}
		if (PlayerPrefs.GetString("egg12") == "Pink")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefPinkish;
		}
		if (PlayerPrefs.GetString("egg12") == "Blue")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefBlueish;
		}
		if (PlayerPrefs.GetString("egg12")== "Zinc")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefzinc;
		}
		if (PlayerPrefs.GetString("egg12")== "Red")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefRedish;
		}
		if (PlayerPrefs.GetString("egg12") == "DGreen")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefDarkGreen;
		}
		if (PlayerPrefs.GetString("egg12") == "Yellow")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefYellow;
		}
		if (PlayerPrefs.GetString("egg12") == "P2") 
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefP2;
		}
		if (PlayerPrefs.GetString("egg12") == "Y2") 
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefY2;
		}
		if (PlayerPrefs.GetString("egg12") == "Brown")
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefBrownish;
		}
		if (PlayerPrefs.GetString("egg12") == "d1") 
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefd1;
		}	
		if (PlayerPrefs.GetString("egg12") == "d2") 
		{
			Anda12.GetComponent<MeshRenderer> ().material = MaterialRefd2;
		}
	}

	// Update is called once per frame
	void Update()
	{
		
	}


}
