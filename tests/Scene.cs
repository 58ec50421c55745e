using System.IO;
using UnityEngine;
using Xunit;

// Engine state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test builds its own scene on a fresh engine; what the engine logs as an error is kept.</summary>
public abstract class Scene
{
    protected readonly StringWriter errors = new StringWriter();

    protected Scene()
    {
        EngineHost.Reset();
        System.Console.SetError(errors);
    }

    protected static T Add<T>(string name = "object") where T : Component => new GameObject(name).AddComponent<T>();

    /// <summary>An object that is not active yet, so its scripts wake only once it is set up and activated.</summary>
    protected static GameObject Inactive(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    protected static void Near(Vector3 expected, Vector3 actual, int digits = 3)
    {
        Assert.Equal(expected.x, actual.x, digits);
        Assert.Equal(expected.y, actual.y, digits);
        Assert.Equal(expected.z, actual.z, digits);
    }
}
