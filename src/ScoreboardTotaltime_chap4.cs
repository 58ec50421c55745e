/*
 * Runs the same timer under the key "totaltimeChap4": Start reloads the saved seconds, defaulting
 * to 0, and each frame adds to them and saves them.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime_chap4 : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    // Use this for initialization
    void Start()
    {
        timer = PlayerPrefs.GetFloat("totaltimeChap4", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // The timer counts scaled time, so at timeScale 0.2 one real second adds 0.2.
        timer += Time.deltaTime;
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        PlayerPrefs.SetFloat("totaltimeChap4", timer);
        PlayerPrefs.Save();
    }
}
