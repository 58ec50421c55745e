using UnityEngine;

public class active_Animator2 : MonoBehaviour {
	public GameObject otherObject;
	// Use this for initialization
	void Start () {
		otherObject.GetComponent<Animator>().enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Re-enabling every frame undoes any other script switching the Animator off.
		otherObject.GetComponent<Animator>().enabled = true;	
	}
}
