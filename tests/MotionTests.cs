/*
 * Checks head-driven rail steering and its switches, a script that turns an object's forward away
 * from a target, a material swapped by a rayed flag, and the effect helpers for lifetime,
 * placement on a surface, and random rotation and scale. Each test builds the objects, sets the
 * script fields and runs one frame or a few before reading transforms.
 */
using MagicalFX;
using UnityEngine;
using Xunit;

// Rail steering, look away, ray highlight and the effects.
public class MotionTests : Scene
{
    [Fact]
    public void HeadRollInsideAWindowMovesTheVehicleAlongTheRailAndRollsIt()
    {
        var head = Add<GvrHead>("Head");
        var vehicle = new GameObject("Vehicle").transform;
        var rail = new GameObject("Rail").transform;
        rail.position = new Vector3(0, 0, 10);
        rail.rotation = Quaternion.Euler(0, 90, 0);
        var steer = Add<LeftRigthHeadMovement>("Steering");
        steer.cardboardHead = head;
        steer.vehicle = vehicle;
        steer.railReferencePos = rail;
        steer.leftAnglesHead = new[] { 10f, 80f };
        steer.rightAnglesHead = new[] { 280f, 350f };
        steer.dispFactor = 2;

        head.transform.rotation = Quaternion.Euler(0, 0, 30);
        EngineHost.RunFrames(1);
        // A roll of 30 falls in the left window 10..80 and puts the vehicle at z 11, one unit past
        // the rail point at z 10.
        Near(new Vector3(0, 0, 11), vehicle.position);
        head.transform.rotation = Quaternion.Euler(0, 0, 330);
        EngineHost.RunFrames(1);
        // A roll of 330 falls in the right window 280..350 and gives z 9.
        Near(new Vector3(0, 0, 9), vehicle.position);
        head.transform.rotation = Quaternion.Euler(0, 0, 90);
        EngineHost.RunFrames(1);
        // A roll of 90 lies in neither window: the vehicle keeps z 9 and stays unrotated while
        // rotateShip is off.
        Near(new Vector3(0, 0, 9), vehicle.position);
        Near(new Vector3(0, 0, 0), vehicle.rotation.eulerAngles);

        steer.rotateShip = true;
        head.transform.rotation = Quaternion.Euler(0, 0, 30);
        EngineHost.RunFrames(1);
        // With rotateShip on, the vehicle's local roll copies the head's 30 degrees.
        Near(new Vector3(0, 0, 30), vehicle.localRotation.eulerAngles);
    }

    [Fact]
    public void SwitchesTurnTheSteeringOnAndOffAtStart()
    {
        var steering = new GameObject("Steering");
        var steer = steering.AddComponent<LeftRigthHeadMovement>();
        steer.enabled = false;
        // The target is set before the frame, so the switch finds it when it starts.
        Add<active_left_right>().otherObject = steering;
        EngineHost.RunFrames(1);
        Assert.True(steer.enabled);
        Add<desactive_left_right>().otherObject = steering;
        EngineHost.RunFrames(1);
        Assert.False(steer.enabled);
    }

    [Fact]
    public void ForwardPointsAwayFromTheTargetAndStaysWithoutOne()
    {
        var look = Add<LookAtGiven>();
        look.transform.position = new Vector3(1, 0, 1);
        var target = new GameObject("Target").transform;
        target.position = new Vector3(1, 0, 6);
        look.lookObjective = target;
        EngineHost.RunFrames(1);
        Near(new Vector3(0, 0, -1), look.transform.forward);
        target.position = new Vector3(4, 4, 1);
        EngineHost.RunFrames(1);
        // The offset to the target is (3, 4, 0), of length 5; pointing away gives (−0.6, −0.8, 0).
        Near(new Vector3(-0.6f, -0.8f, 0), look.transform.forward);
        look.lookObjective = null;
        EngineHost.RunFrames(1);
        Near(new Vector3(-0.6f, -0.8f, 0), look.transform.forward);
    }

    [Fact]
    public void MaterialFollowsRayed()
    {
        var renderer = Add<MeshRenderer>();
        var ray = renderer.gameObject.AddComponent<RaycastEmission>();
        ray.normal_mat = new Material();
        ray.raycasted_mat = new Material();
        ray.rayed = true;
        EngineHost.RunFrames(1);
        Assert.Same(ray.raycasted_mat, renderer.material);
        ray.rayed = false;
        EngineHost.RunFrames(1);
        Assert.Same(ray.normal_mat, renderer.material);
    }

    [Fact]
    public void EffectIsDestroyedAfterItsLifeTimeOrReplacedByItsFollowUp()
    {
        var plain = Add<FX_LifeTime>("Plain");
        plain.LifeTime = 1;
        var spark = Add<FX_LifeTime>("Spark");
        spark.LifeTime = 1;
        spark.transform.position = new Vector3(2, 3, 4);
        spark.SpawnAfterDead = Add<Animation>("Smoke").gameObject;
        spark.SpawnAfterDead.transform.position = new Vector3(-5, 0, 0);
        EngineHost.RunFrames(45);
        // Both effects are expected alive after 45 frames and gone after 55, bracketing the
        // one-second LifeTime.
        Assert.True(plain != null && spark != null);
        EngineHost.RunFrames(10);
        Assert.True(plain == null && spark == null);
        var smoke = GameObject.Find("Smoke(Clone)");
        // The follow-up is cloned under the name Smoke(Clone) at the spark's place (2, 3, 4), not
        // at the prefab's (−5, 0, 0).
        Near(new Vector3(2, 3, 4), smoke.transform.position);
        Assert.NotNull(smoke.GetComponent<Animation>());
    }

    [Fact]
    public void EffectSitsOnTheSurfaceBelowAlongItsNormalOrOnlyMovesByItsOffset()
    {
        var floor = Add<BoxCollider>("Floor").transform;
        floor.position = new Vector3(0, -5, 0);
        floor.localScale = new Vector3(10, 2, 10);
        var placed = Inactive("Placed");
        placed.transform.position = new Vector3(1, 0, 2);
        var onFloor = placed.AddComponent<FX_Position>();
        onFloor.Normal = true;
        // Set up while inactive, so the placement runs with Normal already set when the object is
        // switched on; no frame is needed.
        placed.SetActive(true);
        // The 2-high box at y −5 has its top at −4; the effect sits 0.001 above it, and its
        // forward turns to the surface normal, up.
        Near(new Vector3(1, -3.999f, 2), placed.transform.position);
        Near(new Vector3(0, 1, 0), placed.transform.forward);

        var floating = Inactive("Floating");
        floating.transform.position = new Vector3(20, 0, 0);
        floating.AddComponent<FX_Position>().Normal = true;
        floating.SetActive(true);
        // At x 20 nothing lies below the 10-wide floor, so only the 0.001 offset applies; four
        // digits make that small step count.
        Near(new Vector3(20, 0.001f, 0), floating.transform.position, 4);
    }

    [Fact]
    public void RandomRotationAndScaleStayWithinTheirBounds()
    {
        for (int i = 0; i < 20; i++)
        {
            var turn = Add<FX_RandomRotation>();
            turn.Rotation = new Vector3(10, 20, 30);
            var size = turn.gameObject.AddComponent<FX_RandomScale>();
            size.ScaleMin = 0.5f;
            size.ScaleMax = 2;
            turn.transform.localScale = new Vector3(2, 2, 2);
            EngineHost.RunFrames(1);
            Vector3 e = turn.transform.rotation.eulerAngles, s = turn.transform.localScale;
            // (e + 180) % 360 − 180 brings an angle into −180..180, so 350 becomes −10 and is
            // checked against ±10.
            Assert.InRange((e.x + 180) % 360 - 180, -10.001f, 10.001f);
            Assert.InRange((e.y + 180) % 360 - 180, -20.001f, 20.001f);
            Assert.InRange((e.z + 180) % 360 - 180, -30.001f, 30.001f);
            // The base scale of 2 times a factor in 0.5..2 stays within 1..4, and the axes scale
            // alike.
            Assert.InRange(s.x, 1, 4);
            Assert.Equal(s.x, s.z);
        }
    }
}
