using UnityEngine;

public class active_Autowalk2_speed : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<VRLookWalk2_speed>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Forced on each frame, so disabling VRLookWalk2_speed elsewhere is undone next Update.
		otherObject.GetComponent<VRLookWalk2_speed>().enabled = true;
	}
}
