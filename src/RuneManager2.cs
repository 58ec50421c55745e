using UnityEngine;
using UnityEngine.SceneManagement;

public class RuneManager2 : MonoBehaviour
{
    /// <summary>
    /// Static, so all instances share it and it is kept across scene loads.
    /// </summary>
    public static float Counter = 0;
    public GameObject ActivateObject;
    public float EndCounter = 5;

    void Start()
    {

    }


    void Update()
    {
        // Exact float match. Counts move in whole steps, so EndCounter needs a whole value.
        if (Counter == EndCounter) //Compteur qui actives l'objet desactivé
        {
            ActivateObject.SetActive(true); // Active l'objet que l'on veut activé
        }
    }
}
