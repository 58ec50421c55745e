/*
 * Disables the 3D distortion camera filter on the given object at start.
 */
using UnityEngine;

public class desactive_ghost_effect_prison : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		otherObject.GetComponent<CameraFilterPack_3D_Distortion> ().enabled = false;

	}
	
}
