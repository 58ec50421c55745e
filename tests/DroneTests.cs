/*
 * Drives the drone scripts through frames and simulated contacts, with ground and environment
 * objects told apart only by tag. The drone follows the head's pitch within its limits, stops,
 * levels or dies on contact, and a death reloads the level after eight seconds. Further tests
 * cover the advanced drone's height, the blades, carrying a cube and the score.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The drone level.
public class DroneTests : Scene
{
    readonly Transform head = new GameObject("Head").transform;
    readonly GvrViewer viewer = Add<GvrViewer>("Viewer");
    readonly Button button = Add<Button>("Standby");
    readonly GameObject ground = new GameObject("Ground") { tag = "ground" };
    readonly GameObject wall = new GameObject("Wall") { tag = "environment" };

    /// <summary>
    /// A basic drone at height 3; head angles are followed only within 10 to 60 degrees, and colN
    /// and colN2 are the green and red the standby button shows.
    /// </summary>
    DroneMovement Drone()
    {
        var drone = new GameObject("Drone");
        drone.transform.position = new Vector3(0, 3, 0);
        var move = drone.AddComponent<DroneMovement>();
        move.rigBody = drone.AddComponent<Rigidbody>();
        move.cardB = viewer;
        move.head = head;
        move.lookingAt = new GameObject("Reference").transform;
        move.stdBut = button;
        move.rotatingSpeed = 1;
        move.displacementSpeed = 0.1f;
        move.minLimAngles = new Vector3(10, 10, 10);
        move.maxLimAngles = new Vector3(60, 60, 60);
        move.colN = new Color(0, 1, 0, 1);
        move.colN2 = new Color(1, 0, 0, 1);
        return move;
    }

    [Fact]
    public void DroneTurnsTowardTheHeadInsideItsLimitsAndFliesByItsPitch()
    {
        var drone = Drone();
        head.rotation = Quaternion.Euler(0, 90, 0);
        EngineHost.RunFrames(1);
        // A head yaw of 90 is past the 60 degree maximum, so the drone is expected to keep both
        // its rotation and its place.
        Near(new Vector3(0, 0, 0), drone.transform.rotation.eulerAngles);
        Near(new Vector3(0, 3, 0), drone.transform.position);

        head.rotation = Quaternion.Euler(30, 0, 0);
        EngineHost.RunFrames(1);
        Near(new Vector3(30, 0, 0), drone.transform.rotation.eulerAngles);
        Vector3 before = drone.transform.position;
        // The 30 degree pitch is taken in one frame, and the drone moves 0.1 × 0.866 × 0.5 ≈
        // 0.0433 forward: the speed times cos 30 times sin 30.
        Near(new Vector3(0, 3, 0.1f * 0.866f * 0.5f), before);
        EngineHost.RunFrames(1);
        // The viewer sits 0.45 below the drone along its up axis, measured from where the drone
        // stood before this frame's move; the drone has now gone twice the first step.
        Near(before - 0.45f * drone.transform.up, viewer.transform.position);
        Near(new Vector3(0, 3, 2 * 0.1f * 0.866f * 0.5f), drone.transform.position);
    }

    [Fact]
    public void StandbySwapsTheButtonColourAndTheHeightFollowsItsThreeRules()
    {
        var drone = Drone();
        EngineHost.RunFrames(1);
        drone.standy();
        // First press: green; a raise of 2 from height 3 gives 5.
        Assert.Equal(1, button.colors.normalColor.g);
        drone.changeHeight(2);
        Assert.Equal(5, drone.height);

        drone.standy();
        // Second press: red and stopped; over 100 frames pitch and roll level out while the 40
        // degree heading stays.
        Assert.Equal(1, button.colors.normalColor.r);
        Assert.False(drone.canMove);
        drone.transform.rotation = Quaternion.Euler(20, 40, 0);
        EngineHost.RunFrames(100);
        Near(new Vector3(0, 40, 0), drone.transform.rotation.eulerAngles, 2);
        drone.changeHeight(1);
        drone.changeHeight(-0.5f);
        // While stopped, the raise of 1 is ignored and only the drop applies: 5 − 0.5 = 4.5.
        Assert.Equal(4.5f, drone.height);

        drone.standy();
        EngineHost.Contact(drone.gameObject, ground, "OnCollisionEnter");
        Assert.False(drone.canMove);
        Assert.True(drone.rigBody.useGravity);
        // After a third press, ground contact hands the drone to gravity; a raise of 0.1 then
        // gives 5, not 4.6, and restores movement with gravity off.
        drone.changeHeight(0.1f);
        Assert.Equal(5, drone.height);
        Assert.True(drone.canMove);
        Assert.False(drone.rigBody.useGravity);
    }

    [Fact]
    public void DroneRestingOnTheGroundLevelsKeepingItsHeading()
    {
        var drone = Drone();
        drone.transform.rotation = Quaternion.Euler(20, 40, 10);
        // A stay against the wall keeps the tilt; a stay on the ground zeroes pitch and roll but
        // keeps the 40 degree heading.
        EngineHost.Contact(drone.gameObject, wall, "OnCollisionStay");
        Near(new Vector3(20, 40, 10), drone.transform.rotation.eulerAngles);
        EngineHost.Contact(drone.gameObject, ground, "OnCollisionStay");
        Near(new Vector3(0, 40, 0), drone.transform.rotation.eulerAngles);
    }

    [Fact]
    public void EnvironmentContactKillsTheDroneAndTheLevelReloadsEightSecondsLater()
    {
        var drone = Drone();
        EngineHost.RunFrames(1);
        EngineHost.Contact(drone.gameObject, wall, "OnCollisionEnter", new Vector3(0, 3, -1));
        Assert.True(drone.isDead);
        Assert.True(drone.rigBody.velocity.z > 0);
        EngineHost.RunFrames(79, 0.1f);
        // 79 frames of 0.1 s make 7.9 s and the drone survives; two more pass 8 s and the reload
        // destroys it.
        Assert.True(drone != null);
        EngineHost.RunFrames(2, 0.1f);
        Assert.True(drone == null);
    }

    [Fact]
    public void AdvancedDroneHeightFollowsPitchAndGroundContactKillsIt()
    {
        var blades = Add<BladeMovement>("Blades");
        blades.blades = new[] { new GameObject("Blade").transform };
        blades.speed = new[] { 100f };
        blades.initialAngle = new[] { 0f };
        blades.tempSpeed = new[] { 0f };
        var go = new GameObject("Drone");
        var drone = go.AddComponent<DroneMovementAdvanced>();
        drone.rigBody = go.AddComponent<Rigidbody>();
        drone.cardB = viewer;
        drone.head = head;
        drone.lookingAt = new GameObject("Reference").transform;
        drone.stdBut = button;
        drone.blades = blades;
        drone.rotatingSpeed = 1;
        drone.displacementSpeed = 0.1f;
        drone.minLimAngles = new Vector3(10, 10, 10);
        drone.maxLimAngles = new Vector3(60, 60, 60);
        drone.minH = 2;
        drone.maxH = 10;
        head.rotation = Quaternion.Euler(30, 0, 0);

        EngineHost.RunFrames(1);
        Assert.Equal(100f, blades.tempSpeed[0]);
        // On the first frame tempSpeed takes the blade speed, and a 30 degree pitch gives a height
        // of 6, halfway between minH 2 and maxH 10.
        Assert.Equal(6f, drone.height, 3);
        EngineHost.Contact(go, ground, "OnCollisionEnter");
        // Unlike the basic drone, the advanced one dies on ground contact; 81 frames of 0.1 s pass
        // the eight-second reload.
        Assert.True(drone.isDead);
        EngineHost.RunFrames(81, 0.1f);
        Assert.True(drone == null);
    }

    [Fact]
    public void BladesSpinByTheirSpeedBreakOffOnTheEnvironmentAndStopOnTheGround()
    {
        var rotor = Add<BladeMovement>("Rotor");
        var a = new GameObject("A").transform;
        var b = new GameObject("B").transform;
        a.position = new Vector3(1, 0, 0);
        b.position = new Vector3(-1, 0, 0);
        a.parent = b.parent = rotor.transform;
        rotor.blades = new[] { a, b };
        rotor.speed = new[] { 90f, -180f };
        rotor.initialAngle = new[] { 0f, 45f };
        rotor.tempSpeed = new float[2];
        // A blade at Euler(90, 0, angle) has its right axis at (cos angle, 0, sin angle).
        EngineHost.RunFrames(50);
        // Each angle is the initial one plus speed times time: A at 90 degrees, B at 45 − 180 =
        // −135.
        Near(new Vector3(0, 0, 1), a.right);
        Near(new Vector3(-0.7071f, 0, -0.7071f), b.right);

        EngineHost.Contact(rotor.gameObject, ground, "OnCollisionEnter");
        EngineHost.RunFrames(10);
        // Ground contact stops the spin, so ten frames leave A at 90; after setSpeed, 50 frames
        // add 90 more, to 180.
        Near(new Vector3(0, 0, 1), a.right);
        rotor.setSpeed();
        EngineHost.RunFrames(50);
        Near(new Vector3(-1, 0, 0), a.right);

        EngineHost.Contact(rotor.gameObject, wall, "OnCollisionEnter");
        // Environment contact breaks the blades off as bodies thrown outward: A on the +x side, B
        // on the −x side.
        Assert.NotNull(a.GetComponent<BoxCollider>());
        Assert.True(a.GetComponent<Rigidbody>().velocity.x > 0);
        Assert.True(b.GetComponent<Rigidbody>().velocity.x < 0);
    }

    [Fact]
    public void CubeShowsPickToTheDroneIsCarriedBelowItAndDropped()
    {
        var drone = Add<BoxCollider>("Drone").gameObject;
        drone.tag = "quadCopter";
        drone.transform.position = new Vector3(0, 10, 0);
        var cube = new GameObject("Cube");
        var body = cube.AddComponent<Rigidbody>();
        var pick = Add<Canvas>("Pick");
        pick.enabled = false;
        var carry = cube.AddComponent<CubeInteraction>();
        carry.Pick = pick;
        EngineHost.RunFrames(1);

        EngineHost.Contact(cube, drone, "OnTriggerEnter");
        Assert.True(pick.enabled);
        carry.attach();
        Assert.False(pick.enabled);
        Assert.False(body.useGravity);
        EngineHost.RunFrames(1);
        // The carried cube closes on a point 3.5 below the drone at height 10: 1.3 after one
        // frame, and settled at 6.5 after 100 more.
        Near(new Vector3(0, 1.3f, 0), cube.transform.position);
        EngineHost.RunFrames(100);
        Near(new Vector3(0, 6.5f, 0), cube.transform.position);

        carry.attach();
        // A second attach call drops the cube, which then no longer follows the drone.
        Assert.True(body.useGravity);
        drone.transform.position = new Vector3(0, 20, 0);
        EngineHost.RunFrames(5);
        Near(new Vector3(0, 6.5f, 0), cube.transform.position);
    }

    [Fact]
    public void EachCubeContactAddsItsValueToTheScore()
    {
        var text = Add<Text>("Score");
        var score = Add<ScoreManager>("Drone");
        score.scoreText = text;
        score.cubeValue = 5;
        var cube = new GameObject("Cube") { tag = "cube" };
        EngineHost.Contact(score.gameObject, cube, "OnCollisionEnter");
        EngineHost.Contact(score.gameObject, cube, "OnCollisionEnter");
        EngineHost.Contact(score.gameObject, wall, "OnCollisionEnter");
        // Two cube contacts add 5 each; the wall, tagged environment, adds nothing.
        Assert.Equal("Score: 10", text.text);
    }
}
