using UnityEngine;

/// <summary>
/// Interactive Script Pack's ISPProximitySensor script.
/// This component replaces the OnTriggerX Unity functions.
/// Events: OnTriggerEnter, OnTriggerStay, OnTriggerExit.
/// Editor assigned actions (instructions) are executed once the events above are triggered.
/// </summary>

public class ISPProximitySensor : MonoBehaviour {

	public GameObject[] OnEnterInstructions;
	public GameObject[] OnStayInstructions;
	public GameObject[] OnExitInstructions;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Runs for any collider. Unity needs a trigger collider and a Rigidbody on one side to send
	/// these messages.
	/// </summary>
	void OnTriggerEnter(){
		ExecuteOnEnterInstructions();
	}
	/// <summary>
	/// Sent every physics step while something stays inside, so stay instructions repeat each step.
	/// </summary>
	void OnTriggerStay(){
		ExecuteOnStayInstructions();
	}
	void OnTriggerExit(){
		ExecuteOnExitInstructions();
	}
	void ExecuteOnEnterInstructions(){
		// Null slots use Debug.Log here rather than LogError as in ISPClickSensor.
		foreach(GameObject gameObject in OnEnterInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.Log("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnStayInstructions(){
		foreach(GameObject gameObject in OnStayInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.Log("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
	void ExecuteOnExitInstructions(){
		foreach(GameObject gameObject in OnExitInstructions)
			if(gameObject != null)
				gameObject.SendMessage("Execute");
			else
				Debug.Log("Error found at: " + transform.root.name + " | There is no instructions assigned to be executed. Assign an instruction or set the size of instructions to 0");
	}
}
