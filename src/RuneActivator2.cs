using UnityEngine;
using UnityEngine.SceneManagement;

public class RuneActivator2 : MonoBehaviour // Attacher le script au gameobject de la rune que vous voulez compter
{
    /// <summary>
    /// There is no OnDisable, so each re-enable of the same rune adds one more.
    /// </summary>
    private void OnEnable()
    {
        RuneManager2.Counter++;
    }

}
