using UnityEngine;
using UnityEngine.SceneManagement;

public class RuneActivator : MonoBehaviour // Attacher le script au gameobject de la rune que vous voulez compter
{
    /// <summary>
    /// Counts runes currently enabled: enabling adds one, disabling takes it back.
    /// </summary>
    private void OnEnable()
    {
        RuneManager.Counter++;
    }

    private void OnDisable()
    {
        RuneManager.Counter--;
    }

}
