/*
 * Keeps a running play time in seconds, loaded from the PlayerPrefs key "totaltime" and saved back
 * every frame.
 */
using UnityEngine;
using System;

public class ScoreboardTotaltime : MonoBehaviour
{
    public static float timer = 0;

    private string timerFormatted;

    // Use this for initialization
    void Start()
    {
        timer = PlayerPrefs.GetFloat("totaltime", 0);
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        // Hours excludes whole days, so 90061 seconds formats as "01h:01m:01s".
        TimeSpan timespan = TimeSpan.FromSeconds(timer);
        timerFormatted = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
        PlayerPrefs.SetFloat("totaltime", timer);
        PlayerPrefs.Save();
    }
}
