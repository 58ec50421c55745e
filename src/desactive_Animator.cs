using UnityEngine;

public class desactive_Animator : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		// Switches the animation off once at start; later re-enabling stays in effect.
		otherObject.GetComponent<Animator> ().enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
