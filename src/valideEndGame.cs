/*
 * Stores a persistent end-game flag in PlayerPrefs on start.
 */
using UnityEngine;

public class ValideEndGame : MonoBehaviour {

	void Start ()
    {
        PlayerPrefs.SetInt("EndGame", 1);
        // Writes prefs to disk now, not only at quit.
        PlayerPrefs.Save();
    }
}
