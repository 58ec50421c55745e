using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SeekBar : MonoBehaviour {

	private Slider seekbar;
	private bool potentialSeek;
	public AudioPlayer audioPlayer;

	void Start () {
		seekbar = gameObject.GetComponent<Slider>();
		AudioPlayer.OnSongChange += SongChanged;
	}

	void OnDestroy () {
		AudioPlayer.OnSongChange -= SongChanged;
	}
	
	// Listens to the event "OnSongChange".
	void SongChanged (string name, float length) {
		// The slider's range follows the clip length, so its value is in seconds.
		seekbar.maxValue = length;
	}
	
	// A player seek the song only if that value is set by the user with the component, "Event Trigger".
	public void onValueChanged(float value) {
		// Seeks only while the pointer is held, so Update's own value writes never pause playback.
		if (potentialSeek) {
			audioPlayer.Seek(value);
		}
	}
	
	public void OnPointerDown() {
		potentialSeek = true;
	}

	public void OnPointerUp() {
		potentialSeek = false;
	}

	//Update the seekbar value.
	void Update() {
		seekbar.value = audioPlayer.GetTime();
	}
}
