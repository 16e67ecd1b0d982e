// Stand-in for the Unity engine's Collider, CharacterController and Collision. There is no physics
// simulation: a CharacterController moves its transform by exactly what it is asked, and collision
// and trigger messages are delivered by whoever hosts the engine, through GameObject.SendMessage.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        [field: SerializeField]
        public bool enabled { get; set; } = true;
    }

    [Flags]
    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Above = 2,
        Below = 4
    }

    public sealed class CharacterController : Collider
    {
        [field: SerializeField]
        public Vector3 center { get; set; }

        [field: SerializeField]
        public float radius { get; set; } = 0.5f;

        [field: SerializeField]
        public float height { get; set; } = 2;

        /// <summary>
        /// Moves the transform by motion (world units). Nothing blocks it, so it never reports a
        /// hit. A disabled or inactive controller does not move and logs an error.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            if (!CanMove("Move"))
                return CollisionFlags.None;
            transform.position += motion;
            return CollisionFlags.None;
        }

        /// <summary>
        /// Moves by speed (units per second) × Time.deltaTime on x and z; y is ignored. Returns
        /// whether the controller is grounded, which here it always is.
        /// </summary>
        public bool SimpleMove(Vector3 speed)
        {
            if (!CanMove("SimpleMove"))
                return false;
            float dt = Time.deltaTime;
            transform.position += new Vector3(speed.x * dt, 0, speed.z * dt);
            return true;
        }

        bool CanMove(string what)
        {
            if (enabled && gameObject.activeInHierarchy)
                return true;
            Debug.LogError("CharacterController." + what + " called on inactive controller");
            return false;
        }
    }

    /// <summary>
    /// What OnCollisionEnter and OnCollisionExit receive.
    /// </summary>
    public class Collision
    {
    }
}
