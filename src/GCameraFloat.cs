/*
 * Bobs this object's local y within min..max to give the camera a floating motion. A speed is
 * integrated under constant acceleration whose sign follows m_Up. When the speed reaches maxSpeed,
 * y snaps to the midpoint, the direction flips and, on turning upward, the acceleration is
 * re-randomized. Stop zeroes the offset and suspends motion for a time, after which ResetSpeed
 * restarts it.
 */
using System;
using UnityEngine;

public class GCameraFloat : MonoBehaviour
{
    public float min = -0.15f;
    public float max = 0.15f;
    public float acc = 0.1f;
    public float maxSpeed = 0.1f;
    public int accFloat = 100;
    private float m_CurSpeed = 0.0f;
    private float m_CurAcc = 0.1f;
    private float m_StopTime = 0;
    private bool m_Up = true;

	private void Awake () 
	{
        ResetSpeed();
	}

    /// <summary>
    /// Update counts m_StopTime down and calls ResetSpeed when it expires.
    /// </summary>
    public void Stop(float time)
    {
        transform.localPosition = GConfig.Vector3Zero;
        m_StopTime = time;
    }

    /// <summary>
    /// Clamps y into range. Inside the range, the start speed comes from v² = 2·a·s with s = max −
    /// y: y 0, max 0.15, acc 0.1 gives √0.03 ≈ 0.173, which exceeds the default maxSpeed, so the
    /// first move snaps to the midpoint and turns down.
    /// </summary>
    private void ResetSpeed()
    {
        Vector3 vec = transform.localPosition;
        if (vec.y < min)
        {
            vec.y = min;
            m_CurSpeed = 0;
            m_CurAcc = acc;
            m_Up = true;
        }
        else if (vec.y > max)
        {
            vec.y = max;
            m_CurSpeed = 0;
            m_CurAcc = acc;
            m_Up = false;
        }
        else
        {
            m_CurSpeed = Mathf.Sqrt(2 * (max - vec.y) * acc);
            m_CurAcc = acc;
            m_Up = true;
        }
        transform.localPosition = vec;
    }

    private void OnDisable()
    {
        transform.localPosition = GConfig.Vector3Zero;
    }

    /// <summary>
    /// Kinematic step: s = v0·t + ½·a·t², then v0 advances by a·t.
    /// </summary>
    private void GetSV(ref float v0, float a, float t, out float s)
    {
        s = v0 * t + 0.5f * a * t * t;
        v0 = v0 + a * t;
    }

    private void Update () 
	{
        float dt = Time.deltaTime;
        if (m_StopTime > 0)
        {
            m_StopTime -= dt;
            if (m_StopTime <= 0)
            {
                ResetSpeed();
            }
            return;
        }

        UpdateMove(dt);
	}

	private void UpdateMove(float dt)
	{
        Vector3 vec = transform.localPosition;
        float d;
        if (m_Up)
        {
            GetSV(ref m_CurSpeed, m_CurAcc, dt, out d);
        }
        else
        {
            GetSV(ref m_CurSpeed, -m_CurAcc, dt, out d);
        }
        vec.y += d;
        if (Mathf.Abs(m_CurSpeed) >= maxSpeed)
        {
            vec.y = (min + max) / 2;
            m_Up = !m_Up;
            m_CurSpeed = (m_CurSpeed / Mathf.Abs(m_CurSpeed)) * maxSpeed;
            if (m_Up)
            {
                // The int overload returns −accFloat..accFloat−1. Dividing by 1500 shifts acc by
                // up to about ±0.067 with the default 100.
                m_CurAcc = acc + UnityEngine.Random.Range(-accFloat, accFloat) / 1500f;
            }
        }

        if (vec.y > max)
        {
            m_Up = false;
        }
        else if (vec.y < min)
        {
            m_Up = true;
        }
        transform.localPosition = vec;
	}
}
