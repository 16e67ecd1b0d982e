using UnityEngine;
using LuaInterface;

/// <summary>
/// Wraps the Animator found under a transform. Frame events from the animation reach Lua through
/// the GFrameEvent on the Animator's object, which FrameEventCallback fills in.
/// </summary>
public class GAnimator
{
    private Animator m_Animator;
    private LuaFunction m_FrameEventCallback;

    public GAnimator(Transform t)
    {
        m_Animator = t.GetComponentInChildren<Animator>();
    }

    public void SetInteger(int nameId, int value)
    {
        m_Animator.SetInteger(nameId, value);
    }

    public int GetInteger(int nameId)
    {
        return m_Animator.GetInteger(nameId);
    }

    public float Speed
    {
        get { return m_Animator.speed; }
        set { m_Animator.speed = value; }
    }

    /// <summary>
    /// The Lua function called with the int of each OnFrameEvent. Setting it puts it into the
    /// GFrameEvent on the Animator's object, adding one if missing.
    /// </summary>
    public LuaFunction FrameEventCallback
    {
        get { return m_FrameEventCallback; }
        set
        {
            m_FrameEventCallback = value;
            if (m_Animator == null)
            {
                return;
            }
            GFrameEvent frameEvent = m_Animator.GetComponent<GFrameEvent>();
            if (frameEvent == null)
            {
                frameEvent = m_Animator.gameObject.AddComponent<GFrameEvent>();
            }
            frameEvent.onFrameEvent = value;
        }
    }

    public void Dispose()
    {
        if (m_Animator != null && m_FrameEventCallback != null)
        {
            GFrameEvent frameEvent = m_Animator.GetComponent<GFrameEvent>();
            if (frameEvent != null)
            {
                frameEvent.onFrameEvent = null;
            }
        }
        m_FrameEventCallback = null;
        m_Animator = null;
    }
}
