using UnityEngine;


public class active_shake : MonoBehaviour {

	public  GameObject otherObject;  



	// Use this for initialization
	void Start () {
		         // The shake component on otherObject is enabled once here and never disabled by
		         // this script.
		         otherObject.GetComponent<shake>().enabled=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
