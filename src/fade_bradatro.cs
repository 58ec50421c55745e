/*
 * Fades this renderer's material to fully transparent over time, then stops changing it.
 */
using UnityEngine;

public class fade_bradatro : MonoBehaviour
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
	}

	// Update is called once per frame
	void Update ()
	{
		if (!isDone) {

			// Alpha drops by deltaTime / fadeSpeed, so opaque to clear takes about three seconds
			// at the default of 3. A fadeSpeed of 0 is treated as 1.
			alfa = GetComponent<Renderer> ().material.color.a - Time.deltaTime / ((fadeSpeed == 0) ? 1 : fadeSpeed);
			newColor = new Color (matCol.r, matCol.g, matCol.b, alfa);
			GetComponent<Renderer> ().material.SetColor ("_Color", newColor);

			isDone = alfa <= 0;
		}
	}

}
