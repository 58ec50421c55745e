/*
 * Execute deactivates each listed object; a null entry logs an error naming the root and this
 * object, and the loop continues.
 */
using UnityEngine;

public class HideObjectInstruction : MonoBehaviour {

	public GameObject[] gameObjectToHide;

	// Hides the gameobjects
	void Execute () {
		foreach(GameObject gameObject in gameObjectToHide)
			if(gameObject != null)
				gameObject.SetActive(false);
			else
				Debug.LogError("Error found at: " + transform.root.name + " -> " + this.gameObject.name + " | There is no game object specified. Specify a game object to hide");
	}
}
