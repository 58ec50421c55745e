/*
 * Shows the poster tally on this object's TextMesh every frame and reveals reward objects by
 * count. PosterActivator adds one to the static Counter each time a poster object is enabled. This
 * script only reads it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PosterManager : MonoBehaviour
{
    /// <summary>
    /// Static, so every PosterManager shares one value, and nothing here resets it between scenes.
    /// </summary>
    public static float Counter = 0;
    public GameObject ActivateObject;
    public GameObject ActivateObjectGood;

    void Start()
    {

    }


    void Update()
    {
        // A count of 2 to 4 activates ActivateObjectGood, and 5 activates ActivateObject. Nothing
        // here deactivates them again. A count above 8 or not a whole number leaves the previous
        // text.
        if (Counter == 0) //Compteur avec message different en fonction du nombre de "collectibrrr"
        {
            GetComponent<TextMesh>().text = "Bad, You found 0/5 poster";
        }

        else if (Counter == 1)
        {
            GetComponent<TextMesh>().text = "Bad, You found 1/5 poster";
        }

        else if (Counter == 2)
        {
            GetComponent<TextMesh>().text = "Not Bad, You found 2/5 poster";
            ActivateObjectGood.SetActive(true);
        }

        else if (Counter == 3)
        {
            GetComponent<TextMesh>().text = "Not Bad, You found 3/5 poster";
            ActivateObjectGood.SetActive(true);
        }

        else if (Counter == 4)
        {
            GetComponent<TextMesh>().text = "Not Bad, You found 4/5 poster";
            ActivateObjectGood.SetActive(true);
        }

        else if (Counter == 5)
        {
            GetComponent<TextMesh>().text = "Excellent ! You found all 5 poster";
            ActivateObject.SetActive(true);
        }
        
        else if (Counter == 6)
        {
            GetComponent<TextMesh>().text = "You found 6 poster";
        }

        else if (Counter == 7)
        {
            GetComponent<TextMesh>().text = "You found 7 poster";
        }

        else if (Counter == 8)
        {
            GetComponent<TextMesh>().text = "You found 8 poster";
        }

    }
}    
