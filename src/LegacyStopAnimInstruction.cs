using UnityEngine;

public class LegacyStopAnimInstruction : MonoBehaviour {

	public GameObject AnimatedObject;
	public string animationName;
	
	// Stops the animation that is playing.
	void Execute () {
			Animation anim = AnimatedObject.GetComponent<Animation>();
			// Stop() with no argument halts every clip on this Animation component.
			anim.Stop();
	}
}
