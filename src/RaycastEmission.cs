using UnityEngine;

public class RaycastEmission : MonoBehaviour {

	/// <summary>
	/// Public so other scripts can set it; the renderer's material follows on the next Update.
	/// </summary>
	public bool rayed = false;
	public Material normal_mat;
	public Material raycasted_mat;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (rayed == true) {
			GetComponent<MeshRenderer>().material = raycasted_mat;
		} else {
				GetComponent<MeshRenderer>().material = normal_mat;
			}
	}
}
