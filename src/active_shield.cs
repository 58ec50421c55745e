using UnityEngine;


public class active_shield: MonoBehaviour {

	public  GameObject otherObject;  



	// Use this for initialization
	void Start () {
           // otherObject must have a CameraFilterPack_3D_Shield component, or this throws at
           // start.
           otherObject.GetComponent<CameraFilterPack_3D_Shield>().enabled=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
