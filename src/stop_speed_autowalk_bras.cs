using UnityEngine;

public class stop_speed_autowalk_bras : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<VRLookWalk2> ().speed = 1;

		
	}
	
	// Update is called once per frame
	void Update () {
		// Set again every frame, so other changes to speed do not persist.
		otherObject.GetComponent<VRLookWalk2> ().speed = 1;
	}
}
