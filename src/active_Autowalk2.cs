using UnityEngine;

public class active_Autowalk2 : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<VRLookWalk2>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Forced on each frame, so disabling VRLookWalk2 elsewhere is undone next Update.
		otherObject.GetComponent<VRLookWalk2>().enabled = true;
	}
}
