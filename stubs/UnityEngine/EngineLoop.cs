// Stand-in for the Unity engine's player loop, and for its Time, Screen, Random, Input, Debug and
// Application classes. The engine is a host and is not rebuilt: EngineLoop.Step advances the world
// one frame the way the engine's loop would, with no rendering, physics or input devices.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// Drives frames. Objects are built with new GameObject / AddComponent (Awake and OnEnable run
    /// as soon as a component's object is active in the hierarchy), then each Step runs one frame.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>
        /// One frame of deltaTime seconds: Time advances (deltaTime scaled by Time.timeScale),
        /// Start runs on enabled scripts that have not started, Update on every active enabled
        /// script, the engine's Animation components advance, LateUpdate runs, and finally the
        /// objects passed to Object.Destroy are destroyed.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.unscaledTime += deltaTime;
            Time.time += Time.deltaTime;

            GameObject.s_AllComponents.RemoveAll(c => c.m_Destroyed);
            Component[] all = GameObject.s_AllComponents.ToArray();
            foreach (Component c in all)
            {
                if (Runs(c) && !c.m_Started)
                {
                    c.m_Started = true;
                    Messages.Call(c, "Start");
                }
            }
            foreach (Component c in all)
            {
                if (Runs(c) && c.m_Started)
                    Messages.Call(c, "Update");
            }
            foreach (Component c in all)
            {
                if (c is Animation anim && !anim.m_Destroyed && anim.isActiveAndEnabled)
                    anim.Advance(Time.deltaTime);
            }
            foreach (Component c in all)
            {
                if (Runs(c) && c.m_Started)
                    Messages.Call(c, "LateUpdate");
            }
            Object.FlushPendingDestroy();
        }

        static bool Runs(Component c)
        {
            return c is MonoBehaviour b && !b.m_Destroyed && b.m_Awoken && b.isActiveAndEnabled;
        }

        /// <summary>
        /// Destroys every object at once (OnDisable and OnDestroy run) and puts Time, Screen,
        /// RenderSettings, Random and the pending-destroy list back to their start values.
        /// </summary>
        public static void Reset()
        {
            Object.s_PendingDestroy.Clear();
            foreach (GameObject go in GameObject.s_All.ToArray())
            {
                if (go && go.transform.m_Parent == null)
                    Object.DestroyImmediate(go);
            }
            foreach (GameObject go in GameObject.s_All.ToArray())
                Object.DestroyImmediate(go);
            GameObject.s_All.Clear();
            GameObject.s_AllComponents.Clear();
            Object.s_PendingDestroy.Clear();
            Time.deltaTime = 0;
            Time.unscaledDeltaTime = 0;
            Time.time = 0;
            Time.unscaledTime = 0;
            Time.timeScale = 1;
            Screen.width = 1920;
            Screen.height = 1080;
            RenderSettings.fogMode = FogMode.ExponentialSquared;
            Random.InitState(Environment.TickCount);
        }
    }

    public sealed class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static readonly double s_StartOffset = (DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;

        /// <summary>
        /// The last frame's length in seconds, scaled by timeScale.
        /// </summary>
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>
        /// Scaled seconds since the start (or the last EngineLoop.Reset).
        /// </summary>
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float timeScale { get; set; } = 1;

        /// <summary>
        /// Wall-clock seconds since the process started; not scaled, not reset.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)(s_StartOffset + s_Clock.Elapsed.TotalSeconds); } }
    }

    /// <summary>
    /// The screen size in pixels; settable here, since there is no window. 1920 × 1080 by default.
    /// </summary>
    public sealed class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public sealed class Random
    {
        static System.Random s_Random = new System.Random();

        public static void InitState(int seed)
        {
            s_Random = new System.Random(seed);
        }

        /// <summary>
        /// An int in min..max-1 (the maximum is excluded); min when max is not above it.
        /// </summary>
        public static int Range(int min, int max)
        {
            return max > min ? s_Random.Next(min, max) : min;
        }

        /// <summary>
        /// A float in min..max, both ends included.
        /// </summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        /// <summary>
        /// A float in 0..1, both ends included.
        /// </summary>
        static float value { get { return (float)(s_Random.Next(0, 0x1000001) / (double)0x1000000); } }
    }

    /// <summary>
    /// No input device is attached: no button is ever held and every axis reads 0.
    /// </summary>
    public sealed class Input
    {
        public static bool GetMouseButton(int button)
        {
            return false;
        }

        public static float GetAxis(string axisName)
        {
            return 0;
        }
    }

    /// <summary>
    /// Logs warnings and errors to standard error.
    /// </summary>
    public sealed class Debug
    {
        public static void LogWarning(object message)
        {
            Console.Error.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine("Exception: " + exception);
        }
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    /// <summary>
    /// Holds only the delegate types the Lua bindings construct.
    /// </summary>
    public sealed class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
    }
}
