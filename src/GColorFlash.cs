/*
 * Flashes a color property of the skinned mesh's material between its original value and
 * destColor. Each phase lasts delta seconds, and m_CurCycle counts the phases left. Example with
 * maxCycle 1: AddFlash sets the count to 2, the first Update applies destColor, and delta later
 * the original returns and the component disables itself.
 */
using System;
using UnityEngine;

public class GColorFlash : MonoBehaviour
{
    public float delta = 0.06f;
    public int maxCycle = 1;
    public float destWidth = 0.7f;
    public Color destColor = Color.white;
    public string colorName = "_Color";

    private Material m_Material;
    private Color m_SrcCol;
    private float m_CurTime = 0;
    private int m_OneCycle = 2; //一明一暗为一个cycle
    private float m_CurCycle = 0;
    private bool m_Src = false;
    private int m_ColorID;

	private void Start () 
	{
        m_ColorID = Shader.PropertyToID(colorName);
        SkinnedMeshRenderer smr = GetComponent<SkinnedMeshRenderer>();
        // Renderer.material returns a per-renderer instance, which OnDestroy destroys.
        m_Material = smr.material;
        try
        {
            m_SrcCol = m_Material.GetColor(m_ColorID);
        }
        catch (Exception e)
        {
            // A failed color read disables the flash and logs the error instead of throwing.
            enabled = false;
            Debug.LogWarning(e.Message);
        }
	}

    private void OnDestroy()
    {
        Destroy(m_Material);
    }

    public void AddFlash()
    {
        // Each call adds one bright and one dark phase, up to a cap of maxCycle × 2 pending
        // phases.
        if (m_CurCycle < maxCycle * 2)
        {
            m_CurCycle += m_OneCycle;
        }
        this.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (m_CurCycle > 0)
        {
            m_CurTime -= Time.deltaTime;
            if (m_CurTime <= 0)
            {
                m_CurCycle--;
                m_CurTime = delta;
                if (m_Src)
                    m_Material.SetColor(m_ColorID, m_SrcCol);
                else 
                    m_Material.SetColor(m_ColorID, destColor);
                m_Src = !m_Src;
            }
        }
        else
        {
            enabled = false;
        }
    }
}
