// Stand-in for the Unity engine's animation and particle components: Animation (legacy clip player
// with per-clip states), AnimationClip, AnimationState, Animator (parameters and speed),
// AnimationCurve with Keyframe, and ParticleSystem's play state and main module. Clips keep time
// but nothing is sampled onto transforms, and no particle is simulated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        /// <summary>
        /// Seconds. A clip that is played stops once its time reaches this.
        /// </summary>
        public float length { get; set; }
    }

    public sealed class AnimationState
    {
        internal AnimationClip m_Clip;
        internal bool m_Playing;

        internal AnimationState(string name, AnimationClip clip)
        {
            this.name = name;
            m_Clip = clip;
        }

        public string name { get; private set; }
        /// <summary>
        /// Playback rate; 1 is normal, 0 holds.
        /// </summary>
        public float speed { get; set; } = 1;

        /// <summary>
        /// Seconds into the clip.
        /// </summary>
        public float time { get; set; }

        internal float length { get { return m_Clip.length; } }
    }

    public sealed class Animation : Behaviour
    {
        [SerializeField]
        AnimationClip m_Clip;
        [SerializeField]
        List<AnimationClip> m_Clips = new List<AnimationClip>();
        [SerializeField]
        List<string> m_ClipNames = new List<string>();
        readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        /// <summary>
        /// The default clip, played by Play(). Setting it also adds it under its name.
        /// </summary>
        public AnimationClip clip
        {
            get { return m_Clip; }
            set
            {
                m_Clip = value;
                if (value != null && this[value.name] == null)
                    AddClip(value, value.name);
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            int i = m_ClipNames.IndexOf(newName);
            if (i >= 0)
            {
                m_Clips[i] = clip;
                m_States.Remove(newName);
            }
            else
            {
                m_ClipNames.Add(newName);
                m_Clips.Add(clip);
            }
        }

        /// <summary>
        /// The state of the clip added under name, or null.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (m_States.TryGetValue(name, out state))
                    return state;
                int i = m_ClipNames.IndexOf(name);
                if (i < 0)
                    return null;
                state = new AnimationState(name, m_Clips[i]);
                m_States[name] = state;
                return state;
            }
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_States.Values)
                {
                    if (s.m_Playing)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Plays the default clip from its start.
        /// </summary>
        public bool Play()
        {
            if (m_Clip == null)
                return false;
            return Play(m_Clip.name);
        }

        /// <summary>
        /// Plays the named clip from its start and stops the others; false (with a warning) when
        /// there is no clip of that name.
        /// </summary>
        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            if (state == null)
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            foreach (AnimationState s in m_States.Values)
                s.m_Playing = false;
            state.time = 0;
            state.m_Playing = true;
            return true;
        }

        /// <summary>
        /// Stops every clip and rewinds it.
        /// </summary>
        public void Stop()
        {
            foreach (AnimationState s in m_States.Values)
            {
                s.m_Playing = false;
                s.time = 0;
            }
        }

        // Called once a frame by EngineLoop: playing clips advance by dt × speed and stop at
        // their end.
        internal void Advance(float dt)
        {
            foreach (AnimationState s in m_States.Values)
            {
                if (!s.m_Playing)
                    continue;
                s.time += dt * s.speed;
                if (s.time >= s.length || s.time < 0)
                {
                    s.m_Playing = false;
                    s.time = 0;
                }
            }
        }
    }

    public sealed class Animator : Behaviour
    {
        readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();

        [field: SerializeField]
        public float speed { get; set; } = 1;

        public void SetInteger(int id, int value)
        {
            m_Ints[id] = value;
        }

        /// <summary>
        /// 0 for a parameter never set.
        /// </summary>
        public int GetInteger(int id)
        {
            int v;
            m_Ints.TryGetValue(id, out v);
            return v;
        }
    }

    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
            inTangent = 0;
            outTangent = 0;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    public class AnimationCurve
    {
        Keyframe[] m_Keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        /// <summary>
        /// A copy of the keys, sorted by time.
        /// </summary>
        public Keyframe[] keys
        {
            get { return (Keyframe[])m_Keys.Clone(); }
            set
            {
                m_Keys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length { get { return m_Keys.Length; } }

        /// <summary>
        /// The value at time: held at the first and last key outside them, and between two keys
        /// the cubic Hermite curve set by their values and tangents, as the engine evaluates it
        /// (tangents equal to the slope between the keys give a straight line; an infinite
        /// tangent holds the earlier value).
        /// </summary>
        public float Evaluate(float time)
        {
            int n = m_Keys.Length;
            if (n == 0)
                return 0;
            if (time <= m_Keys[0].time)
                return m_Keys[0].value;
            if (time >= m_Keys[n - 1].time)
                return m_Keys[n - 1].value;
            int i = 1;
            while (m_Keys[i].time < time)
                ++i;
            Keyframe k0 = m_Keys[i - 1], k1 = m_Keys[i];
            float dt = k1.time - k0.time;
            if (dt <= 0 || float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
                return k0.value;
            float s = (time - k0.time) / dt, s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * k0.value + (s3 - 2 * s2 + s) * dt * k0.outTangent
                + (-2 * s3 + 3 * s2) * k1.value + (s3 - s2) * dt * k1.inTangent;
        }
    }

    // Every particle system draws through the renderer on its own object.
    [RequireComponent(typeof(ParticleSystemRenderer))]
    public sealed class ParticleSystem : Component
    {
        [SerializeField]
        int m_MaxParticles = 1000;
        [SerializeField]
        float m_SimulationSpeed = 1;
        bool m_Playing;
        bool m_Paused;

        /// <summary>
        /// A view of the system's main settings; its setters write straight through to the
        /// system, so a copy of the struct still changes it.
        /// </summary>
        public struct MainModule
        {
            readonly ParticleSystem m_System;

            internal MainModule(ParticleSystem system)
            {
                m_System = system;
            }

            public int maxParticles
            {
                get { return m_System.m_MaxParticles; }
                set { m_System.m_MaxParticles = value; }
            }

            public float simulationSpeed
            {
                get { return m_System.m_SimulationSpeed; }
                set { m_System.m_SimulationSpeed = value; }
            }
        }

        public MainModule main { get { return new MainModule(this); } }
        public bool isPlaying { get { return m_Playing; } }
        public bool isPaused { get { return m_Paused; } }

        /// <summary>
        /// Starts, or resumes after Pause. withChildren also plays the systems below this one.
        /// </summary>
        public void Play(bool withChildren = true)
        {
            foreach (ParticleSystem ps in Targets(withChildren))
            {
                ps.m_Playing = true;
                ps.m_Paused = false;
            }
        }

        public void Stop(bool withChildren = true)
        {
            foreach (ParticleSystem ps in Targets(withChildren))
            {
                ps.m_Playing = false;
                ps.m_Paused = false;
            }
        }

        /// <summary>
        /// Freezes the particles where they are; Play resumes.
        /// </summary>
        public void Pause(bool withChildren = true)
        {
            foreach (ParticleSystem ps in Targets(withChildren))
            {
                ps.m_Playing = false;
                ps.m_Paused = true;
            }
        }

        ParticleSystem[] Targets(bool withChildren)
        {
            return withChildren ? gameObject.GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        }
    }
}
