// Stand-in for Unity's 2D physics and media components: Rigidbody2D, colliders, Collision2D,
// AudioSource/AudioClip, Animator, ParticleSystem, SpriteRenderer, LineRenderer, Camera. They hold
// the state the scripts set and read; Engine.cs moves bodies and reports contacts.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1, FreezePositionY = 2, FreezePosition = 3, FreezeRotation = 4, FreezeAll = 7 }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float angularVelocity;
        public RigidbodyConstraints2D constraints;
        public bool simulated = true;
        public float gravityScale = 1;
        /// <summary>
        /// Adds the force straight to velocity, ignoring mass and time step; in Unity the default
        /// force mode changes velocity by force times the fixed time step divided by mass.
        /// </summary>
        public void AddForce(Vector2 force) => velocity += force;
    }

    public class Collider2D : Behaviour
    {
        static int count;
        internal readonly int id = ++count;
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal (Vector2 min, Vector2 max) Bounds
        {
            get
            {
                Vector2 c = transform.position, s = transform.lossyScale;
                var half = new Vector2(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y)) / 2;
                return (c - half, c + half);
            }
        }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        internal float Radius => radius * Math.Max(Math.Abs(transform.lossyScale.x), Math.Abs(transform.lossyScale.y));
    }

    public class Collision2D
    {
        public Collision2D(Collider2D other) { collider = other; }
        public Collider2D collider { get; }
        public GameObject gameObject => collider.gameObject;
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1;
        public bool mute;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying turns true only when a clip is set and stays true until Stop, unlike Unity,
        /// where it turns false once the clip ends.
        /// </summary>
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> values = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => values[name] = value;
        public void SetTrigger(string name) => values[name] = true;
        public bool GetBool(string name) => values.TryGetValue(name, out bool v) && v;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        internal bool emitting = true;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public EmissionModule emission => new EmissionModule(this);

        public struct EmissionModule
        {
            readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem system) { this.system = system; }
            public bool enabled { get => system.emitting; set => system.emitting = value; }
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public bool flipX;
        public Color color = Color.white;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[0];
        public void SetVertexCount(int count) => Array.Resize(ref positions, count);
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
        public Vector3 GetPosition(int index) => positions[index];
    }

    public class Camera : Behaviour { }
}
