using UnityEngine;

public class desactive_shake : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		// Turns the shake component off once at start.
		otherObject.GetComponent<shake> ().enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
