using UnityEngine;


public class active_walk : MonoBehaviour {

	public  GameObject otherObject;  



	// Use this for initialization
	void Start () {
		         // Rotation and walking filter live on otherObject and are enabled together.
		         otherObject.GetComponent<RotatingPlayer_V2>().enabled=true;
		         otherObject.GetComponent<WalkingFilter_V2>().enabled=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
