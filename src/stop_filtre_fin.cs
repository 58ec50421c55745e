using UnityEngine;

public class stop_filtre_fin : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<CameraFilterPack_TV_Horror> ().enabled = false;
		otherObject.GetComponent<CameraFilterPack_TV_VHS_Rewind> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Repeated each frame so both filters stay off even if something else turns them back on.
		otherObject.GetComponent<CameraFilterPack_TV_Horror> ().enabled = false;
		otherObject.GetComponent<CameraFilterPack_TV_VHS_Rewind> ().enabled = false;
	}
}
