/*
 * Holds five editor-filled lists of instruction objects, one per mouse event, and each of the five
 * ...Event methods sends the message Execute to every object in its matching list. Any component
 * on those objects with an Execute method then runs, such as the instruction components here.
 * Start first adds an ISPClickSensorTransmit component to the parent object. The ...Event methods
 * are not invoked anywhere inside this class.
 */
using UnityEngine;

/// <summary>
/// Interactive Script Pack's ISPClickSensor script.
/// This component replaces the OnMouseX Unity functions.
/// Events: OnMouseDown, OnMouseUp, OnMouseDrag, OnMouseEnter, OnMouseExit.
/// Editor assigned actions (instructions) are executed once the events above are triggered.
/// </summary>

public class ISPClickSensor : MonoBehaviour {



	/// <summary>
	/// An empty list does nothing on its event; a null slot only logs an error and the remaining
	/// entries still run.
	/// </summary>
	public GameObject[] OnMouseDownInstructions;
	public GameObject[] OnMouseUpInstructions;
	public GameObject[] OnMouseDragInstructions;
	public GameObject[] OnMouseEnterInstructions;
	public GameObject[] OnMouseExitInstructions;



	// Use this for initialization
	void Start () {
		// Needs a parent transform, or this throws; each sensor adds its own component, without
		// checking for an existing one.
		transform.parent.gameObject.AddComponent<ISPClickSensorTransmit>();
	}
	
	/// <summary>
	/// Each ...Event method only forwards to its matching Execute...Instructions method.
	/// </summary>
	void OnMouseDownEvent () {
		ExecuteOnMouseDownInstructions();
	}
	void OnMouseUpEvent(){
		ExecuteOnMouseUpInstructions();
	}
	void OnMouseDragEvent(){
		ExecuteOnMouseDragInstructions();
	}
	void OnMouseEnterEvent(){
		ExecuteOnMouseEnterInstructions();
	}
	void OnMouseExitEvent(){
		ExecuteOnMouseExitInstructions();
	}
	/// <summary>
	/// SendMessage reaches every component on the target with an Execute method, and logs an error
	/// by default when none has one.
	/// </summary>
	void ExecuteOnMouseDownInstructions(){
		foreach(GameObject gameObject in OnMouseDownInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.LogError("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnMouseUpInstructions(){
		foreach(GameObject gameObject in OnMouseUpInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.LogError("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnMouseDragInstructions(){
		foreach(GameObject gameObject in OnMouseDragInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.LogError("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnMouseEnterInstructions(){
		foreach(GameObject gameObject in OnMouseEnterInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.LogError("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnMouseExitInstructions(){
		foreach(GameObject gameObject in OnMouseExitInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.LogError("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
}
