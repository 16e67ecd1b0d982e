/*
 * World-space hp bar: the fill goes to a shader float on its own material instance, the bar object
 * is hidden at zero and shown otherwise, and SetWorldPos faces it opposite the battle camera's
 * forward.
 */
using UnityEngine;

public class GHpBar : GBehaviour
{
    public MeshRenderer bar;
    private Material mat;
    private bool m_Visible = false;
    private static Vector3 m_HelpVec;
    private int pId;

    protected override void Awake()
    {
        base.Awake();
        mat = bar.material;
        pId = Shader.PropertyToID("_FillAmount");
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Destroy(mat);
    }

    public void SetHp(float cur, float max)
    {
        if (cur < 0)
            cur = 0;
        // A zero max returns before dividing and leaves the bar unchanged.
        if (max == 0)
            return;
        // 30 of 120 gives a fill of 0.25. Values above max are not clamped.
        float f = cur / max;
        mat.SetFloat(pId, f);
        if (cur == 0)
        {
            // The bar is only toggled when visibility actually changes.
            if (m_Visible)
            {
                bar.gameObject.SetActive(false);
                m_Visible = !m_Visible;
            }
        }
        else
        {
            if (m_Visible == false)
            {
                bar.gameObject.SetActive(true);
                m_Visible = !m_Visible;
            }
        }
    }

    public void SetWorldPos(float x, float y, float z)
    {
        m_HelpVec.Set(x, y, z);
        transform.position = m_HelpVec;
        transform.forward = -GCamera.battleCamera.transform.forward;
    }
}
