using UnityEngine;

public class active_CharacControl : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<CharacterController>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Re-enabled each frame, so the controller cannot stay disabled while this runs.
		otherObject.GetComponent<CharacterController>().enabled = true;
	}
}
