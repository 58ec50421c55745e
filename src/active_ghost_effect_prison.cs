/*
 * Enables the 3D distortion filter component on otherObject once, at start.
 */
using UnityEngine;


public class active_ghost_effect_prison : MonoBehaviour {

	public  GameObject otherObject;   

	// Use this for initialization
	void Start () {
		         otherObject.GetComponent<CameraFilterPack_3D_Distortion>().enabled=true;
	}
}
