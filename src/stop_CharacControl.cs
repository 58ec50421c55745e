using UnityEngine;

public class stop_CharacControl : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<CharacterController> ().enabled = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Disabled again every frame, so anything that re-enables the controller is undone within
		// a frame.
		otherObject.GetComponent<CharacterController> ().enabled = false;
	}
}
