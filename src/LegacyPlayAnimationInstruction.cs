/*
 * Execute plays the named clip on AnimatedObject's Animation component.
 */
using UnityEngine;

public class LegacyPlayAnimationInstruction : MonoBehaviour {

	public GameObject AnimatedObject;
	public string animationName;
	
	// Plays a legacy animation
	void Execute () {
		Animation anim = AnimatedObject.GetComponent<Animation>();
		anim.Play(animationName);
	}
}
