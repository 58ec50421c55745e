/*
 * active_action loads sceneFileName, then destroys itself when destroyMeAfterwards is set.
 */
using UnityEngine;

public class load_level_bradatro : MonoBehaviour {
	public bool destroyMeAfterwards;
	public string sceneFileName = "04_course_poursuite";
	void active_action(){
    	Application.LoadLevel(sceneFileName);
		if(destroyMeAfterwards) Destroy(gameObject);
    }

}
