/*
 * Fades this renderer's material in from fully transparent to opaque, then stops changing it.
 */
using UnityEngine;

public class fade_out_bradatro : MonoBehaviour
{

	private bool isDone;
	private Color matCol;
	private Color newColor;
	private float alfa;


	public int fadeSpeed = 3;

	// Use this for initialization
	void Start ()
	{
		matCol = GetComponent<Renderer> ().material.color;
		// Starts at alpha 0, so the object is invisible before fading in.
		GetComponent<Renderer> ().material.color = new Color (matCol.r, matCol.g, matCol.b, 0);
	}

	// Update is called once per frame
	void Update ()
	{
		if (!isDone) {

			// Alpha rises by deltaTime / fadeSpeed, about three seconds to opaque at the default
			// of 3. A fadeSpeed of 0 is treated as 1.
			alfa = GetComponent<Renderer> ().material.color.a + Time.deltaTime / ((fadeSpeed == 0) ? 1 : fadeSpeed);
			newColor = new Color (matCol.r, matCol.g, matCol.b, alfa);
			GetComponent<Renderer> ().material.SetColor ("_Color", newColor);

			isDone = alfa >= 1;
		}
	}

}
