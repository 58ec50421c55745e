using UnityEngine;

/// <summary>
/// Interactive Script Pack's ISPClickSensorTransmit script.
/// ISPClickSensor adds it to its parent, the object with the collider. The engine sends the
/// OnMouseX messages there; each is passed on as OnMouseXEvent to the sensors below.
/// </summary>

public class ISPClickSensorTransmit : MonoBehaviour {

	void OnMouseDown () {
		BroadcastMessage("OnMouseDownEvent");
	}
	void OnMouseUp(){
		BroadcastMessage("OnMouseUpEvent");
	}
	void OnMouseDrag(){
		BroadcastMessage("OnMouseDragEvent");
	}
	void OnMouseEnter(){
		BroadcastMessage("OnMouseEnterEvent");
	}
	void OnMouseExit(){
		BroadcastMessage("OnMouseExitEvent");
	}
}
