/*
 * Execute destroys objectToDestroy, or logs an error naming the root and this object when none is
 * assigned.
 */
using UnityEngine;

public class DestroyObjectInstruction : MonoBehaviour {

	public GameObject objectToDestroy;

	// Destroys a game object.
	void Execute () {
		if(objectToDestroy != null){
			Destroy(objectToDestroy);
		}else{
			Debug.LogError("Error found at: " + transform.root.name + " -> " + gameObject.name + " | There is no game object specified. Specify a game object to destroy");
		}
	}
}
