// Stand-in for the Unity engine's Object, Component, Behaviour and MonoBehaviour, and the inspector
// attributes scripts carry. Destroyed objects compare equal to null and convert to false; Destroy
// takes effect at the end of the frame (EngineLoop.Step), DestroyImmediate at once.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextId = 1;
        internal static readonly List<Object> s_PendingDestroy = new List<Object>();

        readonly int m_InstanceId = s_NextId++;
        string m_Name = string.Empty;
        internal bool m_Destroyed;

        /// <summary>
        /// A component's name is its GameObject's name.
        /// </summary>
        public string name
        {
            get { return this is Component c ? c.gameObject.m_Name : m_Name; }
            set
            {
                if (this is Component c)
                    c.gameObject.m_Name = value;
                else
                    m_Name = value;
            }
        }

        static bool CompareBaseObjects(Object a, Object b)
        {
            bool aNull = (object)a == null, bNull = (object)b == null;
            if (aNull && bNull)
                return true;
            if (bNull)
                return a.m_Destroyed;
            if (aNull)
                return b.m_Destroyed;
            return ReferenceEquals(a, b);
        }

        public static bool operator ==(Object a, Object b) { return CompareBaseObjects(a, b); }
        public static bool operator !=(Object a, Object b) { return !CompareBaseObjects(a, b); }

        /// <summary>
        /// True while the object exists and has not been destroyed.
        /// </summary>
        public static implicit operator bool(Object exists) { return !CompareBaseObjects(exists, null); }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
                return false;
            return CompareBaseObjects(this, (Object)other);
        }

        public override int GetHashCode() { return m_InstanceId; }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        /// <summary>
        /// Destroys the object at the end of the current frame (the end of EngineLoop.Step).
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj && !s_PendingDestroy.Contains(obj))
                s_PendingDestroy.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!obj)
                return;
            if (obj is GameObject go)
                go.DestroyTree();
            else if (obj is Component c)
                c.DestroyComponent();
            else
                obj.m_Destroyed = true;
        }

        internal static void FlushPendingDestroy()
        {
            while (s_PendingDestroy.Count > 0)
            {
                Object obj = s_PendingDestroy[0];
                s_PendingDestroy.RemoveAt(0);
                DestroyImmediate(obj);
            }
        }

        /// <summary>
        /// Clones a GameObject (with its children and components), a Component (by cloning its
        /// GameObject) or a Material.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            if (!original)
                throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
                return GameObject.CloneTree(go);
            if (original is Component c)
            {
                GameObject clone = GameObject.CloneTree(c.gameObject);
                return clone.m_Components[c.gameObject.m_Components.IndexOf(c)];
            }
            if (original is Material m)
                return new Material(m) { name = m.name + "(Clone)" };
            Object copy = (Object)original.MemberwiseClone();
            copy.m_Name = original.m_Name + "(Clone)";
            return copy;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_EnableCalled;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject.transform; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }

        // Awake the first time the object is active in the hierarchy, then OnEnable if enabled.
        internal void Activate()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                Messages.Call(this, "Awake");
                if (m_Destroyed || !m_GameObject.activeInHierarchy)
                    return;
            }
            if (!m_EnableCalled && this is Behaviour b && b.m_Enabled)
            {
                m_EnableCalled = true;
                Messages.Call(this, "OnEnable");
            }
        }

        internal void Deactivate()
        {
            if (m_EnableCalled)
            {
                m_EnableCalled = false;
                Messages.Call(this, "OnDisable");
            }
        }

        internal void DestroyComponent()
        {
            if (this is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + name + "'. Destroy the GameObject instead.");
                return;
            }
            Deactivate();
            if (m_Awoken)
                Messages.Call(this, "OnDestroy");
            m_GameObject.m_Components.Remove(this);
            m_Destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        [SerializeField]
        internal bool m_Enabled = true;

        /// <summary>
        /// Turning it off runs OnDisable and turning it on runs OnEnable, once the object is
        /// active and the component has woken.
        /// </summary>
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                if (m_Destroyed || !m_Awoken || !m_GameObject.activeInHierarchy)
                    return;
                if (value)
                    Activate();
                else
                    Deactivate();
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject.activeInHierarchy; } }
    }

    /// <summary>
    /// Script base. The engine calls its message methods (Awake, OnEnable, Start, Update,
    /// LateUpdate, OnDisable, OnDestroy and whatever SendMessage names) by name, private ones
    /// included, walking up base classes.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
    }

    // Finds and calls message methods by name the way the engine does.
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo[]> s_Cache = new Dictionary<(Type, string), MethodInfo[]>();

        // Every method of that name, most derived class first; a name declared in a derived class
        // hides the base class's methods of that name.
        internal static MethodInfo[] Find(Type type, string name)
        {
            MethodInfo[] found;
            if (s_Cache.TryGetValue((type, name), out found))
                return found;
            found = Array.Empty<MethodInfo>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                List<MethodInfo> list = new List<MethodInfo>();
                foreach (MethodInfo mi in t.GetMethods(flags))
                {
                    if (mi.Name == name && !mi.IsGenericMethodDefinition)
                        list.Add(mi);
                }
                if (list.Count > 0)
                {
                    found = list.ToArray();
                    break;
                }
            }
            s_Cache[(type, name)] = found;
            return found;
        }

        // Calls a parameterless message on a script; exceptions are logged, as the engine does.
        internal static void Call(Component target, string name)
        {
            if (!(target is MonoBehaviour))
                return;
            foreach (MethodInfo mi in Find(target.GetType(), name))
            {
                if (mi.GetParameters().Length == 0)
                {
                    Invoke(target, mi, null);
                    return;
                }
            }
        }

        // Picks the overload that takes the value, else a parameterless one. An object[] whose
        // length matches a method's parameter count is spread over its parameters.
        internal static bool Send(Component target, string name, object value)
        {
            MethodInfo none = null;
            foreach (MethodInfo mi in Find(target.GetType(), name))
            {
                ParameterInfo[] ps = mi.GetParameters();
                if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value)))
                {
                    Invoke(target, mi, new object[] { value });
                    return true;
                }
                if (ps.Length > 1 && value is object[] args && args.Length == ps.Length)
                {
                    Invoke(target, mi, args);
                    return true;
                }
                if (ps.Length == 0)
                    none = mi;
            }
            if (none == null)
                return false;
            Invoke(target, none, null);
            return true;
        }

        static void Invoke(Component target, MethodInfo mi, object[] args)
        {
            try
            {
                mi.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min;
        public readonly float max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    /// <summary>
    /// AddComponent refuses a second component of a type carrying this.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }

    /// <summary>
    /// AddComponent adds the named components first when the object lacks them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    /// <summary>
    /// Marks a script that also runs in the editor; there is no editor here, so it changes nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
