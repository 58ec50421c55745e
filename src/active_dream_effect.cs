using UnityEngine;

public class active_dream_effect : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Throws if otherObject is unassigned or lacks the Distortion_Flag filter.
		otherObject.GetComponent<CameraFilterPack_Distortion_Flag>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
