/*
 * Each frame turns this object toward TargetPoint. The slerp factor deltaTime*50 reaches 1, a full
 * snap, on 0.02 s frames.
 */
using UnityEngine;

public class DirectionScript : MonoBehaviour
{
	public GameObject TargetPoint;

	void Start ()
	{

	}
	void Update ()
	{
		Quaternion direction = Quaternion.LookRotation (TargetPoint.transform.position - transform.position);

		transform.rotation = Quaternion.Slerp (transform.rotation, direction, Time.deltaTime *50 );
	}
}
