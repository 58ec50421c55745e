using UnityEngine;

public class ActiveGameplay2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Shares the key with ActiveGameplay1; whichever scene starts last wins.
		PlayerPrefs.SetInt("gameplaypref", 2);
		PlayerPrefs.Save();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
