// Stand-in for the Unity engine's rendering side: Camera (projection maths only), RenderSettings,
// Shader property ids, Material property storage, Renderer material ownership, and the asset types
// the scripts and Lua bindings name (RenderTexture, Sprite, Font, Canvas, AudioClip). Nothing is
// drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        /// <summary>
        /// Vertical field of view in degrees.
        /// </summary>
        public float fieldOfView = 60;

        /// <summary>
        /// Bit i set means layer i is drawn; everything by default.
        /// </summary>
        public int cullingMask = -1;

        float TanHalfFov { get { return (float)Math.Tan(fieldOfView * 0.5 * Math.PI / 180); } }
        float Aspect { get { return Screen.height == 0 ? 1 : (float)Screen.width / Screen.height; } }

        /// <summary>
        /// Perspective projection onto Screen.width × Screen.height pixels, origin bottom-left;
        /// z is the distance in front of the camera along its forward axis.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Transform t = transform;
            Vector3 v = Quaternion.Inverse(t.rotation) * (position - t.position);
            float depth = v.z == 0 ? 1E-07f : v.z;
            float nx = v.x / (depth * TanHalfFov * Aspect);
            float ny = v.y / (depth * TanHalfFov);
            return new Vector3((nx + 1) * 0.5f * Screen.width, (ny + 1) * 0.5f * Screen.height, v.z);
        }

        // Meets the ray from the camera through a screen point with a plane; false when the ray
        // runs parallel to it or the plane lies behind the camera.
        internal bool ScreenRayToPlane(Vector2 screenPoint, Vector3 planePoint, Vector3 planeNormal, out Vector3 hit)
        {
            hit = Vector3.zero;
            float nx = screenPoint.x / Screen.width * 2 - 1;
            float ny = screenPoint.y / Screen.height * 2 - 1;
            Transform t = transform;
            Vector3 dir = t.rotation * new Vector3(nx * TanHalfFov * Aspect, ny * TanHalfFov, 1);
            float denom = Vector3.Dot(planeNormal, dir);
            if (Mathf.Abs(denom) < 1E-06f)
                return false;
            float dist = Vector3.Dot(planeNormal, planePoint - t.position) / denom;
            if (dist < 0)
                return false;
            hit = t.position + dir * dist;
            return true;
        }
    }

    public enum FogMode
    {
        Linear = 1,
        Exponential = 2,
        ExponentialSquared = 3
    }

    public sealed class RenderSettings
    {
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
    }

    public sealed class Shader
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

        /// <summary>
        /// The same id for the same name for the life of the process; ids start at 1.
        /// </summary>
        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id))
            {
                id = s_Ids.Count + 1;
                s_Ids[name] = id;
            }
            return id;
        }
    }

    /// <summary>
    /// Property storage by id. A blank material has no properties; setting one adds it, and
    /// reading one it lacks throws.
    /// </summary>
    public class Material : Object
    {
        readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
        readonly Dictionary<int, Vector4> m_Vectors = new Dictionary<int, Vector4>();
        // The renderer whose private copy this is (made by Renderer.material), if any.
        internal Renderer m_Owner;

        public Material()
        {
        }

        public Material(Material source)
        {
            name = source.name;
            foreach (KeyValuePair<int, float> p in source.m_Floats)
                m_Floats[p.Key] = p.Value;
            foreach (KeyValuePair<int, Vector4> p in source.m_Vectors)
                m_Vectors[p.Key] = p.Value;
        }

        public bool HasProperty(int nameID)
        {
            return m_Floats.ContainsKey(nameID) || m_Vectors.ContainsKey(nameID);
        }

        public void SetFloat(int nameID, float value)
        {
            m_Floats[nameID] = value;
        }

        public float GetFloat(int nameID)
        {
            float f;
            if (!m_Floats.TryGetValue(nameID, out f))
                throw Missing("float", nameID);
            return f;
        }

        public void SetColor(int nameID, Color color)
        {
            m_Vectors[nameID] = color;
        }

        public Color GetColor(int nameID)
        {
            Vector4 v;
            if (!m_Vectors.TryGetValue(nameID, out v))
                throw Missing("color", nameID);
            return v;
        }

        public void SetVector(int nameID, Vector4 vector)
        {
            m_Vectors[nameID] = vector;
        }

        Exception Missing(string kind, int nameID)
        {
            return new ArgumentException("Material '" + name + "' doesn't have a " + kind + " property with id " + nameID);
        }
    }

    public class Renderer : Component
    {
        [SerializeField]
        Material m_Material;

        /// <summary>
        /// This renderer's own material: the first read replaces the assigned material with a
        /// copy that only this renderer uses, so changes to it reach no other renderer. Setting
        /// it assigns the given material as is.
        /// </summary>
        public Material material
        {
            get
            {
                if (m_Material == null)
                    return null;
                if (m_Material.m_Owner != this)
                {
                    Material copy = new Material(m_Material);
                    copy.name = m_Material.name + " (Instance)";
                    copy.m_Owner = this;
                    m_Material = copy;
                }
                return m_Material;
            }
            set { m_Material = value; }
        }

        /// <summary>
        /// The assigned material with no copy made; changing it changes it for every user.
        /// </summary>
        public Material sharedMaterial
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        [field: SerializeField]
        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
    }

    public sealed class Graphics
    {
        /// <summary>
        /// Copies source into dest through mat on the GPU; there is none here, so nothing happens.
        /// </summary>
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat)
        {
        }
    }

    public class RenderTexture : Object
    {
    }

    /// <summary>
    /// An image of width × height pixels (the size Image.SetNativeSize gives its rect).
    /// </summary>
    public sealed class Sprite : Object
    {
        internal readonly Vector2 m_Size;

        public Sprite(float width, float height)
        {
            m_Size = new Vector2(width, height);
        }
    }

    /// <summary>
    /// Holds only the delegate type the Lua bindings construct.
    /// </summary>
    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }

    /// <summary>
    /// Holds only the delegate type the Lua bindings construct.
    /// </summary>
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    /// <summary>
    /// Holds only the delegate types the Lua bindings construct.
    /// </summary>
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);
    }
}
