using UnityEngine;

namespace AudioVisualizer
{
		/// <summary>
		/// Members go from lowest to highest frequency in declaration order, with SubBase at zero.
		/// Decibal is last and is not a frequency band.
		/// </summary>
		public enum FrequencyRange
	{
		///sub-bass is the lowest range of bass
		SubBase,
		///the range of audio above sub-bass but below mid-range
		Bass,
		///The range of audio from mid-low-midrange and includes voice pitches for men and women
		LowMidrange,
		///The range of audio from mid-mid-midrange and includes the most clear range of pitches for a human ear
		Midrange,
		///The upper range of mid-range frequencies
		UpperMidrange,
		///the top range of the audio-spectrum, just below very high.
		High,
		///this is the range of extremely high frequencies, of which humans barely catch any auditory information
		VeryHigh,
		///this range is valid only if DecibalCheck is enabled and this is the range of frequencies for decibals
		Decibal,
	}
}
