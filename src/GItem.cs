/*
 * A pickup that first rises for a random 1.0 to 2.9 seconds and then homes in on a role. It
 * accelerates toward maxSpeed and shrinks when close. onFinish is called once when the pickup
 * arrives or when the role is disposed, after Clear has stopped further updates.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GItem : GBehaviour
{
    public float maxSpeed = 8;

    private GRole m_Role = null;
    private LuaFunction m_OnFinish = null;
    private bool m_Start = false;
    private float m_StartTime = 0;
    private float m_CurTime = 0;
    private float m_CurSpeed = 0;

    protected override void Awake()
    {

    }

    public void Init(LuaFunction onFinish)
    {
        m_OnFinish = onFinish;
    }

    public void StartFly(GRole role)
    {
        m_Role = role;
        // The int overload gives 10..29, so the rise lasts 1.0 to 2.9 seconds.
        m_StartTime = UnityEngine.Random.Range(10, 30) / 10f;
        m_CurTime = 0;
        m_CurSpeed = 0;
        m_Start = true;
        transform.localScale = GConfig.Vector3One;
    }

    private void Clear()
    {
        m_Start = false;
        m_Role = null;
    }

    public override void Dispose()
    {
        base.Dispose();
        m_OnFinish = null;
        Clear();
    }

    protected override void Update()
    {
        if (!m_Start)
        {
            return;
        }

        if (m_Role.IsDisposed)
        {
            Clear();
            m_OnFinish.Call();
            return;
        }

        float dt = Time.deltaTime;
        m_CurTime += dt;
        var curPos = transform.position;
        if (m_CurTime > m_StartTime)
        {
            var destPos = m_Role.transform.position;
            destPos.y = 0.5f;
            // Squared distance, used both for the scale and the arrival tests.
            var dis = (destPos - curPos).sqrMagnitude;
            // Mathf.Lerp clamps, so a squared distance of 1 or more keeps full scale, while 0.25
            // gives 0.1 + 0.9 × 0.25 = 0.325.
            var v = Mathf.Lerp(0.1f, 1, dis);
            if (v != 1)
            {
                transform.localScale = new Vector3(v, v, v);
            }
            if (dis < m_CurSpeed * dt)
            {
                // Arrival is a squared distance under 0.03, about 0.17 units. Otherwise the item
                // halves the gap.
                if (dis < 0.03)
                {
                    Clear();
                    m_OnFinish.Call();
                }
                else
                {
                    curPos = Vector3.Lerp(curPos, destPos, 0.5f);
                }
            }
            else
            {
                destPos = destPos - curPos;
                destPos.Normalize();
                curPos += destPos * (m_CurSpeed * dt);
                // The lerp factor is the time since the flight began, so the speed reaches
                // maxSpeed one second in.
                m_CurSpeed = Mathf.Lerp(m_CurSpeed, maxSpeed, (m_CurTime - m_StartTime));
            }
        }
        else
        {
            // While waiting, the item rises 0.015 per frame.
            curPos.y += 0.015f;
        }
        transform.position = curPos;
    }
}
