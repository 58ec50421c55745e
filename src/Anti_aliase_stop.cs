using UnityEngine;

/// <summary>
/// Watches the frame rate and, after a run of slow intervals, lowers resolution and quality once.
/// </summary>
public  class anti_aliase_stop : MonoBehaviour {

    protected int frameCount = 0;
    protected float timeElapsed = 0.0f;
    protected int failCount = 0;
    protected bool hasFailed = false;

    //How much 0.5 second intervals frame rate fails towards specified target FPS rate before settings are changed
    public int ConsecutiveIntervalsFailedThreshold = 4;

    //Every N seconds this class checks frame rate 
    public float IntervalSeconds = 0.5f;

    //Takes frame per 0.5 second rates will be comapred against this value
    public int TargetFramesPerInterval = 12;

        /// <summary>
        /// With the defaults, an interval fails below 12 frames per 0.5 s, which is under 24 FPS.
        /// Four failures in a row take about 2 s.
        /// </summary>
        void Update()
        {
            // hasFailed is never reset, so monitoring stops for good after the downgrade.
            if (hasFailed == false)
            {
            //Count up frames
            ++frameCount;
            //Count up time passed in seconds 
            timeElapsed += Time.deltaTime;

            //Have IntervalSeconds passed?           
            if (timeElapsed >= IntervalSeconds)
            {
                //Reset seconds passed counter
                timeElapsed = 0.0f;

                ///Check whether framerate is under the target for interval
                if (frameCount < TargetFramesPerInterval)
                {
                    //Count up interval fail streak
                    ++failCount;
                }
                else
                {
                    //Reset fail streak if success
                    failCount = 0;
                }

				//Reset frame counter
                frameCount = 0;

                //If there have been ConsecutiveIntervalsFailedThreshold consecutive failed intervals
                if (failCount == ConsecutiveIntervalsFailedThreshold)
                {
                        // This is set before the changes below so they are applied only once.
                        hasFailed = true;
                        Screen.SetResolution(1920, 1080, true);
						//Reset texture quality
						QualitySettings.masterTextureLimit = 1;
						//Reset Antialiasing
						QualitySettings.antiAliasing = 0;
                    
                }
            }
            
            }
        }
}
