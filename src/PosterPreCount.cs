/*
 * Shows the poster count as a short fraction on this object's TextMesh, rewritten every frame.
 * PosterActivator increments this Counter together with PosterManager.Counter, so the two match
 * unless one is changed elsewhere.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PosterPreCount : MonoBehaviour   //Attacher au styro pour dŽtermnier la destinŽ du joueur
{
    /// <summary>
    /// Static float shared by every instance. Nothing here resets it.
    /// </summary>
    public static float Counter = 0;

    void Start()
    {

    }


    void Update()
    {
        // Counts 0 to 5 show "n/5", 6 to 8 show only the number, and any other value keeps the
        // previous text.
        if (Counter == 0)
        {  
            GetComponent<TextMesh>().text = "0/5"; //change le texte par rapport au nombre de "collectibles" obtenus
        }

        else if (Counter == 1)
        {
            GetComponent<TextMesh>().text = "1/5";
        }

        else if (Counter == 2)
        {
            GetComponent<TextMesh>().text = "2/5";
        }

        else if (Counter == 3)
        {
            GetComponent<TextMesh>().text = "3/5";
        }

        else if (Counter == 4)
        {
            GetComponent<TextMesh>().text = "4/5";
        }

        else if (Counter == 5)
        {
            GetComponent<TextMesh>().text = "5/5";
        }
        else if (Counter == 6)
        {
            GetComponent<TextMesh>().text = "6";
        }

        else if (Counter == 7)
        {
            GetComponent<TextMesh>().text = "7";
        }

        else if (Counter == 8)
        {
            GetComponent<TextMesh>().text = "8";
        }
    }
}
