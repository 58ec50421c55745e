using UnityEngine;
using UnityEngine.UI;

public class active_script : MonoBehaviour
{
    public GameObject otherObject;

    // Use this for initialization
    void Start()
    {

        // VRAutowalk on otherObject is enabled once here and never disabled by this script.
        otherObject.GetComponent<VRAutowalk>().enabled = true;


    }

    // Update is called once per frame
    void Update()
    {

    }
}
