/*
 * Each test builds its own objects in a fresh Scene, steps the engine with EngineHost.RunFrames at
 * fixed frame lengths, and then reads the results back from object state, PlayerPrefs, Time and
 * QualitySettings. The play-time test also calls EngineHost.Reset partway through and checks what
 * a newly added component picks up afterwards.
 */
using UnityEngine;
using Xunit;

// Timers, play-time totals, time scale, saved choices, camera filters and the watchdog.
public class SettingsTests : Scene
{
    [Fact]
    public void TimersActOnlyAfterTimeLeftAndAnObjectInBothListsEndsHidden()
    {
        var lone = new GameObject("Lone");
        var hideTimer = Add<HIDE_TIMER>();
        hideTimer.objectToHide = lone;
        hideTimer.timeLeft = 1;
        GameObject shown = Inactive("Shown"), hidden = new GameObject("Hidden"), both = Inactive("Both");
        var timer = Add<HIDE_SHOW_TIMER_NEW>();
        timer.objectToShow = new[] { shown, both };
        timer.objectToHide = new[] { hidden, both };
        timer.timeLeft = 1;
        // Nine 0.1 s frames make 0.9 s, which is still short of timeLeft 1, so neither timer may
        // have acted yet.
        EngineHost.RunFrames(9, 0.1f);
        Assert.Equal(new[] { true, false, true, false }, new[] { lone.activeSelf, shown.activeSelf, hidden.activeSelf, both.activeSelf });
        // Two more frames bring the total to 1.1 s, past the limit, so both timers must have fired
        // by now.
        EngineHost.RunFrames(2, 0.1f);
        // Both sits in the show list and in the hide list, and it must end inactive, so hiding
        // wins over showing.
        Assert.Equal(new[] { false, true, false, false }, new[] { lone.activeSelf, shown.activeSelf, hidden.activeSelf, both.activeSelf });
    }

    [Fact]
    public void PlayTimeResumesFromItsOwnSavedKeyAndAddsScaledTime()
    {
        PlayerPrefs.SetFloat("totaltime", 100);
        PlayerPrefs.SetFloat("totaltimeChap3", 7);
        Add<ScoreboardTotaltime>();
        Add<ScoreboardTotaltime_chap3>();
        Time.timeScale = 0.5f;
        // Ten 0.1 s frames at time scale 0.5 add 0.5 s to each total, so 100 becomes 100.5 and 7
        // becomes 7.5, each under its own key.
        EngineHost.RunFrames(10, 0.1f);
        Assert.Equal(100.5f, PlayerPrefs.GetFloat("totaltime"), 3);
        Assert.Equal(7.5f, PlayerPrefs.GetFloat("totaltimeChap3"), 3);

        EngineHost.Reset();
        Add<ScoreboardTotaltime>();
        // The expected 101 is the 100.5 saved above plus one 0.5 s frame counted in full, so the
        // new instance resumes from the stored total and the 0.5 scale no longer applies after
        // Reset.
        EngineHost.RunFrames(1, 0.5f);
        Assert.Equal(101f, ScoreboardTotaltime.timer, 3);
    }

    [Fact]
    public void EachSceneSetsItsTimeScaleAndScaledTimersSlowWithIt()
    {
        var scales = new (System.Type type, float scale)[] { (typeof(Slow_Timescale_egout), 0.5f), (typeof(Slow_Timescale), 0.2f), (typeof(Stop_Timescale), 0.2f), (typeof(Normal_Timescale), 1f) };
        foreach (var (type, scale) in scales)
        {
            EngineHost.Reset();
            new GameObject().AddComponent(type);
            var timer = Add<HIDE_TIMER>();
            timer.objectToHide = new GameObject();
            // Eleven 0.1 s frames must leave the timer at 4.9 minus the scene's scale: 4.4 at 0.5,
            // 4.7 at 0.2 and 3.9 at 1, so slower scales leave more time.
            EngineHost.RunFrames(11, 0.1f);
            Assert.Equal(scale, Time.timeScale);
            Assert.Equal(4.9f - scale, timer.timeLeft, 3);
        }
    }

    [Fact]
    public void ChoicesAreSavedAtStart()
    {
        PlayerPrefs.SetInt("EndGame", 0);
        PlayerPrefs.SetInt("gameplaypref", 0);
        Add<ActiveGameplay1>();
        Add<ValideEndGame>();
        // One frame is enough, because both values are written when the components start.
        EngineHost.RunFrames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("gameplaypref"));
        Assert.Equal(1, PlayerPrefs.GetInt("EndGame"));
        // A later ActiveGameplay2 overwrites the same key with 2, so whichever component starts
        // last decides the value.
        Add<ActiveGameplay2>();
        EngineHost.RunFrames(1);
        Assert.Equal(2, PlayerPrefs.GetInt("gameplaypref"));
    }

    [Fact]
    public void BothCamerasFiltersFollowTheSettingsLive()
    {
        GameObject left = new GameObject("Left"), right = new GameObject("Right");
        var horror = new[] { left.AddComponent<CameraFilterPack_TV_Horror>(), right.AddComponent<CameraFilterPack_TV_Horror>() };
        var comics = new[] { left.AddComponent<CameraFilterPack_Drawing_EnhancedComics>(), right.AddComponent<CameraFilterPack_Drawing_EnhancedComics>() };
        var scene = Add<ActiveFilterCameraScene>();
        scene.CameraLeft = left;
        scene.CameraRight = right;
        PlayerPrefs.SetInt("filterHorror", 1);
        PlayerPrefs.SetInt("filterComics", 0);
        // The filters on both cameras follow the two keys: 1 turns a filter on and 0 turns it off.
        EngineHost.RunFrames(1);
        Assert.Equal(new[] { true, true, false, false }, new[] { horror[0].enabled, horror[1].enabled, comics[0].enabled, comics[1].enabled });

        // Swapping the keys between frames flips the filters on the next frame, which shows the
        // keys are read again each frame.
        PlayerPrefs.SetInt("filterHorror", 0);
        PlayerPrefs.SetInt("filterComics", 1);
        EngineHost.RunFrames(1);
        Assert.Equal(new[] { false, false, true, true }, new[] { horror[0].enabled, horror[1].enabled, comics[0].enabled, comics[1].enabled });

        // The value 2 means neither on nor off: the hand-enabled left horror filter stays on and
        // the right one keeps its earlier false, so the filters are left untouched.
        PlayerPrefs.SetInt("filterHorror", 2);
        horror[0].enabled = true;
        EngineHost.RunFrames(1);
        Assert.Equal(new[] { true, false }, new[] { horror[0].enabled, horror[1].enabled });
    }

    [Fact]
    public void WatchdogLowersSettingsOnceAfterFourSlowIntervalsInARow()
    {
        QualitySettings.masterTextureLimit = 0;
        QualitySettings.antiAliasing = 8;
        Add<anti_aliase_stop>();
        // Three 0.5 s frames start a slow streak, thirteen 0.04 s frames break it, and three more
        // slow frames are still not enough to act.
        EngineHost.RunFrames(3, 0.5f);
        EngineHost.RunFrames(13, 0.04f);
        EngineHost.RunFrames(3, 0.5f);
        Assert.Equal(8, QualitySettings.antiAliasing);
        // The fourth slow frame in a row triggers the drop to 1920x1080 full screen, texture limit
        // 1 and no anti-aliasing.
        EngineHost.RunFrames(1, 0.5f);
        Assert.Equal((1920, 1080, true), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Equal((1, 0), (QualitySettings.masterTextureLimit, QualitySettings.antiAliasing));

        // Restoring anti-aliasing and then running eight more slow frames shows that the drop is
        // not repeated.
        QualitySettings.antiAliasing = 8;
        EngineHost.RunFrames(8, 0.5f);
        Assert.Equal(8, QualitySettings.antiAliasing);
    }
}
