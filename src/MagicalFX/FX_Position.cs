/*
 * When Normal is set, Awake drops the object onto the collider below, facing the surface normal.
 */
using UnityEngine;

namespace MagicalFX {
public class FX_Position : MonoBehaviour {

	public bool Normal;
	public SpawnMode Mode;
	public Vector3 Offset = new Vector3(0, 0.001f, 0);




	
	// Use this for initialization
	void Start () {
			
		
	}

	void Awake () {
		if(Normal)
        PlaceNormal(transform.position);
	}
	public void PlaceNormal(Vector3 position)
    {
        RaycastHit hit;

        // The ray has no distance limit; a hit at y = 2 with the default Offset gives y = 2.001.
        if (Physics.Raycast(position, -Vector3.up * 100, out hit))
        {

            transform.position = hit.point + Offset;
            transform.forward = hit.normal;
        }
        else
        {
            transform.position = position + Offset;
        }
    }
}}
