using UnityEngine;

public class active_blood_lift : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// otherObject must carry CameraFilterPack_Vision_Blood_Fast, or Start throws here.
		otherObject.GetComponent<CameraFilterPack_Vision_Blood_Fast>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
