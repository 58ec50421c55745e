/*
 * Checks the poster and rune counters: switching on a poster or rune object bumps a static count,
 * and the matching manager turns that count into text and into objects shown or hidden. Each test
 * zeroes or sets the static counters itself, builds managers and activators on objects, then
 * drives them by toggling activity and running frames.
 */
using UnityEngine;
using Xunit;

// Posters and runes.
public class CounterTests : Scene
{
    [Fact]
    public void EachPosterFoundMovesBothTextsAndShowsTheRewards()
    {
        // The counters are static, so they outlive the previous test's scene and are zeroed before
        // the first poster.
        PosterManager.Counter = PosterPreCount.Counter = 0;
        var rating = Add<TextMesh>("Rating");
        var manager = rating.gameObject.AddComponent<PosterManager>();
        manager.ActivateObjectGood = Inactive("Good");
        manager.ActivateObject = Inactive("Main");
        var progress = Add<TextMesh>("Progress");
        progress.gameObject.AddComponent<PosterPreCount>();
        var ratings = new[] { "Bad, You found 1/5 poster", "Not Bad, You found 2/5 poster", "Not Bad, You found 3/5 poster", "Not Bad, You found 4/5 poster", "Excellent ! You found all 5 poster" };
        for (int found = 1; found <= 5; found++)
        {
            var poster = Inactive("Poster");
            poster.AddComponent<PosterActivator>();
            // A frame with the poster still inactive must leave the count at found − 1; only
            // switching the poster on counts it.
            EngineHost.RunFrames(1);
            Assert.Equal(found - 1, PosterManager.Counter);
            poster.SetActive(true);
            EngineHost.RunFrames(1);
            Assert.Equal(ratings[found - 1], rating.text);
            Assert.Equal(found + "/5", progress.text);
            // The Good object comes on with the second poster and stays on; Main waits for the
            // fifth.
            Assert.Equal(found >= 2, manager.ActivateObjectGood.activeSelf);
            Assert.Equal(found == 5, manager.ActivateObject.activeSelf);
        }
    }

    [Fact]
    public void EachActivatorCountsInItsOwnManagerWhichShowsItsObjectAtEndCounter()
    {
        RuneManager.Counter = RuneManager2.Counter = 0;
        var manager = Add<RuneManager>();
        manager.ActivateObject = Inactive("Door");
        manager.EndCounter = 2;
        var manager2 = Add<RuneManager2>();
        manager2.ActivateObject = Inactive("Door2");
        manager2.EndCounter = 1;
        GameObject a = Inactive("A"), b = Inactive("B"), c = Inactive("C");
        a.AddComponent<RuneActivator>();
        b.AddComponent<RuneActivator>();
        c.AddComponent<RuneActivator2>();

        a.SetActive(true);
        EngineHost.RunFrames(1);
        // The counters compare as floats; one activation reaches only the first manager, and one
        // of its EndCounter of 2 leaves the door shut.
        Assert.Equal((1f, 0f), (RuneManager.Counter, RuneManager2.Counter));
        Assert.False(manager.ActivateObject.activeSelf);
        b.SetActive(true);
        b.SetActive(false);
        // Switching b on and off with no frame in between leaves the count at one.
        Assert.Equal(1, RuneManager.Counter);
        b.SetActive(true);
        EngineHost.RunFrames(1);
        Assert.True(manager.ActivateObject.activeSelf);
        Assert.False(manager2.ActivateObject.activeSelf);
        c.SetActive(true);
        EngineHost.RunFrames(1);
        Assert.Equal((2f, 1f), (RuneManager.Counter, RuneManager2.Counter));
        Assert.True(manager2.ActivateObject.activeSelf);
    }

    [Fact]
    public void HideManagerHidesAtEndCounterAndResetHidesAtZero()
    {
        var hide = Add<RuneManagerHide>();
        hide.ActivateObject = new GameObject("Hidden at five");
        var reset = Add<RuneReset>();
        reset.ActivateObject = new GameObject("Hidden at zero");
        // Counts of 4 and 1 keep both objects shown; the next frame, with 5 and 0, hides both.
        RuneManagerHide.Counter = 4;
        RuneReset.Counter = 1;
        EngineHost.RunFrames(1);
        Assert.True(hide.ActivateObject.activeSelf && reset.ActivateObject.activeSelf);
        RuneManagerHide.Counter = 5;
        RuneReset.Counter = 0;
        EngineHost.RunFrames(1);
        Assert.False(hide.ActivateObject.activeSelf || reset.ActivateObject.activeSelf);
    }
}
