/*
 * active_action destroys objectToDestroy, or logs an error naming the root and this object when no
 * object is assigned.
 */
using UnityEngine;

public class DestroyObjectInstructionBradatro : MonoBehaviour {

	public GameObject objectToDestroy;

	// Destroys a game object.
	void active_action () {
		if(objectToDestroy != null){
			Destroy(objectToDestroy);
		}else{
			Debug.LogError("Error found at: " + transform.root.name + " -> " + gameObject.name + " | There is no game object specified. Specify a game object to destroy");
		}
	}
}
