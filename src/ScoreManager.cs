using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour {

	public Text scoreText;
	public float score;
	public float cubeValue;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnCollisionEnter(Collision col){
		// Every collision with a cube tag adds cubeValue; repeat hits count again.
		if (col.gameObject.tag == "cube") {
			score += cubeValue;
			scoreText.text = "Score: " + score;
		}
	}
}
