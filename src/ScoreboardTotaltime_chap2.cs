/*
 * Runs the same timer under the key "totaltimeChap2", reloading and saving its seconds.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime_chap2 : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    void Start()
    {
        // The timer is static, so two instances would share it and each add deltaTime per frame.
        timer = PlayerPrefs.GetFloat("totaltimeChap2", 0);
    }

    void Update()
    {
        timer += Time.deltaTime;
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        PlayerPrefs.SetFloat("totaltimeChap2", timer);
        PlayerPrefs.Save();
    }
}
