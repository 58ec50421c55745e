using UnityEngine;


public class active_filter_horror : MonoBehaviour {

	public  GameObject otherObject;  



	// Use this for initialization
	void Start () {
		         // otherObject must carry a CameraFilterPack_TV_Horror component, or this throws
		         // at start.
		         otherObject.GetComponent<CameraFilterPack_TV_Horror>().enabled=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
