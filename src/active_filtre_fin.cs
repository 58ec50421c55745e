using UnityEngine;

public class active_filtre_fin : MonoBehaviour {

	public  GameObject otherObject;    

	// Use this for initialization
	void Start () {
		         // Both filters switch on together, so otherObject must carry both components.
		         otherObject.GetComponent<CameraFilterPack_TV_Horror>().enabled=true;
		         otherObject.GetComponent<CameraFilterPack_TV_VHS_Rewind>().enabled=true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
