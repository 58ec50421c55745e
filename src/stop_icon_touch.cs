using UnityEngine;

public class stop_icon_touch : MonoBehaviour {
	public GameObject otherObject;
	CharacterController myCC;
	// Use this for initialization
	void Start () {
		myCC = GetComponent<CharacterController>();
		
	}
	
	// Update is called once per frame
	void Update () {
		// The first Fire1 press enables DestroySelf; later presses leave it enabled.
		if (Input.GetButtonDown ("Fire1")) {
						otherObject.GetComponent<DestroySelf> ().enabled = true;
		}
	}
}
