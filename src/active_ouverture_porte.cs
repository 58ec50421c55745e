using UnityEngine;
using UnityEngine.UI;

public class active_ouverture_porte : MonoBehaviour {

	public  GameObject otherObject;    

	// Use this for initialization
	void Start () {

                // Starts the door Animator; otherObject must have an Animator component or this
                // throws.
                otherObject.GetComponent<Animator>().enabled = true;

	}
	
	// Update is called once per frame
	void Update () {

	}
}
