/*
 * Slides a vehicle sideways from a rail reference point according to the head's roll relative to
 * the vehicle, and can also tilt the vehicle to match that roll. When the roll is outside both the
 * left and right windows, the vehicle keeps its last position.
 */
using UnityEngine;

public class LeftRigthHeadMovement : MonoBehaviour
{
	public GvrHead cardboardHead;
	public Transform vehicle;
	public Vector3 rotationAngles;
	public Vector3 shipOffset;
	public bool rotateShip;
	public Transform railReferencePos;
	public float[] leftAnglesHead;
	public float[] rightAnglesHead;
	public float dispFactor;

	// Use this for initialization
	void Start ()
	{
		shipOffset = vehicle.localPosition;
	}

	// Update is called once per frame
	void LateUpdate ()
	{

		Quaternion rotInRef = Quaternion.Inverse (vehicle.rotation) * cardboardHead.transform.rotation;
		rotationAngles = rotInRef.eulerAngles;


		// With a roll of 10 degrees, sin is about 0.174, so a dispFactor of 5 puts the vehicle
		// about 0.87 units against the rail's right axis. A roll reading of 350 gives a negative
		// sine and moves it the other way.
		if (rotationAngles [2] > leftAnglesHead [0] && rotationAngles [2] < leftAnglesHead [1]) {

			vehicle.position = railReferencePos.position - railReferencePos.transform.right * Mathf.Sin (rotationAngles [2] * Mathf.PI / 180) * dispFactor;
		} else if (rotationAngles [2] > rightAnglesHead [0] && rotationAngles [2] < rightAnglesHead [1]) {

			vehicle.position = railReferencePos.position - railReferencePos.transform.right * Mathf.Sin (rotationAngles [2] * Mathf.PI / 180) * dispFactor;
		}


		if (rotateShip == true) {
			// Copies only the roll, dropping pitch and yaw.
			vehicle.localRotation = Quaternion.Euler (0, 0, rotationAngles [2]);
		} else {
			vehicle.localRotation = Quaternion.Euler (0, 0, 0);
		}
	}
}
