using UnityEngine;

public class WayPointScript : MonoBehaviour {

	/*declaraion code for Waypoints movements*/

	public Transform[] WayPoints;
	/// <summary>
	/// WayPoints must not be empty and index must stay within its range, or indexing throws.
	/// </summary>
	public int index;
	public float runSpeed;
	public float idleTime;
	private float fullIdleTime;

	// Use this for initialization
	void Start () {
		fullIdleTime = idleTime;
	}
	
	// Update is called once per frame
	void Update () {
		// Within 1 unit counts as arrived. runSpeed sets both the turn rate and the move speed.
		float distance = Vector3.Distance (transform.position, WayPoints [index].transform.position);
		/*step to find value*/
		if (distance > 1) {
			/*condition for waypoints*/
			Quaternion direction = Quaternion.LookRotation(WayPoints[index].transform.position - transform.position);
			/*Rotation code*/
			transform.rotation = Quaternion.Slerp (transform.rotation,direction, Time.deltaTime * runSpeed);
			/*code for animation*/
			transform.position = Vector3.MoveTowards (transform.position, WayPoints [index].transform.position, runSpeed * Time.deltaTime);
			/*Ai running method*/
		}
		if (distance <= 1) {

			idleTime-=Time.deltaTime;

			if(idleTime<=0)
			{
				index++;
				idleTime = fullIdleTime;
				Debug.Log("RunSpeed"+ runSpeed );
				/*some calculation to see values*/
				if (index > WayPoints.Length - 1) {
					// Wrapping to 0 makes the patrol loop forever.
					index = 0;
					/*if index value greater then boolt start point again*/
				}
			}

		}
	
	}
}
