/*
 * Drives the level menu by messages. A level entry hides the menu object and loads that level
 * after a two-second countdown; an address entry hides the menu and opens a page without counting
 * down.
 */
using UnityEngine;
using Xunit;

// The level menu, joined as the example joins it.
public class LevelMenuTests : Scene
{
    static GARRIREX_LevelManager Menu()
    {
        // The menu object that the entries hide; the tests look for it by this name.
        new GameObject("loadlevelMenu");
        var manager = Add<GARRIREX_LevelManager>("LevelManager");
        EngineHost.RunFrames(1);
        return manager;
    }

    [Fact]
    public void LoadEntryHidesTheMenuCountsDownInFixedStepsThenLoadsTheLevel()
    {
        var manager = Menu();
        manager.gameObject.SendMessage("loadLevel3");
        Assert.Null(GameObject.Find("loadlevelMenu"));

        // Frames of 0.1 s hold five fixed steps of 0.02 s each: 2 s is counted in 101 steps.
        EngineHost.RunFrames(20, 0.1f);
        Assert.True(manager != null);
        EngineHost.RunFrames(1, 0.1f);
        Assert.True(manager == null);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void AddressEntryHidesTheMenuOpensItsAddressAndStartsNoCountdown()
    {
        var manager = Menu();
        manager.gameObject.SendMessage("loadURLDonate");
        Assert.Null(GameObject.Find("loadlevelMenu"));
        Assert.EndsWith("/PAYPAL_DONATE/index.html", Application.openedURL);
        EngineHost.RunFrames(50, 0.1f);
        Assert.True(manager != null);
    }

    [Fact]
    public void SecondChoiceDuringTheCountdownChangesOnlyTheTarget()
    {
        var manager = Menu();
        manager.gameObject.SendMessage("loadLevel2");
        EngineHost.RunFrames(10, 0.1f);
        manager.gameObject.SendMessage("loadLevel17");
        EngineHost.RunFrames(10, 0.1f);
        // Twenty frames make two seconds from the first choice, so the second choice did not
        // restart the countdown; the next frame loads level 17.
        Assert.True(manager != null);
        EngineHost.RunFrames(1, 0.1f);
        Assert.Equal(17, Application.loadedLevel);
    }
}
