using UnityEngine;

public class desactive_left_right : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		// Steering by head roll is off from the start.
		otherObject.GetComponent<LeftRigthHeadMovement> ().enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
