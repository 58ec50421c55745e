using UnityEngine;

public class active_blood : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Switched on once at start; nothing here turns it back on later.
		otherObject.GetComponent<CameraFilterPack_AAA_Blood>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
