using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Interactive Script Pack's AudioPlayer script.
/// This component is a solution to create audio music player. 
/// The player allows you to play, pause, stop, seek, go forward and backwards.
/// 
/// This component allows you to set multiple audio clips to play.
/// Allows you to obtain, inside the editor, the length of the each of the clips to play.
/// Allows you to obtain, inside the editor, the name of the current song being played.
/// </summary>

[RequireComponent(typeof(AudioSource))]
public class AudioPlayer : MonoBehaviour {


	public AudioClip[] playlist;
	private AudioSource audioSource;
	/// <summary>
	/// Index into playlist; the bounds checks in Next, NextSong and PrevSong keep it within 0 to
	/// Length - 1.
	/// </summary>
	private int currentSong;


	// Delegate function to fire up the events, "OnSongChange".
	public delegate void ChangeSong(string songName, float songLength);
	/// <summary>
	/// Static, so subscribers hear song changes from every AudioPlayer instance.
	/// </summary>
	public static event ChangeSong OnSongChange;


	void Start () {
		audioSource =  gameObject.GetComponent<AudioSource>();
		// Needs at least one clip. Raising an event with no subscribers throws, so a listener must
		// already be attached; SongLabel subscribes in Awake, which runs earlier.
		audioSource.clip = playlist[currentSong];

		// Dispatch an event at the start of every song.
		OnSongChange(audioSource.clip.name, audioSource.clip.length);
	}

	// Play the current song and waits for the song to finish in order to play the next song.
	public void Play () {
		// The guard stops a playing song from restarting and a second NextSong from being
		// scheduled.
		if(!audioSource.isPlaying) {
			audioSource.Play();			
			// NextSong fires once the rest of the clip has played, in scaled time.
			Invoke("NextSong", audioSource.clip.length - audioSource.time);
		}
	}


	public void Pause () {
		CancelInvoke("NextSong");
		audioSource.Pause();
	}

	public void Stop() {
		CancelInvoke("NextSong");
		audioSource.Stop();
	}

	// Seek function that allows to place the song in any desire time interval.
	public void Seek(float value) {
		// Seeking leaves playback paused; Play must be called to resume.
		Pause();
		audioSource.time = value;
	}

	// Plays the next song in the playlist. Improvement -- cancel all the delegated invoke functions.
	public void Next () {
		// Drops the pending auto-advance first; Play schedules the next one. On the last song
		// nothing else happens.
		CancelInvoke("NextSong");

		if(currentSong < playlist.Length-1) {
			currentSong++;

			audioSource.Stop();
			audioSource.clip = playlist[currentSong];
			OnSongChange(audioSource.clip.name, audioSource.clip.length);
			Play();
		}
		
	}

	// Auxiliar function to be called when the current song ends.
	void NextSong() {
		// Stops at the end of the playlist and never wraps to the first song.
		if(currentSong < playlist.Length-1) {
			currentSong++;

			audioSource.Stop();
			audioSource.clip = playlist[currentSong];
			OnSongChange(audioSource.clip.name, audioSource.clip.length);
			Play();
		}
	}
	
	
	public void PrevSong () {
		// On the first song this does nothing.
		if(currentSong > 0) {
		CancelInvoke("NextSong");
		currentSong--;

		audioSource.Stop();
		audioSource.clip = playlist[currentSong];
		OnSongChange(audioSource.clip.name, audioSource.clip.length);
		Play();
		}
	}

	// Returns the time of the audio player.
	public float GetTime() {
		return audioSource.time;
	}
}
