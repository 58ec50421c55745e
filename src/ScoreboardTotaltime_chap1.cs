/*
 * Runs the same timer under the key "totaltimeChap1": Start reloads the saved seconds, defaulting
 * to 0, and each frame adds to them and saves them.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime_chap1 : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    // Use this for initialization
    void Start()
    {
        timer = PlayerPrefs.GetFloat("totaltimeChap1", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Time.deltaTime is scaled, so a timeScale of 0.5 adds half the real time.
        timer += Time.deltaTime;
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        PlayerPrefs.SetFloat("totaltimeChap1", timer);
        PlayerPrefs.Save();
    }
}
