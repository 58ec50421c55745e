/*
 * Two settings levels, Basic and Complex, numbered 0 and 1 by default.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public enum TweakMode34
	{
		Basic,
		Complex,
	}
}
