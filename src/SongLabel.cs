using UnityEngine;
using UnityEngine.UI;

public class SongLabel : MonoBehaviour {

	public Text txt;

	// Link to the "OnSongChange" event.
	void Awake () {
		// Subscribing in Awake lets the label catch the event AudioPlayer raises in Start.
		AudioPlayer.OnSongChange += SongChanged;	
	}

	void OnDestroy () {
		AudioPlayer.OnSongChange -= SongChanged;
	}

	// Listens to the event, "OnSongChange" to obtain the name of the current song being played.
	void SongChanged (string songName, float length) {
		txt.text = songName;
	}
	
	void Update () {
	
	}
}
