/*
 * Runs the same timer under the key "totaltimeChap3", reloading and saving its seconds.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime_chap3 : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    void Start()
    {
        timer = PlayerPrefs.GetFloat("totaltimeChap3", 0);
    }

    void Update()
    {
        timer += Time.deltaTime;
        // Seconds are truncated, so 59.9 seconds shows "00h:00m:59s".
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        PlayerPrefs.SetFloat("totaltimeChap3", timer);
        PlayerPrefs.Save();
    }
}
