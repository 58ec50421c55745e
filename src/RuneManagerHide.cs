using UnityEngine;
using UnityEngine.SceneManagement;

public class RuneManagerHide : MonoBehaviour
{
    /// <summary>
    /// This is its own static counter, separate from the other rune counters.
    /// </summary>
    public static float Counter = 0;
    public GameObject ActivateObject;
    public float EndCounter = 5;

    void Start()
    {

    }


    void Update()
    {
        // Checked every frame. Once hidden, nothing here shows the object again.
        if (Counter == EndCounter) // Compteur qui désactive un objet en fonction d'un nombre ou d'un autre compteur
        {
            ActivateObject.SetActive(false); // Desactive l'objet que l'on veut cacher
        }
    }
}
