using UnityEngine;

public class HIDE_TIMER : MonoBehaviour
{

    public GameObject objectToHide;

    public float timeLeft = 5f;

    void Start()
    {
    }

    void Update()
    {

        timeLeft -= Time.deltaTime;

        // Once expired, the object is hidden and the timer turns itself off.
        if (timeLeft < 0)
        {
            objectToHide.SetActive(false);
            enabled = false;
        }

    }

}
