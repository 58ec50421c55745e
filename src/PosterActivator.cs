using UnityEngine;
using UnityEngine.SceneManagement;


public class PosterActivator : MonoBehaviour // Attacher le script au gameobject du poster que vous voulez compter
{
    /// <summary>
    /// Raises both counters together so the rating and the progress text stay in step.
    /// </summary>
    void OnEnable()
    {
        PosterManager.Counter++;
        PosterPreCount.Counter++;
    }
}
