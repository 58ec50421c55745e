/*
 * Checks the sensors that run lists of instruction objects, and the instructions themselves. A
 * click sent to the sensor's parent runs its list, a proximity zone runs one list each for enter,
 * stay and exit, and instructions act when sent Execute or active_action. Engine errors are read
 * from the captured error text.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The click and proximity sensors and the instructions they run.
public class SensorTests : Scene
{
    /// <summary>
    /// An instruction object that hides the given objects, ready to drop into a sensor's list.
    /// </summary>
    static GameObject Hider(params GameObject[] targets)
    {
        var hide = Add<HideObjectInstruction>("Hide");
        hide.gameObjectToHide = targets;
        return hide.gameObject;
    }

    [Fact]
    public void ClickOnTheParentRunsTheChildSensorsListOnceThroughTheTransmit()
    {
        var door = new GameObject("Door");
        var sensor = Add<ISPClickSensor>("Sensor");
        sensor.transform.parent = door.transform;
        var hidden = new GameObject("Hidden");
        var doomed = new GameObject("Doomed");
        var destroy = Add<DestroyObjectInstruction>("Destroy");
        destroy.objectToDestroy = doomed;
        var anim = Add<Animation>("Animated");
        var play = Add<LegacyPlayAnimationInstruction>("Play");
        play.AnimatedObject = anim.gameObject;
        play.animationName = "open";
        var stop = Add<LegacyStopAnimInstruction>("Stop");
        stop.AnimatedObject = anim.gameObject;
        // The null slot is reported as an error; the other three hide, destroy and play.
        sensor.OnMouseDownInstructions = new[] { Hider(hidden), null, destroy.gameObject, play.gameObject };
        sensor.OnMouseExitInstructions = new[] { stop.gameObject };
        // The frame lets the sensor set itself up under the door before the click.
        EngineHost.RunFrames(1);

        door.SendMessage("OnMouseDown");
        EngineHost.RunFrames(1);
        Assert.False(hidden.activeSelf);
        Assert.True(doomed == null);
        Assert.True(anim.IsPlaying("open"));
        // Exactly one error naming the door shows that the list ran once for the click.
        Assert.Single(Regex.Matches(errors.ToString(), @"Door \| There is no instructions assigned"));

        door.SendMessage("OnMouseExit");
        Assert.False(anim.IsPlaying("open"));
    }

    [Fact]
    public void ProximitySensorRunsItsEnterStayAndExitLists()
    {
        var zone = Add<ISPProximitySensor>("Zone");
        var player = Add<BoxCollider>("Player").gameObject;
        GameObject a = new GameObject("A"), b = new GameObject("B"), c = new GameObject("C");
        zone.OnEnterInstructions = new[] { Hider(a) };
        zone.OnStayInstructions = new[] { Hider(b) };
        zone.OnExitInstructions = new[] { Hider(c) };

        EngineHost.Contact(zone.gameObject, player, "OnTriggerEnter");
        // Entering runs only the enter list, so only A is hidden.
        Assert.Equal(new[] { false, true, true }, new[] { a.activeSelf, b.activeSelf, c.activeSelf });
        EngineHost.Contact(zone.gameObject, player, "OnTriggerStay");
        // Staying hides B and leaves C for the exit.
        Assert.False(b.activeSelf);
        Assert.True(c.activeSelf);
        EngineHost.Contact(zone.gameObject, player, "OnTriggerExit");
        Assert.False(c.activeSelf);
    }

    [Fact]
    public void InstructionsActOnExecuteAndAnUnsetTargetIsAnError()
    {
        var exit = Add<ExitInstruction>();
        var web = Add<OpenWebsiteInstruction>();
        web.urlToOpen = "https://example.org/";
        var load = Add<LoadLevelInstruction>();
        load.LevelName = "02_prison";
        var unset = Add<DestroyObjectInstruction>("Unset");
        // SendMessage calls Execute on each; the unset destroy target logs an error naming the
        // object twice.
        foreach (var i in new Component[] { exit, web, load, unset }) i.gameObject.SendMessage("Execute");

        Assert.True(Application.quitCalled);
        Assert.Equal("https://example.org/", Application.openedURL);
        Assert.Equal("02_prison", Application.loadedLevelName);
        Assert.Contains("Unset -> Unset | There is no game object specified", errors.ToString());
    }

    [Fact]
    public void ActiveActionDestroysItsTargetAndLoadsTheSceneDestroyingItselfWhenAsked()
    {
        var target = new GameObject("Target");
        var destroyer = Add<DestroyObjectInstructionBradatro>();
        destroyer.objectToDestroy = target;
        var keeper = Add<load_level_bradatro>("Keeper");
        var loader = Add<load_level_bradatro>("Loader");
        loader.destroyMeAfterwards = true;
        Object.DontDestroyOnLoad(keeper);
        // Both loaders are kept across the load, so only destroyMeAfterwards decides whether one
        // goes.
        Object.DontDestroyOnLoad(loader);

        destroyer.gameObject.SendMessage("active_action");
        keeper.gameObject.SendMessage("active_action");
        // Neither loader is given a scene name; the component loads 04_course_poursuite by itself.
        Assert.Equal("04_course_poursuite", Application.loadedLevelName);
        loader.gameObject.SendMessage("active_action");
        EngineHost.RunFrames(1);
        // Destruction is checked after a frame, since the engine destroys objects at the end of
        // the frame.
        Assert.True(target == null);
        Assert.True(keeper != null);
        Assert.True(loader == null);
    }
}
