/*
 * Runs the same timer under the key "totaltimeChap5", reloading and saving its seconds.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime_chap5 : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    void Start()
    {
        timer = PlayerPrefs.GetFloat("totaltimeChap5", 0);
    }

    void Update()
    {
        timer += Time.deltaTime;
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        // SetFloat changes the stored value, and the Save call after it writes that value to disk
        // every frame.
        PlayerPrefs.SetFloat("totaltimeChap5", timer);
        PlayerPrefs.Save();
    }
}
