/*
 * Makes its BoxCollider a trigger; an entering collider enables shake2 on objectToBlood, then
 * optionally destroys this object.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class ProximityShowQuakeCS1 : MonoBehaviour {
	public GameObject objectToBlood;
	public bool hideBeforeShow;
	public bool destroyMeAfterwards;
	// Use this for initialization
	void Start () {
		GetComponent<BoxCollider>().isTrigger = true;
	}
	
	void OnTriggerEnter () {
		objectToBlood.GetComponent<shake2>().enabled =  true;
		if(destroyMeAfterwards) Destroy(gameObject);
	}
}
