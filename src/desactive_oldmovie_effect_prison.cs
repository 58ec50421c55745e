/*
 * Disables the old movie camera filter on the given object at start.
 */
using UnityEngine;

public class desactive_oldmovie_effect_prison : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		otherObject.GetComponent<CameraFilterPack_TV_Old_Movie> ().enabled = false;

	}
	
}
