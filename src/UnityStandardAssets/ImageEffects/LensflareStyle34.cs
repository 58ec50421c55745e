/*
 * Lens flare styles with fixed values: Ghosting 0, Anamorphic 1, Combined 2.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public enum LensflareStyle34
	{
		Ghosting 	= 0,
		Anamorphic 	= 1,
		Combined 	= 2,
	}
}
