using UnityEngine;

public class active_left_right : MonoBehaviour {

	public GameObject otherObject;

	// Use this for initialization
	void Start () {

		// otherObject must carry LeftRigthHeadMovement; nothing in this script switches it back
		// off.
		otherObject.GetComponent<LeftRigthHeadMovement>().enabled=true;


	}

	// Update is called once per frame
	void Update () {
	
	}
}
