using UnityEngine;

public class desactive_Animator2 : MonoBehaviour {

	public GameObject otherObject; 

	// Use this for initialization
	void Start () {
		otherObject.GetComponent<Animator> ().enabled = false;

	}
	
	// Update is called once per frame
	void Update () {

		// Forces the Animator off every frame, overriding anything that turns it back on.
		otherObject.GetComponent<Animator> ().enabled = false;

	}
}
