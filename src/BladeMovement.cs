/*
 * Spins each blade about its own forward axis every physics step at tempSpeed degrees per second.
 * A collision tagged "environment" turns every blade into a loose physics body flung outward, and
 * one tagged "ground" stops the spin until setSpeed copies speed back in. speed, initialAngle and
 * tempSpeed are read by the same index as blades, so each needs at least blades.Length entries.
 */
using UnityEngine;

public class BladeMovement : MonoBehaviour {

    public Transform[] blades;
    public float[] speed;
    public float[] initialAngle;
    public float[] tempSpeed;
    // Use this for initialization
    void Start () {
        for(int i=0;i< blades.Length;i++)
        {
            // The fixed 90° X tilt lays the blade flat, and the Z value sets its starting phase.
            blades[i].rotation = Quaternion.Euler(90, 0, initialAngle[i]);
            tempSpeed[i] = speed[i];
        }
	}
	
	// Update is called once per frame
	void FixedUpdate () {
        for (int i = 0; i < blades.Length; i++)
        {
            // The angle is in degrees, so with speed 720 and the default 0.02 s step a blade turns
            // 14.4° per step.
            blades[i].RotateAround(blades[i].position, blades[i].forward, tempSpeed[i] * Time.fixedDeltaTime);
        }
    }

    void OnCollisionEnter(Collision col)
    {
        string col_tag=col.gameObject.tag;
        Debug.Log(col_tag);
        if (col_tag == "environment")
        {
            for (int i = 0; i < blades.Length; i++)
            {
                // A blade already loose keeps its Rigidbody; a second one can't be added.
                Rigidbody new_rb = blades[i].gameObject.GetComponent<Rigidbody>();
                if (new_rb == null) new_rb = blades[i].gameObject.AddComponent<Rigidbody>();
                blades[i].gameObject.AddComponent<BoxCollider>();
                // Force 100 with radius 20 around this object's centre pushes each blade away from
                // the body.
                new_rb.AddExplosionForce(100, transform.position, 20);
                new_rb.useGravity = true;
            }
        }

        if (col_tag == "ground")
        {
            for (int i = 0; i < blades.Length; i++)
            {
                tempSpeed[i] = 0;
            }
        }
    }

    public void setSpeed()
    {
        for (int i = 0; i < blades.Length; i++)
        {
            tempSpeed[i] = speed[i];
        }
        Debug.Log("seting speed");

    }
}
