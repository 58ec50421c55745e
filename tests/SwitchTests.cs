/*
 * Each test adds components to a fresh Scene and steps the engine with EngineHost, covering
 * scene-start switches, material fades, a Fire1 hook and a trigger that starts a shake. Targets
 * are wired through public fields such as otherObject before the first frame runs.
 */
using UnityEngine;
using Xunit;

// Scene-start switches, fades, icon touch and quake on approach.
public class SwitchTests : Scene
{
    [Fact]
    public void SwitchesTurnTheOtherComponentOnOrOffAtStartAndTheRepeatingOnesHoldIt()
    {
        var camera = new GameObject("Camera");
        var blood = camera.AddComponent<CameraFilterPack_AAA_Blood>();
        blood.enabled = false;
        var aura = camera.AddComponent<CameraFilterPack_Vision_Aura>();
        var walker = new GameObject("Walker");
        var animator = walker.AddComponent<Animator>();
        animator.enabled = false;
        var walk = walker.AddComponent<VRLookWalk2>();
        walk.speed = 3;
        Add<active_blood>().otherObject = camera;
        Add<stop_drunk>().otherObject = camera;
        Add<active_Animator2>().otherObject = walker;
        Add<stop_speed_autowalk_bras>().otherObject = walker;
        // After one frame, blood is on, aura is off, the animator is on and the walk speed is 1.
        EngineHost.RunFrames(1);
        Assert.True(blood.enabled);
        Assert.False(aura.enabled);
        Assert.True(animator.enabled);
        Assert.Equal(1, walk.speed);

        // Undoing those changes and running one more frame shows that the animator and speed
        // switches reapply every frame, not only at start.
        animator.enabled = false;
        walk.speed = 3;
        EngineHost.RunFrames(1);
        Assert.True(animator.enabled);
        Assert.Equal(1, walk.speed);
    }

    [Fact]
    public void FadesMoveAlphaAtOneOverFadeSpeedKeepingTheColourThenStop()
    {
        var fadingOut = Add<MeshRenderer>("Out");
        fadingOut.material = new Material { color = new Color(1, 0.5f, 0.25f, 1) };
        fadingOut.gameObject.AddComponent<fade_bradatro>().fadeSpeed = 2;
        var fadingIn = Add<MeshRenderer>("In");
        fadingIn.material = new Material { color = new Color(0.2f, 0.4f, 0.6f, 1) };
        fadingIn.gameObject.AddComponent<fade_out_bradatro>().fadeSpeed = 2;
        // fadeSpeed 2 moves alpha 0.5 per second, so after 1 s the fade-out has dropped from 1 to
        // 0.5 and the fade-in has reached 0.5, with r, g and b unchanged.
        EngineHost.RunFrames(10, 0.1f);
        Color faded = fadingOut.material.color, shown = fadingIn.material.color;
        Assert.Equal((1f, 0.5f, 0.25f), (faded.r, faded.g, faded.b));
        Assert.Equal(0.5f, faded.a, 3);
        Assert.Equal((0.2f, 0.4f, 0.6f), (shown.r, shown.g, shown.b));
        Assert.Equal(0.5f, shown.a, 3);

        // After 2.1 s in all, each fade rests at its limit of 0 or 1 without overshooting.
        EngineHost.RunFrames(11, 0.1f);
        Assert.Equal(0f, fadingOut.material.color.a, 3);
        Assert.Equal(1f, fadingIn.material.color.a, 3);
        // Setting alpha to 0.7 afterwards and running 0.5 s more leaves it alone, so a finished
        // fade stops writing the colour.
        fadingOut.material.color = new Color(1, 0.5f, 0.25f, 0.7f);
        EngineHost.RunFrames(5, 0.1f);
        Assert.Equal(0.7f, fadingOut.material.color.a);
    }

    [Fact]
    public void FireOneEnablesTheOtherObjectsDestroySelf()
    {
        var destroySelf = Add<DestroySelf>("Icon");
        destroySelf.enabled = false;
        Add<stop_icon_touch>().otherObject = destroySelf.gameObject;
        // Three frames without input leave DestroySelf disabled, and the press only takes effect
        // on the following frame.
        EngineHost.RunFrames(3);
        Assert.False(destroySelf.enabled);
        EngineHost.Press("Fire1");
        EngineHost.RunFrames(1);
        Assert.True(destroySelf.enabled);
    }

    [Fact]
    public void SomethingEnteringTheTriggerStartsTheQuakeAndTheTriggerGoes()
    {
        var shake = Add<shake2>("Blood");
        shake.enabled = false;
        var quake = Add<ProximityShowQuakeCS1>("Trigger");
        quake.objectToBlood = shake.gameObject;
        quake.destroyMeAfterwards = true;
        // After Start, the trigger object must carry a BoxCollider that is set as a trigger.
        EngineHost.RunFrames(1);
        Assert.True(quake.GetComponent<BoxCollider>().isTrigger);

        // The OnTriggerEnter contact enables the shake at once, and with destroyMeAfterwards set
        // the trigger object is gone after the next frame, which Unity's overloaded == reports as
        // null.
        EngineHost.Contact(quake.gameObject, Add<CharacterController>("Player").gameObject, "OnTriggerEnter");
        Assert.True(shake.enabled);
        EngineHost.RunFrames(1);
        Assert.True(quake == null);
    }
}
