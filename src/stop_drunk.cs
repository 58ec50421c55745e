using UnityEngine;

public class stop_drunk : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Disabled only once at start, so a later re-enable stays in effect.
		otherObject.GetComponent<CameraFilterPack_Vision_Aura> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
