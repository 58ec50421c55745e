using UnityEngine;
using UnityEngine.SceneManagement;

public class RuneReset : MonoBehaviour
{
    public static float Counter = 0;
    public GameObject ActivateObject;
    public float EndCounter = 5;

    void Start()
    {

    }


    void Update()
    {
        // Counter starts at 0, so the object hides on the first frame unless something raised it
        // first.
        if (Counter == 0) // Compteur qui désactive un objet quand il est a 0
        {
            ActivateObject.SetActive(false); // Desactive l'objet que l'on veut cacher si le compteur est a 0
        }
    }
}
