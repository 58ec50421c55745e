using UnityEngine;

public class active_filter_comic : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		// otherObject must be assigned with this comic filter attached, or this throws.
		otherObject.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
