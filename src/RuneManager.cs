using UnityEngine;

public class RuneManager : MonoBehaviour
{
    /// <summary>
    /// Counted by RuneActivator, apart from RuneManager2's count.
    /// </summary>
    public static float Counter = 0;
    public GameObject ActivateObject;
    public float EndCounter = 5;

    void Update()
    {
        if (Counter == EndCounter)
        {
            ActivateObject.SetActive(true);
        }
    }
}
