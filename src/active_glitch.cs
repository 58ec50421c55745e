using UnityEngine;


public class active_glitch : MonoBehaviour {

	public  GameObject otherObject;  



	// Use this for initialization
	void Start () {
		// The VHS filter is enabled once here; nothing in this script disables it again.
		otherObject.GetComponent<CameraFilterPack_TV_VHS>().enabled=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
