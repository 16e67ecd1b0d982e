// Stand-in for the Unity engine's Transform and RectTransform: a hierarchy that stores local
// position, rotation and scale and derives world values through the parent chain
// (world = parent TRS * local TRS). Also RectTransformUtility's screen-to-rect conversion.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        [SerializeField]
        internal Vector3 m_LocalPosition = Vector3.zero;
        [SerializeField]
        internal Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField]
        internal Vector3 m_LocalScale = Vector3.one;
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();

        internal Transform()
        {
        }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        public Vector3 position
        {
            get { return m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
            set { m_LocalPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        // World scale, ignoring the skew a rotated non-uniform parent scale would add.
        internal Vector3 lossyScale
        {
            get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
        }

        /// <summary>
        /// World +z. Setting it turns the transform to look along the value with +y kept up.
        /// </summary>
        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right { get { return rotation * Vector3.right; } }

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public int childCount { get { return m_Children.Count; } }

        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        /// <summary>
        /// With worldPositionStays the world pose is kept and the local values are recomputed;
        /// otherwise the local values are kept. Moving under an inactive (or out from under an
        /// inactive) parent runs OnDisable (or Awake/OnEnable) as the engine does.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (!parent)
                parent = null;
            if (ReferenceEquals(parent, m_Parent))
                return;
            for (Transform p = parent; p != null; p = p.m_Parent)
            {
                if (p == this)
                {
                    Debug.LogError("Can't parent " + name + " under its own child " + parent.name + ".");
                    return;
                }
            }
            bool wasActive = m_GameObject.activeInHierarchy;
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            if (m_Parent != null)
                m_Parent.m_Children.Remove(this);
            m_Parent = parent;
            if (parent != null)
                parent.m_Children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
                m_LocalScale = new Vector3(SafeDiv(scale.x, ps.x), SafeDiv(scale.y, ps.y), SafeDiv(scale.z, ps.z));
            }
            bool nowActive = m_GameObject.activeInHierarchy;
            if (wasActive != nowActive)
                m_GameObject.PropagateActive(nowActive);
        }

        static float SafeDiv(float a, float b)
        {
            return b == 0 ? 0 : a / b;
        }

        /// <summary>
        /// Local point to world point.
        /// </summary>
        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 v = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, point);
            return m_Parent == null ? v : m_Parent.TransformPoint(v);
        }

        /// <summary>
        /// World point to local point.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 v = m_Parent == null ? point : m_Parent.InverseTransformPoint(point);
            v = Quaternion.Inverse(m_LocalRotation) * (v - m_LocalPosition);
            return new Vector3(SafeDiv(v.x, m_LocalScale.x), SafeDiv(v.y, m_LocalScale.y), SafeDiv(v.z, m_LocalScale.z));
        }

        /// <summary>
        /// Turns by Euler angles about the local axes.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            m_LocalRotation = m_LocalRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        /// <summary>
        /// Swings the position about point and turns the rotation by angle degrees about the
        /// world axis.
        /// </summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        /// <summary>
        /// Points +z at the world position with +y as near to world up as possible; a target at
        /// the transform's own position changes nothing.
        /// </summary>
        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 0)
                rotation = Quaternion.LookRotation(dir, Vector3.up);
        }

        /// <summary>
        /// Finds a descendant by a slash-separated path of names, for example "Anim/Font".
        /// </summary>
        public Transform FindChild(string path)
        {
            Transform cur = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = null;
                foreach (Transform child in cur.m_Children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                    return null;
                cur = next;
            }
            return cur;
        }
    }

    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        internal RectTransform()
        {
        }

        /// <summary>
        /// The rect's size while its anchors sit together; Image.SetNativeSize sets it.
        /// </summary>
        [field: SerializeField]
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    }

    public sealed class RectTransformUtility
    {
        /// <summary>
        /// The point of rect under the screen point, in rect's local space. With no camera (a
        /// screen-space overlay canvas) screen pixels are world units, so the result is the
        /// screen point less the rect's position. With a camera, the camera's ray through the
        /// screen point is met with the rect's plane. False when the ray misses that plane.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 world;
            if (cam == null)
                world = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            else if (!cam.ScreenRayToPlane(screenPoint, rect.position, rect.forward, out world))
                return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }
    }
}
