using UnityEngine;
using UnityEngine.SceneManagement;

public class Slow_Timescale_egout : MonoBehaviour
{
    void Start() // Gestion du time scale pour égout
    {
        // timeScale is global and stays set across scene loads, so each scene must set its own.
        Time.timeScale = 0.5f;
    }
}

public class Slow_Timescale : MonoBehaviour
{
    void Start() // Gestion du time scale pour salle commune (cheminement)
    {
        // One real second advances scaled time by 0.2 s, also slowing deltaTime timers.
        Time.timeScale = 0.2f;
    }
}

public class Stop_Timescale : MonoBehaviour
{
    void Start() // Gestion du time scale pour salle commune (cheminement)
    {
        // Same 0.2 value as Slow_Timescale.
        Time.timeScale = 0.2f;
    }
}

public class Normal_Timescale : MonoBehaviour
{
    void Start() // Gestion du timescale pour toutes les scenes avec timescale a 1
    {
        // Brings back normal speed after a slowed scene.
        Time.timeScale = 1;
    }
}
