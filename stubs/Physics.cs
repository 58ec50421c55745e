// Stand-in for the engine's physics types (Rigidbody, Collider, BoxCollider, CharacterController,
// Collision, ContactPoint, Physics.Raycast, RaycastHit, Ray). There is no simulation: bodies move
// only when told, and contacts come from EngineHost.Contact.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public Vector3 velocity;

        public void MovePosition(Vector3 position) => transform.position = position;

        public void MoveRotation(Quaternion rot) => transform.rotation = rot;

        // Pushes the body straight away from the point, weaker toward the edge of the radius.
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            Vector3 away = transform.position - explosionPosition;
            if (away.magnitude <= explosionRadius)
                velocity = velocity + away.normalized * (explosionForce * (1 - away.magnitude / explosionRadius) * Time.fixedDeltaTime);
        }
    }

    public class Collider : Behaviour
    {
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
    }

    public class CharacterController : Collider
    {
    }

    public struct ContactPoint
    {
        public Vector3 point;
    }

    public class Collision
    {
        internal Collision(GameObject other, Vector3 point)
        {
            gameObject = other;
            contacts = new[] { new ContactPoint { point = point } };
        }

        public GameObject gameObject { get; }

        public ContactPoint[] contacts { get; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
    }

    public struct Ray
    {
    }

    public static class Physics
    {
        // The nearest hit among the active box colliders, each an axis-aligned box from its
        // transform's position and scale; a box around the origin is not hit.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default;
            Vector3 dir = direction.normalized;
            float best = float.PositiveInfinity;
            foreach (var box in EngineHost.Live<BoxCollider>())
            {
                Vector3 center = box.transform.position, half = box.transform.localScale * 0.5f;
                float near = float.NegativeInfinity, far = float.PositiveInfinity;
                int axis = -1;
                for (int i = 0; i < 3; i++)
                {
                    if (dir[i] == 0)
                    {
                        if (Math.Abs(origin[i] - center[i]) > half[i]) far = float.NegativeInfinity;
                        continue;
                    }
                    float t1 = (center[i] - half[i] - origin[i]) / dir[i], t2 = (center[i] + half[i] - origin[i]) / dir[i];
                    if (Math.Min(t1, t2) > near)
                    {
                        near = Math.Min(t1, t2);
                        axis = i;
                    }
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (axis < 0 || near < 0 || near > far || near >= best) continue;
                best = near;
                float side = -Math.Sign(dir[axis]);
                hitInfo.point = origin + dir * near;
                hitInfo.normal = new Vector3(axis == 0 ? side : 0, axis == 1 ? side : 0, axis == 2 ? side : 0);
            }
            return best < float.PositiveInfinity;
        }
    }
}
