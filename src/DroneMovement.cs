/*
 * Flies a drone from head tracking. The head's rotation relative to lookingAt decides whether the
 * body eases toward the head's orientation. The body's pitch and roll then drive horizontal motion
 * while altitude eases toward height. canMove, stanBy and isDead pick which FixedUpdate branch
 * runs. Ground contact stops flight, changeHeight relaunches, standy toggles standby and recolours
 * its button, and an "environment" hit kills the drone and reloads the scene after 8 seconds.
 */
using UnityEngine;

public class DroneMovement : MonoBehaviour {

    public GvrViewer cardB;
    public Transform head;
    public Transform lookingAt;
    public float rotatingSpeed;
    public float displacementSpeed;
    public float relYAngle;
    public float relXAngle;
    public float relZAngle;
    public Vector3 minLimAngles;
    public Vector3 maxLimAngles;
    public float height;
    public bool isDead;
    public bool canMove=true;
    public bool stanBy=true;
    public UnityEngine.UI.Button stdBut;
    public Color colN;
    public Color colN2;
    /// <summary>
    /// ColorBlock is a struct, so edits to this copy only show once it is assigned back to
    /// stdBut.colors.
    /// </summary>
    UnityEngine.UI.ColorBlock cb;

    
    public Rigidbody rigBody;

    private float elapsed=0F;
    // Use this for initialization
    void Start () {
        // Overrides any inspector value, so flight always starts with a target altitude of 3.
        height = 3f;
        cb = stdBut.colors;
	}

    void FixedUpdate()
    {
        
        elapsed += Time.fixedDeltaTime;
        
        if(canMove && !isDead)
        {
            
            Quaternion relRot = (Quaternion.Inverse(lookingAt.rotation)) * head.transform.rotation;
            // eulerAngles reports 0–360, so the limit vectors must use that range: a tilt of -10°
            // reads as 350.
            relXAngle = relRot.eulerAngles[0];
            relYAngle = relRot.eulerAngles[1];
            relZAngle = relRot.eulerAngles[2];

            
            cardB.transform.position = this.transform.position - 0.45f * this.transform.up;
            
            // Any single axis inside its open interval is enough; rotatingSpeed is the Lerp
            // fraction applied per step.
            if ((relYAngle > minLimAngles[1] && relYAngle < maxLimAngles[1]) || (relXAngle > minLimAngles[0] && relXAngle < maxLimAngles[0]) || (relZAngle > minLimAngles[2] && relZAngle < maxLimAngles[2]))
            { 
                  transform.rotation = Quaternion.Lerp(transform.rotation, head.rotation,rotatingSpeed );

            }

            
            Vector3 curDir = this.transform.rotation.eulerAngles;

            // The Y part is dropped, so the drone stays level; the vectors are not renormalised
            // and shrink as the body tilts.
            Vector3 forward_dir = new Vector3(transform.forward[0], 0, transform.forward[2]);
            Vector3 lateral_dir = new Vector3(transform.right[0], 0, transform.right[2]);
            Vector3 M_A_altitude = new Vector3(transform.position[0], height, transform.position[2]);
            // Altitude closes 1% of its gap per step, separately from the horizontal push.
            Vector3 pos_mod = Vector3.Lerp(transform.position, M_A_altitude,0.01f);
            // Pitch of 10° gives sin ≈ 0.17, so the drone moves 0.17 × displacementSpeed forward
            // per step. An angle of 350° gives a negative sine and moves it backward. Positive
            // roll moves it along -right.
            rigBody.MovePosition(pos_mod + displacementSpeed * forward_dir * (Mathf.Sin(curDir[0] * Mathf.PI / 180)) - displacementSpeed * lateral_dir * (Mathf.Sin(curDir[2] * Mathf.PI / 180)));
        
        }

        if(stanBy && !canMove)
        {
                  
          cardB.transform.position = this.transform.position - 0.45f * this.transform.up;
             
            // Keeps yaw but eases pitch and roll 10% per step toward level, so both sine terms and
            // the drift fade out.
            rigBody.MoveRotation(Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, transform.rotation.eulerAngles[1], 0),0.1f));

             Vector3 curDir = this.transform.rotation.eulerAngles;

            Vector3 forward_dir = new Vector3(transform.forward[0], 0, transform.forward[2]);
            Vector3 lateral_dir = new Vector3(transform.right[0], 0, transform.right[2]);
            Vector3 M_A_altitude = new Vector3(transform.position[0], height, transform.position[2]);
            Vector3 pos_mod = Vector3.Lerp(transform.position, M_A_altitude,0.01f);
            rigBody.MovePosition(pos_mod + displacementSpeed * forward_dir * (Mathf.Sin(curDir[0] * Mathf.PI / 180)) - displacementSpeed * lateral_dir * (Mathf.Sin(curDir[2] * Mathf.PI / 180)));
        }
    
    }


    public void changeHeight(float value)
    {
        if(canMove)
        {
            height = height + value;
        }
        
        // After a landing outside standby, any upward input relaunches the drone with a fixed
        // target height of 5.
        if(value > 0.0f &&(!canMove) && !stanBy)
        {
            rigBody.useGravity = false;
            height = 5;
            canMove = true;
            

        }
        
        if(value<0.0f && stanBy)
        {
             height = height + value; 
        }

    }

    void OnCollisionEnter(Collision col)
    {
        string col_tag = col.gameObject.tag;
        Debug.Log(col_tag);
        // The isDead check lets the explosion and the delayed restart happen only once.
        if (col_tag == "environment" && !isDead)
        {
            destroyDrone();
            rigBody.AddExplosionForce(500, col.contacts[0].point, 20);
            rigBody.useGravity = true;
            isDead = true;
        }
        
        if(col_tag == "ground")
        {
          
            // With canMove false only the standby branch can still run, and only if stanBy is
            // true.
            canMove = false;
            rigBody.useGravity = true;
        }
    }
	
    public void standy()
    {

        if(stanBy)
        {
            stanBy = false;
            canMove = true;
            cb.normalColor = colN;
            stdBut.colors = cb;
        }
        else 
        {
            stanBy = true;
            canMove = false;
            cb.normalColor = colN2;
            stdBut.colors = cb;
        }
    }

    public void destroyDrone()
    {
        canMove = false;
        // Clearing both flags stops both FixedUpdate branches, leaving the body to physics until
        // the reload.
        stanBy = false;
        // Invoke finds the method by its name string, so renaming restartGame breaks this call.
        Invoke("restartGame", 8);
    }
    private void OnCollisionStay(Collision col)
    {
         if (col.gameObject.tag == "ground")
            {
            // Snaps the drone level every step it touches the ground, keeping only its yaw.
            transform.rotation = Quaternion.Euler(0, transform.rotation.eulerAngles[1], 0);
            }
    }

    public void restartGame()
    {
        // Reloads the current scene, which resets all state in this class.
        Application.LoadLevel(Application.loadedLevel);
    }
}
