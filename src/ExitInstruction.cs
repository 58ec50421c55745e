using UnityEngine;

/// <summary>
/// Has no fields; any sensor sending Execute to this object ends the application.
/// </summary>
public class ExitInstruction : MonoBehaviour {

	// This function quits the current application
	// If you are playing inside the editor it will quit the game play mode.
	// If you are playing a standalone version it will close it.
	void Execute () {
		Application.Quit();
	}
}
