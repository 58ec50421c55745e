using UnityEngine;

namespace MagicalFX {
public class FX_RandomScale : MonoBehaviour {

	public float ScaleMin;
    public float ScaleMax = 1f;
	// Use this for initialization
	void Start () {
	
        // Scales the current size by a random factor between ScaleMin and ScaleMax, inclusive.
        transform.localScale *= Random.Range(ScaleMin, ScaleMax);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}}
