using UnityEngine;

public class OpenWebsiteInstruction : MonoBehaviour {

	public string urlToOpen;

	// This function opens a specified url.
	// This is useful to open web links when the user clicks on something
	void Execute () {
		// urlToOpen is passed unchanged to Application.OpenURL, which hands it to the system.
		Application.OpenURL(urlToOpen);
	}
}
