/*
 * Makes this cube liftable by the object tagged "quadCopter". Entering its trigger shows the Pick
 * canvas. attach() then toggles carrying, and while carried each physics step pulls the cube
 * toward a point below the drone.
 */
using UnityEngine;

public class CubeInteraction : MonoBehaviour {

    
    public  bool attached;

	public Canvas Pick;

    private  Transform playerT;
    private  Rigidbody rigBody;


    // Use this for initialization
    void Start () {

        // An object tagged "quadCopter" must exist at Start, or every later use of playerT fails.
        playerT = (GameObject.FindGameObjectWithTag("quadCopter")).GetComponent<Transform>();
        rigBody = GetComponent<Rigidbody>();

    }

    // Update is called once per frame
    void FixedUpdate () {

	    if(attached)
        {
            
            Vector3 M_A_altitude = playerT.position - 3.5f*playerT.up;
            // Moves 20% of the remaining gap per step, so a 10-unit gap closes by 2, then 1.6, and
            // so on.
            Vector3 pos_mod = Vector3.Lerp(transform.position, M_A_altitude, 0.2f);
            rigBody.MovePosition(pos_mod);
        }

	}

    public  void OnTriggerEnter(Collider go)
    {
        string new_tag = go.gameObject.tag;
        print(new_tag);
        if(new_tag == "quadCopter")
        {
            displayPickCanvas();
        }
    }

    public  void displayPickCanvas()
    {

		Pick.enabled = true;
    }

    public void attach()
    {
        
        if (attached)
        {
            // On release, gravity takes over again and the canvas stays hidden until the trigger
            // is entered anew.
            attached = false;
            rigBody.useGravity = true;
            
        }
        else
        {
            attached = true;
            rigBody.useGravity = false;
			Pick.enabled=false;
        }
    }
}
