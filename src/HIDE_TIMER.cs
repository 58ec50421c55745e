using UnityEngine;

public class HIDE_TIMER : MonoBehaviour
{

    public GameObject objectToHide;

    float time = 0;
    public float timeLeft = 5f;

    void Start()
    {
    }

    void Update()
    {

        timeLeft -= Time.deltaTime;

        // Stays true once expired, so SetActive(false) repeats each frame this runs.
        if (timeLeft < 0)
        {
            objectToHide.SetActive(false);
        }

    }

}
