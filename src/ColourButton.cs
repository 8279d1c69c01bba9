/*
 * Drives customisation of one object in Unity. The colour handlers paint the object in Anda with
 * one of twelve materials and record a matching label in PlayerPrefs, and the tattoo handlers make
 * one of twelve objects active while hiding the other eleven. Each colour pick sets ColourBool and
 * each tattoo pick sets TatooBool. Update polls both flags every frame and reveals
 * addtoCartButtonOn once both are true, whichever was picked first. The PlayerPrefs key comes from
 * the static andaNumber, so the saved slot depends on that shared value, not on this instance, and
 * Next leaves by loading the scene named Level20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Nothing in this class calls its ChangeColour, SelectTatoo or Next methods, so they run only when
/// invoked from elsewhere. Every public object field must be assigned before those calls, because
/// each one is dereferenced without a null check.
/// </summary>
public class ColourButton : MonoBehaviour
{
    /// <summary>
    /// Twelve materials, one per colour handler. Each handler pairs exactly one of these with a
    /// fixed label string for PlayerPrefs, so the material shown and the label saved stay in step
    /// only if both are edited together.
    /// </summary>
    public Material MaterialRefGreenish;
    public Material MaterialRefPinkish;
    public Material MaterialRefBlueish;
    public Material MaterialRefzinc;
    public Material MaterialRefBrownish;
    public Material MaterialRefRedish;
    public Material MaterialRefDarkGreen;
    public Material MaterialRefYellow;
    public Material MaterialRefP2;
    public Material MaterialRefY2;
    public Material MaterialRefd1;
    public Material MaterialRefd2;
    /// <summary>
    /// Receives the chosen material through its MeshRenderer. If it has no MeshRenderer,
    /// GetComponent returns null and every colour handler throws on its first line, before it sets
    /// ColourBool or saves anything.
    /// </summary>
    public GameObject Anda;
    /// <summary>
    /// Becomes true on any colour pick and is cleared only in Start, so one colour pick keeps it
    /// true for the rest of this component's life.
    /// </summary>
    public bool ColourBool;
    /// <summary>
    /// Becomes true on any tattoo pick and, like ColourBool, is cleared only in Start.
    /// </summary>
    public bool TatooBool;
    /// <summary>
    /// Twelve objects handled as one exclusive group: every SelectTatoo method sets all twelve, one
    /// active and eleven inactive, so the handler that ran last decides which one shows. Whatever
    /// their names say, most of these are switched on by one handler and off by the others.
    /// </summary>
    public GameObject TurnOn1;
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
    /// <summary>
    /// Made active by Update once both flags are true. Nothing in this class hides it, including
    /// Start, so its visibility before that point comes from how the scene sets it up.
    /// </summary>
    public GameObject addtoCartButtonOn;
    public static int AndaScore;
   /// <summary>
   /// Picks the PlayerPrefs key a colour pick writes: a value n from 1 to 12 writes key egg plus n,
   /// so 7 writes egg7. Because it is static, all instances share it, and its value lasts across
   /// scene loads within one run. This class only reads it. Outside 1 to 12, the colour handlers
   /// still repaint Anda and set ColourBool but save nothing.
   /// </summary>
   public static int andaNumber=1;

    /// <summary>
    /// Clears both flags each time the component starts, so the add-to-cart button cannot be
    /// revealed until a colour and a tattoo are both picked after this point.
    /// </summary>
    void Start()
    {
        ColourBool = false;
        TatooBool = false;
    }

    // Update is called once per frame
    void Update()
    {
         // The flags are polled here every frame instead of being checked inside the handlers. For
         // example, a colour pick first gives true and false, so nothing happens; a later tattoo
         // pick makes both true, and the button appears on the next frame. Calling SetActive(true)
         // again on an already active object changes nothing.
         if(ColourBool == true && TatooBool == true)
        {
            addtoCartButtonOn.SetActive(true);
        }
    }
    
    //Colour Buttons
    public void ChangeColourGreen()
    {
       // The material is applied before anything else. If Anda or its MeshRenderer is missing,
       // this line throws, and neither the flag nor the PlayerPrefs write below happens.
       Anda.GetComponent<MeshRenderer>().material = MaterialRefGreenish;
       ColourBool = true;
        
       // These twelve checks are independent ifs, so at most one can match. For example,
       // andaNumber 3 skips the first two checks, writes key egg3 with the value Green, then fails
       // the remaining nine. No PlayerPrefs.Save is called, so the value stays in PlayerPrefs
       // until Unity writes it to disk, which it does on a normal quit.
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Green");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Green");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Green");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Green");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Green");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Green");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Green");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Green");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Green");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Green");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Green");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Green");    
        }
    }

    /// <summary>
    /// Same steps as the green handler, using MaterialRefPinkish and the label Pink. A later pick
    /// for the same slot overwrites the earlier label, because PlayerPrefs keeps one value per key.
    /// </summary>
    public void ChangeColourpink()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefPinkish;
       ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Pink");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Pink");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Pink");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Pink");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Pink");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Pink");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Pink");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Pink");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Pink");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Pink");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Pink");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Pink");    
        }
    }

    /// <summary>
    /// Writes the label Blue with a capital B. Anything that reads these keys must match the exact
    /// spelling and case of each label.
    /// </summary>
    public void ChangeColourblue()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefBlueish;
       ColourBool = true;
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Blue");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Blue");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Blue");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Blue");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Blue");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Blue");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Blue");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Blue");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Blue");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Blue");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Blue");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Blue");    
        }
    }

    /// <summary>
    /// The field name is written zinc, but the saved label is Zinc with a capital Z. The label
    /// string, not the field name, is what ends up in PlayerPrefs.
    /// </summary>
    public void ChangeColourzinc()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefzinc;
       ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Zinc");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Zinc");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Zinc");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Zinc");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Zinc");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Zinc");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Zinc");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Zinc");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Zinc");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Zinc");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Zinc");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Zinc");    
        }
    }

    /// <summary>
    /// Writes Brown. Anda keeps this material only until the next colour handler runs, because
    /// nothing here restores an earlier choice.
    /// </summary>
    public void ChangeColourbrown()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefBrownish;
       ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Brown");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Brown");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Brown");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Brown");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Brown");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Brown");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Brown");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Brown");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Brown");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Brown");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Brown");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Brown");    
        }
    }


    /// <summary>
    /// The saved label is Red, even though the handler and field names use Redish.
    /// </summary>
    public void ChangeColourRedish()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefRedish;
       ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Red");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Red");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Red");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Red");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Red");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Red");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Red");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Red");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Red");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Red");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Red");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Red");    
        }
    }


    /// <summary>
    /// Saves DGreen, a different label from Green, so the two green choices remain separate values
    /// under the same slot key.
    /// </summary>
    public void ChangeColourDarkGreen()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefDarkGreen;
       ColourBool = true;
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","DGreen");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","DGreen");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","DGreen");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","DGreen");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","DGreen");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","DGreen");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","DGreen");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","DGreen");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","DGreen");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","DGreen");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","DGreen");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","DGreen");    
        }
    }

    /// <summary>
    /// ColourBool is set before the slot checks. So even with andaNumber outside 1 to 12, a yellow
    /// pick still counts toward showing the add-to-cart button, although nothing is saved.
    /// </summary>
    public void ChangeColourYellow()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefYellow;
       ColourBool = true;
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Yellow");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Yellow");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Yellow");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Yellow");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Yellow");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Yellow");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Yellow");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Yellow");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Yellow");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Yellow");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Yellow");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Yellow");    
        }
    }

    /// <summary>
    /// The saved label matches the field suffix P2 exactly, with no longer colour name.
    /// </summary>
    public void ChangeColourP2()
    {
        Anda.GetComponent<MeshRenderer>().material = MaterialRefP2;
        ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","P2");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","P2");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","P2");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","P2");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","P2");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","P2");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","P2");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","P2");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","P2");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","P2");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","P2");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","P2");    
        }
    }

    /// <summary>
    /// Writes Y2, which is kept apart from the Yellow label that ChangeColourYellow saves for the
    /// same slot.
    /// </summary>
    public void ChangeColourY2()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefY2;
       ColourBool = true;
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","Y2");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","Y2");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","Y2");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","Y2");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","Y2");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","Y2");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","Y2");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","Y2");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","Y2");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","Y2");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","Y2");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","Y2");    
        }
    }

    /// <summary>
    /// Writes the lowercase label d1. Its flow is the same as the other colour handlers: material
    /// first, then the flag, then at most one slot write.
    /// </summary>
    public void ChangeColourd1()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefd1;
       ColourBool = true;
        if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","d1");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","d1");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","d1");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","d1");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","d1");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","d1");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","d1");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","d1");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","d1");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","d1");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","d1");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","d1");    
        }
    }

    /// <summary>
    /// The last of the twelve colour handlers, pairing MaterialRefd2 with the label d2. Adding a
    /// colour means adding another material field and another handler with its own twelve slot
    /// checks.
    /// </summary>
    public void ChangeColourd2()
    {
       Anda.GetComponent<MeshRenderer>().material = MaterialRefd2;
       ColourBool = true;
       if(andaNumber == 1)
        {
            //egg 1
            PlayerPrefs.SetString("egg1","d2");    
        }
       
         if(andaNumber == 2)
        {
            PlayerPrefs.SetString("egg2","d2");    
        }

         if(andaNumber == 3)
        {
            PlayerPrefs.SetString("egg3","d2");    
        }

         if(andaNumber == 4)
        {
            PlayerPrefs.SetString("egg4","d2");    
        }

         if(andaNumber == 5)
        {
            PlayerPrefs.SetString("egg5","d2");    
        }

        

         if(andaNumber == 6)
        {
            PlayerPrefs.SetString("egg6","d2");    
        }

         if(andaNumber == 7)
        {
            PlayerPrefs.SetString("egg7","d2");    
        }

         if(andaNumber == 8)
        {
            PlayerPrefs.SetString("egg8","d2");    
        }

         if(andaNumber == 9)
        {
            PlayerPrefs.SetString("egg9","d2");    
        }

         if(andaNumber == 10)
        {
            PlayerPrefs.SetString("egg10","d2");    
        }

         if(andaNumber == 11)
        {
            PlayerPrefs.SetString("egg11","d2");    
        }

         if(andaNumber == 12)
        {
            PlayerPrefs.SetString("egg12","d2");    
        }
    }

    //Tatoo Buttons
    public void SelectTatoo1()
    {
        // Every tattoo handler sets all twelve objects, so the result does not depend on which
        // tattoo was shown before; here TurnOn1 ends up as the only active one. Unlike the colour
        // handlers, no tattoo choice is written to PlayerPrefs.
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(true);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff1 and hides the rest. The SetActive calls run in the same order in every tattoo
    /// handler, so one handler can be used as a template for another.
    /// </summary>
    public void SelectTatoo2()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(true );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff2. For tattoos 2 through 10 the handler number runs one ahead of the field
    /// suffix, because TurnOn1 covers tattoo 1; so tattoo 3 maps to TurnOff2.
    /// </summary>
    public void SelectTatoo3()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(true );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

     /// <summary>
     /// Shows TurnOff3. TatooBool is set only after all twelve SetActive calls. If an unassigned
     /// field makes one of them throw, objects before it are already hidden and this pick does not
     /// count toward the add-to-cart button.
     /// </summary>
     public void SelectTatoo4()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(true );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff4, the last object in the first block of five, and hides the other eleven.
    /// </summary>
    public void SelectTatoo5()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(true);
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff5, the first of the middle block of three (TurnOff5 to TurnOff7), and hides
    /// everything else.
    /// </summary>
    public void SelectTatoo6()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(true );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff6. Picking it again leaves the same state, because every call sets all twelve
    /// objects to fixed values.
    /// </summary>
    public void SelectTatoo7()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(true );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff7 and hides the other eleven objects, including TurnOn1.
    /// </summary>
    public void SelectTatoo8()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(true );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }


    /// <summary>
    /// Shows TurnOff8, one of the pair TurnOff8 and TurnOff9 in the second block.
    /// </summary>
    public void SelectTatoo9()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(true ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff9. Following the one-ahead pattern, tattoo 10 maps to suffix 9.
    /// </summary>
    public void SelectTatoo10()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(false );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(true );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Shows TurnOff11 and hides the other eleven objects, including TurnOff10.
    /// </summary>
    public void SelectTatoo11()
    {
        TurnOff10.SetActive(false );
        TurnOff11.SetActive(true );

        TurnOff8.SetActive(false ); 
        TurnOff9.SetActive(false );

        TurnOff7.SetActive(false );
        TurnOff6.SetActive(false );
        TurnOff5.SetActive(false );

        TurnOn1.SetActive(false);
        TurnOff1.SetActive(false );
        TurnOff2.SetActive(false );
        TurnOff3.SetActive(false );
        TurnOff4.SetActive(false );
        TatooBool = true;
    }

    /// <summary>
    /// Loads Level20 by name in single mode, which unloads the current scene. The scene must be
    /// listed in the build settings, or Unity reports an error instead of loading it. No flag is
    /// checked first, so Next runs whether or not a colour or tattoo was picked, and the static
    /// andaNumber keeps its value in the new scene.
    /// </summary>
    public void Next()
    {
        SceneManager.LoadScene("Level20");
    }

    

}
