/*
 * Freezes a car's rigidbody at start. On trigger contact it turns on TurnOn and turns off TurnOff.
 * A "Bunny"-tagged collider then releases the car, and a "PlayerCar"-tagged one freezes it again.
 */
using UnityEngine; 

public class ControlSwitch : MonoBehaviour 
{ 
    public GameObject TurnOn,TurnOff;
    public GameObject car;
    
    void Start () 
    { 
        car.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

    } 
    void Update () 
    { 

    } 
    void OnTriggerEnter(Collider col) 
    { 
        if (col.transform.tag == "Bunny") 
        { 

            TurnOn.SetActive (true);
            TurnOff.SetActive (false);
            car.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;

        } 
        if (col.transform.tag == "PlayerCar") 
        { 

            TurnOn.SetActive (true);
            TurnOff.SetActive (false);
            car.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

        } 
    } 
}
