// Stand-in for the game's other scripts that src/ switches or sets but does not hold: components
// with the members called, nothing more.
using UnityEngine;

public class VRLookWalk2 : MonoBehaviour
{
    public float speed;
}

public class VRLookWalk2_speed : MonoBehaviour { }

public class VRAutowalk : MonoBehaviour { }

public class DestroySelf : MonoBehaviour { }

public class shake : MonoBehaviour { }

public class shake2 : MonoBehaviour { }

public class RotatingPlayer_V2 : MonoBehaviour { }

public class WalkingFilter_V2 : MonoBehaviour { }
