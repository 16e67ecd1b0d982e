using UnityEngine;

/// <summary>
/// Base of the battle components. Subclasses override Awake, Update and OnDestroy and call the
/// base versions; Dispose releases what a component holds, and a component destroyed before it
/// was disposed is disposed by OnDestroy.
/// </summary>
public class GBehaviour : MonoBehaviour
{
    private bool m_Disposed = false;

    /// <summary>
    /// True once Dispose has run, so holders such as GItem can tell a released object apart.
    /// </summary>
    public bool IsDisposed
    {
        get { return m_Disposed; }
    }

    protected virtual void Awake()
    {
    }

    protected virtual void Update()
    {
    }

    protected virtual void OnDestroy()
    {
        if (!m_Disposed)
        {
            Dispose();
        }
    }

    public virtual void Dispose()
    {
        m_Disposed = true;
    }

    /// <summary>
    /// Finds a descendant by path relative to this transform, for example "View/Render"; null
    /// when there is none.
    /// </summary>
    public Transform FindChild(string path)
    {
        return transform.FindChild(path);
    }

    public void SetLocalScale(float x, float y, float z)
    {
        transform.localScale = new Vector3(x, y, z);
    }

    /// <summary>
    /// Turns toward the direction (x, y, z) by a speed * deltaTime share of the angle left, so it
    /// eases in over several frames. A zero direction does nothing.
    /// </summary>
    public void RotateTowards(float x, float y, float z, float speed)
    {
        Vector3 dir = new Vector3(x, y, z);
        if (dir.sqrMagnitude == 0)
        {
            return;
        }
        transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(dir), speed * Time.deltaTime);
    }

    /// <summary>
    /// RotateTowards on the ground plane: turns toward (x, 0, z).
    /// </summary>
    public void RotateTowards2D(float x, float z, float speed)
    {
        RotateTowards(x, 0, z, speed);
    }
}
