/*
 * Keeps two camera filter effects in step with saved preferences, applying each setting to both
 * the left and right camera objects. Start only switches filters on, while Update rereads the
 * stored values every frame so changes made elsewhere take effect at once.
 */
using UnityEngine;

public class ActiveFilterCameraScene : MonoBehaviour {
	public GameObject CameraLeft;
	public GameObject CameraRight;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("filterHorror") == 1) {
			CameraLeft.GetComponent<CameraFilterPack_TV_Horror>().enabled = true;
			CameraRight.GetComponent<CameraFilterPack_TV_Horror>().enabled = true;
		}
		if (PlayerPrefs.GetInt("filterComics") == 1) {
			CameraLeft.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = true;
			CameraRight.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt("filterHorror") == 1) {
			CameraLeft.GetComponent<CameraFilterPack_TV_Horror>().enabled = true;
			CameraRight.GetComponent<CameraFilterPack_TV_Horror>().enabled = true;
		}
		
		if (PlayerPrefs.GetInt("filterComics") == 1) {
			CameraLeft.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = true;
			CameraRight.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = true;
		}
		// A missing key reads as 0, so a filter that was never set stays off; values other than 0
		// or 1 leave the filter as it is.
		if (PlayerPrefs.GetInt("filterHorror") == 0) {
			CameraLeft.GetComponent<CameraFilterPack_TV_Horror>().enabled = false;
			CameraRight.GetComponent<CameraFilterPack_TV_Horror>().enabled = false;
		}
		if (PlayerPrefs.GetInt("filterComics") == 0) {
			CameraLeft.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = false;
			CameraRight.GetComponent<CameraFilterPack_Drawing_EnhancedComics>().enabled = false;
		}
	}
}
