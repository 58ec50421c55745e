using UnityEngine;

public class LookAtGiven : MonoBehaviour {

	public Transform lookObjective;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// With no target set the rotation stays unchanged.
		if (lookObjective != null) {
			// Aims the forward axis directly away from the target, mirroring its position through
			// this object.
			this.transform.LookAt (2 * this.transform.position - lookObjective.position);
		}
	}
}
