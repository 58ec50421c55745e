using UnityEngine;

public class active_Animator : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Throws if otherObject is unassigned or has no Animator component.
		otherObject.GetComponent<Animator>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
