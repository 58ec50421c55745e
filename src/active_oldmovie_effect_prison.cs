/*
 * Enables the old-movie filter component on otherObject once, at start.
 */
using UnityEngine;


public class active_oldmovie_effect_prison : MonoBehaviour {

	public  GameObject otherObject;   

	// Use this for initialization
	void Start () {
		         otherObject.GetComponent<CameraFilterPack_TV_Old_Movie>().enabled=true;

	}


	
}
