using UnityEngine;

public class ActiveGameplay1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Saved at once so mode 1 persists without a clean exit.
		PlayerPrefs.SetInt("gameplaypref", 1);
		PlayerPrefs.Save();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
