/*
 * Flies a rigidbody drone that follows the headset's head orientation. Each physics step, it turns
 * the drone toward the head when the relative angles fall inside the limits, and moves it forward
 * and sideways in proportion to its pitch and roll. Its target height drops from maxH toward minH
 * as it pitches down. On hitting "environment" or "ground" it explodes, falls under gravity and
 * reloads the scene after eight seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class DroneMovementAdvanced: MonoBehaviour {

	public GvrViewer cardB;
	public Transform head;
	public Transform lookingAt;
	public float rotatingSpeed;
	public float displacementSpeed;

	public float relYAngle;
	public float relXAngle;
	public float relZAngle;
	public Vector3 minLimAngles;
	public Vector3 maxLimAngles;

	public float height;
	public float minH, maxH;

	public bool isDead;

	public Button stdBut;
	public Color colN, colN2;
	private ColorBlock cb;

	public BladeMovement blades;

	public Rigidbody rigBody;


	private float elapsed;


	void Start(){
		height = maxH;
		cb = stdBut.colors;
		blades.setSpeed ();
	}

	void FixedUpdate(){
		elapsed += Time.fixedDeltaTime;

		if (!isDead) {

			Quaternion rotInRef = Quaternion.Inverse (lookingAt.rotation) * head.transform.rotation;
			relXAngle = rotInRef.eulerAngles [0];
			relYAngle = rotInRef.eulerAngles [1];
			relZAngle = rotInRef.eulerAngles [2];




			// Keeps the viewer 0.45 units below the drone along the drone's own up axis, so the
			// camera rides with it.
			cardB.transform.position = transform.position - 0.45f * transform.up;



			// Turns toward the head only if one of the head's relative angles is inside its
			// min/max window and the drone's local pitch reads 0 to 90 degrees; rotatingSpeed is
			// the fraction covered per step.
			if ((((relYAngle > minLimAngles [1]) && (relYAngle < maxLimAngles [1])) || (((relXAngle > minLimAngles [0]) && (relXAngle < maxLimAngles [0])) || ((relZAngle > minLimAngles [2]) && (relZAngle < maxLimAngles [2]))))
				&& (rigBody.transform.localRotation.eulerAngles [0] >= 0)
				&& (rigBody.transform.localRotation.eulerAngles [0] <= 90)) {
				transform.rotation = Quaternion.Lerp (transform.rotation, head.rotation, rotatingSpeed);
			} else {
				if ((rigBody.transform.localRotation.eulerAngles [0] < 0) || (rigBody.transform.localRotation.eulerAngles [0] > 90)) {
					rigBody.transform.localRotation = Quaternion.Euler (0.01f, rigBody.transform.localRotation.eulerAngles [1], rigBody.transform.localRotation.eulerAngles [2]);
				}
			}


			Vector3 orientation = transform.rotation.eulerAngles;
			Vector3 dirForward = new Vector3 (transform.forward [0], 0, transform.forward [2]);
			Vector3 dirRight = new Vector3 (transform.right [0], 0, transform.right [2]);
			Vector3 pointY = new Vector3 (transform.position [0], height, transform.position [2]);
			// Closes only 1% of the gap to the target height per physics step.
			Vector3 finalPos = Vector3.Lerp (transform.position, pointY, 0.01f);
			// Forward speed follows sin(pitch) and sideways speed follows minus sin(roll), both
			// kept horizontal; at 90 degrees pitch the forward step is displacementSpeed.
			rigBody.MovePosition (finalPos + (displacementSpeed * dirForward * Mathf.Sin (orientation [0] * Mathf.PI / 180)) - displacementSpeed * dirRight * Mathf.Sin (orientation [2] * Mathf.PI / 180));
			// Simplifies to maxH + (minH - maxH) * sin(pitch); a 30 degree pitch gives sin 0.5,
			// halfway between the two heights.
			height = (minH - maxH) / (displacementSpeed) * (displacementSpeed * Mathf.Sin (orientation [0] * Mathf.PI / 180)) + maxH;
		}
	}

	void OnCollisionEnter(Collision col){
		string tagName = col.gameObject.tag;
		Debug.Log (tagName);
		// Only these two tags kill the drone, once; other collisions are ignored.
		if (!isDead && (tagName == "environment" || tagName == "ground")) {
			destroyDrone ();
			// Pushes from the first contact point with force 500 and radius 20.
			rigBody.AddExplosionForce (500, col.contacts[0].point, 20);
			rigBody.useGravity = true;
			isDead = true;
		}
	}

	public void destroyDrone(){
		// Calls restartGame by name after 8 seconds, giving time to watch the fall.
		Invoke ("restartGame", 8f);
	}

	public void restartGame(){
		Application.LoadLevel (Application.loadedLevel);
	}


}
