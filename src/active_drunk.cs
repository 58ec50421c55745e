using UnityEngine;

public class active_drunk : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// Enabled once at start, so disabling it elsewhere later stays in effect.
		otherObject.GetComponent<CameraFilterPack_Vision_Aura>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
