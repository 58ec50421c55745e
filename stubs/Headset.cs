// Stand-in for the headset SDK's components (GvrViewer, GvrHead). The device is not rebuilt: these
// are plain components whose transform the host turns as the headset would.
using UnityEngine;

public class GvrViewer : MonoBehaviour
{
}

public class GvrHead : MonoBehaviour
{
}
