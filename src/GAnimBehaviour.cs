using UnityEngine;

/// <summary>
/// Base of the animated battle objects (GRole, GWingman). Init wraps the child "Render" in a
/// GRender; roots are the attach points set on the prefab and read through GetRoot.
/// </summary>
public class GAnimBehaviour : GBehaviour
{
    public Transform[] roots;

    protected GRender m_GRender;

    /// <summary>
    /// Wraps the "Render" child, found directly or under "View".
    /// </summary>
    public void Init()
    {
        Transform render = FindChild("Render") ?? FindChild("View/Render");
        m_GRender = new GRender(render);
    }

    /// <summary>
    /// Returns the attach point at index in roots; for example a GWingman follows GetRoot(5) of
    /// its role.
    /// </summary>
    public Transform GetRoot(int index)
    {
        return roots[index];
    }

    /// <summary>
    /// Faces along the ground direction (x, z) at once. A zero direction does nothing.
    /// </summary>
    public void LookDir(float x, float z)
    {
        if (x == 0 && z == 0)
        {
            return;
        }
        transform.rotation = Quaternion.LookRotation(new Vector3(x, 0, z));
    }

    public override void Dispose()
    {
        // Init may never have run, for example a role destroyed before InitRole.
        if (m_GRender != null)
        {
            m_GRender.Dispose();
            m_GRender = null;
        }
        base.Dispose();
    }
}
