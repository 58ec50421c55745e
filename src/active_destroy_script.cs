using UnityEngine;

public class active_destroy_script : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Enabled only once at start; DestroySelf is not re-enabled if switched off.
		otherObject.GetComponent<DestroySelf>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
