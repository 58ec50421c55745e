using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadLevelInstruction : MonoBehaviour {

	public string LevelName;

	// This function loads the specified scene.
	// This is useful to create menus and level navigation systems
	// Parameters: LevelName is the scene to load.
	void Execute () {
		// LevelName must name a scene included in the build settings.
		SceneManager.LoadScene(LevelName);
	}
}
