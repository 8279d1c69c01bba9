using UnityEngine;

public class KimWalk : MonoBehaviour
{
	public GameObject TargetPoint;
	public Animator Kim;
	public float Run=20;

	void Start ()
	{

	}
	
	void Update ()
	{
		// Once on the target there is no direction to face, so the character keeps its rotation.
		float distance = Vector3.Distance (transform.position, TargetPoint.transform.position);

		if (distance > 0) {
			Quaternion direction = Quaternion.LookRotation (TargetPoint.transform.position - transform.position);

			// A factor of 500 turns the character to face the target almost at once.
			transform.rotation = Quaternion.Slerp (transform.rotation, direction, Time.deltaTime * 500);
		}
		// The step is capped at Run units per second, so it stops on the target without
		// overshooting.
		transform.position = Vector3.MoveTowards (transform.position, TargetPoint.transform.position, Time.deltaTime * Run);
	}

	public void OnTriggerEnter(Collider col){


		if (col.transform.tag == "TargetCube") {
			// Switching off the Animator leaves the character frozen in its current pose.
			Kim.enabled = false;
		}
	}
}
