// Stand-in for the Unity engine's GameObject: a named node with a Transform and components,
// switched on and off with SetActive, cloned by Object.Instantiate. Components come only from
// AddComponent; the engine's life cycle (Awake, OnEnable, OnDisable, OnDestroy) runs from here and
// from EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // Every live GameObject and every component ever added, in creation order, for EngineLoop.
        internal static readonly List<GameObject> s_All = new List<GameObject>();
        internal static readonly List<Component> s_AllComponents = new List<Component>();

        internal readonly List<Component> m_Components = new List<Component>();
        bool m_ActiveSelf = true;

        public int layer;

        /// <summary>
        /// An active root object with a Transform.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            s_All.Add(this);
            Attach(new Transform());
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!m_ActiveSelf)
                    return false;
                Transform parent = transform.m_Parent;
                return parent == null || parent.m_GameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// Turning the object on wakes and enables the components of the subtree that become
        /// active; turning it off runs OnDisable on them.
        /// </summary>
        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed)
                return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy)
                PropagateActive(value);
        }

        // Runs Activate or Deactivate over the part of the subtree that follows this object's
        // state; children switched off themselves are skipped.
        internal void PropagateActive(bool active)
        {
            foreach (Component c in m_Components.ToArray())
            {
                if (c.m_Destroyed || c.m_GameObject != this || activeInHierarchy != active)
                    continue;
                if (active)
                    c.Activate();
                else
                    c.Deactivate();
            }
            foreach (Transform child in transform.m_Children.ToArray())
            {
                if (child.m_GameObject.m_ActiveSelf && child.m_Parent == transform)
                    child.m_GameObject.PropagateActive(active);
            }
        }

        void Attach(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
            s_AllComponents.Add(c);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds the components named by RequireComponent first. On an active object the new
        /// component wakes at once; Start waits for the next frame.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type " + componentType);
                return null;
            }
            if (componentType == typeof(Transform))
                return transform;
            if (componentType == typeof(RectTransform))
                return ReplaceTransform();
            for (Type t = componentType; t != null; t = t.BaseType)
            {
                if (t.IsDefined(typeof(DisallowMultipleComponent), false) && GetComponent(t) != null)
                {
                    Debug.LogError("Can't add component '" + componentType.Name + "' to " + name + " because it already has one of type '" + t.Name + "'.");
                    return null;
                }
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(req.m_Type0) == null)
                    AddComponent(req.m_Type0);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            if (activeInHierarchy)
                c.Activate();
            return c;
        }

        // The engine turns a Transform into a RectTransform when one is asked for; pose,
        // parent and children carry over.
        RectTransform ReplaceTransform()
        {
            Transform old = transform;
            if (old is RectTransform existing)
                return existing;
            RectTransform rt = new RectTransform();
            rt.m_LocalPosition = old.m_LocalPosition;
            rt.m_LocalRotation = old.m_LocalRotation;
            rt.m_LocalScale = old.m_LocalScale;
            rt.m_Parent = old.m_Parent;
            if (old.m_Parent != null)
                old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = rt;
            rt.m_Children.AddRange(old.m_Children);
            foreach (Transform child in rt.m_Children)
                child.m_Parent = rt;
            rt.m_GameObject = this;
            m_Components[0] = rt;
            s_AllComponents.Add(rt);
            old.m_Destroyed = true;
            return rt;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
            {
                if (c is T found)
                    return found;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }

        /// <summary>
        /// Depth first over this object and its descendants; only active objects count unless
        /// includeInactive.
        /// </summary>
        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> result = new List<T>();
            if (includeInactive || activeInHierarchy)
                Collect(result, includeInactive);
            return result.ToArray();
        }

        void Collect<T>(List<T> result, bool includeInactive)
        {
            foreach (Component c in m_Components)
            {
                if (c is T found)
                    result.Add(found);
            }
            foreach (Transform child in transform.m_Children)
            {
                if (includeInactive || child.m_GameObject.m_ActiveSelf)
                    child.m_GameObject.Collect(result, includeInactive);
            }
        }

        /// <summary>
        /// Calls the method of that name on every script of this active object, private ones
        /// included, passing value when the method takes one argument. This is how a test or host
        /// delivers the messages physics, animation and rendering would send (OnTriggerEnter,
        /// OnCollisionEnter, OnFrameEvent, OnBecameVisible, OnRenderImage, ...). An object[]
        /// whose length matches a method's parameter count is spread over its parameters.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (m_Destroyed || !activeInHierarchy)
                return;
            foreach (Component c in m_Components.ToArray())
            {
                if (!c.m_Destroyed && c is MonoBehaviour)
                    Messages.Send(c, methodName, value);
            }
        }

        // DestroyImmediate on a GameObject: OnDisable over the active part, OnDestroy on every
        // woken component, then the subtree is unlinked and marked destroyed.
        internal void DestroyTree()
        {
            bool active = activeInHierarchy;
            m_ActiveSelf = false;
            if (active)
                PropagateActive(false);
            CallOnDestroy();
            Transform t = transform;
            if (t.m_Parent != null)
                t.m_Parent.m_Children.Remove(t);
            t.m_Parent = null;
            MarkDestroyed();
        }

        void CallOnDestroy()
        {
            foreach (Component c in m_Components.ToArray())
            {
                if (c.m_Awoken && !c.m_Destroyed)
                    Messages.Call(c, "OnDestroy");
            }
            foreach (Transform child in transform.m_Children.ToArray())
                child.m_GameObject.CallOnDestroy();
        }

        void MarkDestroyed()
        {
            m_Destroyed = true;
            s_All.Remove(this);
            foreach (Component c in m_Components)
                c.m_Destroyed = true;
            foreach (Transform child in transform.m_Children)
                child.m_GameObject.MarkDestroyed();
        }

        // Object.Instantiate for a GameObject: the copy is a root with the original's world pose,
        // named "<name>(Clone)", and wakes after every field has been copied.
        internal static GameObject CloneTree(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CloneNode(original, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component src)
                    CopyFields(src, (Component)pair.Value, map);
            }
            Transform t = clone.transform, o = original.transform;
            t.position = o.position;
            t.rotation = o.rotation;
            t.m_LocalScale = o.m_LocalScale;
            clone.name = original.name + "(Clone)";
            if (clone.activeInHierarchy)
                clone.PropagateActive(true);
            return clone;
        }

        static GameObject CloneNode(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(original.name);
            go.m_ActiveSelf = original.m_ActiveSelf;
            go.layer = original.layer;
            map[original] = go;
            foreach (Component c in original.m_Components)
            {
                Component copy;
                if (c is Transform)
                {
                    copy = c is RectTransform ? go.ReplaceTransform() : go.transform;
                }
                else
                {
                    copy = (Component)Activator.CreateInstance(c.GetType(), true);
                    go.Attach(copy);
                }
                map[c] = copy;
            }
            if (parent != null)
            {
                go.transform.m_Parent = parent;
                parent.m_Children.Add(go.transform);
            }
            foreach (Transform child in original.transform.m_Children)
                CloneNode(child.m_GameObject, go.transform, map);
            return go;
        }

        // Copies what the engine serialises: public and [SerializeField] instance fields, walking
        // base classes. Arrays and lists get their own copies; references to objects inside the
        // cloned hierarchy are pointed at their clones. Other private fields keep the values the
        // new instance was constructed with.
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = src.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(flags))
                {
#pragma warning disable SYSLIB0050
                    bool notSerialized = (f.Attributes & FieldAttributes.NotSerialized) != 0;
#pragma warning restore SYSLIB0050
                    if (f.IsInitOnly || notSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                        continue;
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object obj)
                return map.TryGetValue(obj, out Object mapped) ? mapped : value;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                if (array.Rank == 1 && !array.GetType().GetElementType().IsValueType)
                {
                    for (int i = 0; i < copy.Length; ++i)
                        copy.SetValue(Remap(copy.GetValue(i), map), i);
                }
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    copy.Add(Remap(item, map));
                return copy;
            }
            if (value is AnimationCurve curve)
                return new AnimationCurve(curve.keys);
            return value;
        }
    }
}
