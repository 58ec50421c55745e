/*
 * Counts timeLeft down by frame time; once below zero, shows every objectToShow and hides every
 * objectToHide.
 */
using UnityEngine;

public class HIDE_SHOW_TIMER_NEW : MonoBehaviour
{

    public GameObject[] objectToHide;
    public GameObject[] objectToShow;

    public float timeLeft = 5f;

    void Update()
    {

        timeLeft -= Time.deltaTime;



        if (timeLeft < 0)
        {


            foreach (GameObject go in objectToShow)
            {
                go.SetActive(true);
            }

            foreach (GameObject go in objectToHide)
            {
                go.SetActive(false);
            }
            // Turning the component off stops Update, so the swap runs only once.
            enabled = false;



        }

    }
}
