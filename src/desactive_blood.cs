using UnityEngine;

public class desactive_blood : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		// Turns the blood camera effect off once at start.
		otherObject.GetComponent<CameraFilterPack_AAA_Blood> ().enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
