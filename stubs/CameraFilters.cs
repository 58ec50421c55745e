// Stand-in for the camera-filter effects that the scripts switch on and off. The renderer is not
// rebuilt: each is a component with nothing but enabled.
using UnityEngine;

public class CameraFilterPack_TV_Horror : MonoBehaviour { }

public class CameraFilterPack_Drawing_EnhancedComics : MonoBehaviour { }

public class CameraFilterPack_AAA_Blood : MonoBehaviour { }

public class CameraFilterPack_Vision_Blood_Fast : MonoBehaviour { }

public class CameraFilterPack_Distortion_Flag : MonoBehaviour { }

public class CameraFilterPack_Vision_Aura : MonoBehaviour { }

public class CameraFilterPack_TV_VHS_Rewind : MonoBehaviour { }

public class CameraFilterPack_3D_Distortion : MonoBehaviour { }

public class CameraFilterPack_TV_VHS : MonoBehaviour { }

public class CameraFilterPack_TV_Old_Movie : MonoBehaviour { }

public class CameraFilterPack_3D_Shield : MonoBehaviour { }
