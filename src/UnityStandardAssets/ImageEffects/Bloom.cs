/*
 * Declares bloom's HDR setting (Auto, On, Off) and its Screen or Add blend modes.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public enum HDRBloomMode
{
	Auto,
	On,
	Off
}
	
	public enum BloomScreenBlendMode
{
	Screen = 0,
	Add = 1,
}
}
