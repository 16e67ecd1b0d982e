/*
 * Drives a camera rig that chases a target pose kept on a separate helper transform. The SetFocus,
 * SetNear, SetFar, SetBehind and LockRotation methods write that pose, and each unpaused Update
 * lerps the rig toward it in Step. GotoDestination snaps the rig to the pose instead.
 * StartAnimation pauses the chase while a clip moves the rig, and StopAnimation restores the child
 * offsets and snaps back. Screen effects (blur, wave, vortex), shake and an optional float bob are
 * found on the child camera in Awake and started from here.
 */
using System;
using UnityEngine;
using LuaInterface;

public sealed class GCamera : GBehaviour
{
	public bool pause = false;
    public bool lockTouch = false;
    /// <summary>
    /// Horizontal unit vector from the rig toward the focus. CalcPos uses it to place the rig
    /// behind the focus.
    /// </summary>
    private Vector3 m_Dir = Vector3.zero;
    private Vector3 m_Focus = Vector3.zero;
    /// <summary>
    /// Target pose. Setters write it, Step lerps toward it and GotoDestination copies it outright.
    /// </summary>
    private Transform m_HelpTransform;
    /// <summary>
    /// Mask captured in Awake so RevertCullingMask can undo SetCullingMask.
    /// </summary>
    private int m_CullingMask;
    private string m_CurAnimName = string.Empty;
    public bool debugMode = false;

	[HideInInspector]
    static public Camera battleCamera;
	private Animation m_Animation; //动作摄影机

	#region 摄影机特效
	private GTweenBlur m_TweenBlur;
	private GTweenWave m_TweenWave;
	private GTweenVortex m_TweenVortex;
	private GShake m_Shake;
    private GCameraFloat m_Float;
	#endregion
    #region 摄影机位移
    public float minVertical = -85.0f;

    public float maxVertical = 85.0f;

    /// <summary>
    /// Lerp fraction applied by Step each frame. Vector3.Lerp and Quaternion.Lerp clamp it to 0..1,
    /// so the default 3.3 acts as 1 and the rig snaps to the helper pose every frame.
    /// </summary>
    public float t = 3.3f;

    public bool lockPos = false; //锁定摄像机

    /// <summary>
    /// Rig position recorded on collision enter. Step holds the rig there while lockPos is set.
    /// </summary>
    private Vector3 m_lastPos = Vector3.zero;

    public float distance = 3.2f;
    public float height = 0;

    public Vector3 offset = Vector3.zero;

    /// <summary>
    /// Half-width in degrees of the yaw band SetFar tolerates before it turns the helper.
    /// </summary>
    public int angleFar = 20;
    #endregion
    #region 其它
    [Header("固定角度模式下生效")]
    public Vector3 euler;

    /// <summary>
    /// Defaults to the shared no-op function, so LateUpdate can call it without a null check.
    /// </summary>
    public LuaFunction onLateUpdate = GEmptyLuaFunction.Instance;
    #endregion

    protected override void Awake()
    {
        // The helper is a standalone object, not parented to the rig, and Dispose destroys it.
        m_HelpTransform = new GameObject("HelpTransform").transform;
        RenderSettings.fogMode = FogMode.Linear;
        battleCamera = GetComponentInChildren<Camera>();
        m_CullingMask = battleCamera.cullingMask;
        m_Animation = GetComponentInChildren<Animation>();
		m_TweenBlur = battleCamera.GetComponent<GTweenBlur>();
		m_TweenWave = battleCamera.GetComponent<GTweenWave>();
		m_TweenVortex = battleCamera.GetComponent<GTweenVortex>();
		m_Shake = battleCamera.GetComponent<GShake>();
    }

    public override void Dispose()
    {
        UnityEngine.Object.DestroyImmediate(m_HelpTransform.gameObject);

        base.Dispose();
        battleCamera = null;
        m_HelpTransform = null;
		m_Animation = null;
		m_TweenBlur = null;
		m_TweenWave = null;
		m_Shake = null;
    }

    public void SetCullingMask(int layers)
    {
        // Takes a layer index, not a mask: layer 5 gives 1 << 5 = 32, so the camera renders only
        // that layer.
        battleCamera.cullingMask = 1 << layers;
    }

    public void RevertCullingMask()
    {
        battleCamera.cullingMask = m_CullingMask;
    }

    public void StartAnimation(string name, MonoBehaviour target)
    {
        // Replaying the running clip does nothing. StopAnimation clears the name so the same clip
        // can be started again.
        if (m_CurAnimName.Equals(name))
            return;

        m_CurAnimName = name;
        // Pausing stops Update from calling Step, so the clip alone moves the rig.
        pause = true;
        // The rig is aligned to the target first, so the clip plays relative to it.
        transform.rotation = target.transform.rotation;
        transform.position = target.transform.position;

        m_Animation.Play(name);
        if (m_Float != null)
            m_Float.enabled = false;
    }

    public void StopAnimation()
    {
        m_CurAnimName = string.Empty;
        pause = false;
        m_Animation.Stop();
        
        // The clip leaves offsets on the animated and camera children. These are zeroed before
        // snapping the rig to the helper pose.
        Transform animTrans = m_Animation.transform;
        animTrans.localPosition = GConfig.Vector3Zero;
        animTrans.localRotation = GConfig.QuaternionZero;

        Transform camTrans = battleCamera.transform;
        camTrans.localPosition = GConfig.Vector3Zero;
        camTrans.localRotation = GConfig.QuaternionZero;

        GotoDestination();
        if (m_Float != null)
            m_Float.enabled = true;
    }

    public void StopAnimationAndAlign()
    {
        Transform animTrans = m_Animation.transform;
        // Copies the pose the clip ended on into the helper, so the GotoDestination inside
        // StopAnimation keeps the view where the clip left it.
        m_HelpTransform.rotation = animTrans.rotation;
        m_HelpTransform.position = animTrans.position;
        StopAnimation();
    }

    public void StartBlur(float wx, float wy, float wz)
    {

        // Converts the world point to normalized screen coordinates: pixel (960, 540) on a
        // 1920×1080 screen gives (0.5, 0.5). The blur lasts a fixed 0.2 seconds.
        Vector3 v = battleCamera.WorldToScreenPoint(new Vector3(wx, wy, wz));
        StartBlurByCenter(v.x / Screen.width, v.y / Screen.height, 0.2f);
    }

    public void StartBlurByCenter(float cx, float cy, float duration)
    {
        m_TweenBlur.SetCenter(cx , cy);
        m_TweenBlur.ResetToBeginning();
        m_TweenBlur.duration = duration;
        m_TweenBlur.PlayForward();
    }

    public void StartWave(float wx, float wy, float wz)
    {
		Vector3 v = battleCamera.WorldToScreenPoint(new Vector3(wx, wy, wz));
        StartWaveByCenter(v.x / Screen.width, v.y / Screen.height);
    }

    public void StartWaveByCenter(float cx, float cy)
    {
        m_TweenWave.SetCenter(cx, cy);
        m_TweenWave.ResetToBeginning();
        m_TweenWave.PlayForward();
    }

    public void StartVortext(float wx, float wy, float wz)
    {
        Vector3 v = battleCamera.WorldToScreenPoint(new Vector3(wx, wy, wz));
        StartVortexByCenter(v.x / Screen.width, v.y / Screen.height);
    }

    public void StartVortexByCenter(float cx, float cy)
    {
        m_TweenVortex.SetCenter(cx, cy);
        m_TweenVortex.ResetToBeginning();
        m_TweenVortex.PlayForward();
    }

    public void StopCameraEffect()
    {
        m_TweenBlur.Stop();
        m_TweenWave.Stop();
        m_TweenVortex.Stop();
    }

    public void Shake(float force, float friction)
    {
        m_Shake.friction = friction;
        m_Shake.SetForce(force);
        // Stop(0.5f) zeroes the float offset and holds it for half a second while the shake runs.
        if (m_Float != null)
            m_Float.Stop(0.5f);
	}

    public void Float()
    {
        // The float component is added once, on demand. Later calls do nothing.
        if (m_Float == null)
        {
            m_Float = battleCamera.gameObject.AddComponent<GCameraFloat>();
        }
    }

    public void SetT(float t)
    {
        this.t = t;
    }

    public void Reset(float height, float dis, float t)
    {
        this.height = height;
        this.distance = dis;
        this.t = t;
    }

    public void SetOffset(float x, float y, float z)
    {
        offset.Set(x, y, z);
    }

    /// <summary>
    /// Rebuilds the helper pose from scratch. The direction is taken from the rig's current
    /// position to the new focus with y flattened, the helper is placed distance units behind the
    /// focus at height plus y, and it is aimed at the focus. Example: rig at (0,5,0), focus
    /// (0,0,10), distance 3.2, height 0 gives dir (0,0,1) and helper (0,0,6.8).
    /// </summary>
    public void SetFocus(float x, float y, float z)
    {
        m_Focus.Set(x, y, z);
        m_Dir = m_Focus - transform.position;
        m_Dir.y = 0;
        m_Dir.Normalize();
        Vector3 newPos = CalcPos(m_Dir );

		newPos.y += y;

        m_HelpTransform.position = newPos;
        newPos = m_Focus - newPos;
        // offset.y raises the aim point, and offset.z later adds yaw in degrees. Roll is cleared.
        newPos.y += offset.y;
        Quaternion qua = Quaternion.LookRotation(newPos);
		Vector3 o = qua.eulerAngles;
		o.z = 0;
		o.y += offset.z;
		m_HelpTransform.rotation  = Quaternion.Euler(o);
    }

	/// <summary>
	/// Returns the point distance units back from m_Focus along dir, with y overwritten by height.
	/// Callers add the focus y. Example: focus (2,1,5), dir (0,0,1), distance 3.2 gives (2, height,
	/// 1.8).
	/// </summary>
	private Vector3 CalcPos(Vector3 dir)
	{
		dir = m_Focus - dir * distance;
        dir.y = height;
        return dir;
	}

    //重置camerafar
	public void ResetFar(int angle)
	{
		angleFar = angle;
	}

    public void SetNear(float x, float y, float z)
    {
        // While collision-locked, the direction is recomputed fully through SetFocus.
        if (lockPos)
        {
            SetFocus(x, y, z);
            return;
        }
        m_Focus.Set(x, y, z);
        // Keeps the previous m_Dir, so the helper only translates with the focus.
        var pos = CalcPos(m_Dir);
		pos.y += y;
        m_HelpTransform.position = pos;
    }

    public void SetFar(float x, float y, float z)
    {
        if (lockPos)
            return;
        Vector3 v = new Vector3(x,y,z);
        // r is the yaw in degrees from the rig's forward to the point, in 0..360.
        Quaternion qua = Quaternion.FromToRotation(this.transform.forward, v - this.transform.position);
        float r = qua.eulerAngles.y;
        // If the point is outside ±angleFar, the helper turns by the excess. With angleFar 20, r =
        // 50 turns it 30 and r = 300 turns it -40. Inside the band the method returns unchanged.
        if (r <= 180 && r > angleFar)
        {
            m_HelpTransform.Rotate(0, r - angleFar, 0);
        }
		else if (r > 180 && r < 360 - angleFar)
        {
            m_HelpTransform.Rotate(0, r - 360 + angleFar, 0);
        }
        else
        {
            return;
        }
        qua = m_HelpTransform.rotation;
		Vector3 o = qua.eulerAngles;
		o.z = 0;
		m_HelpTransform.rotation = Quaternion.Euler(o);
        // The direction comes from the turned helper's flattened forward, and the position is
        // rebuilt around the current m_Focus rather than the x and z passed in.
        m_Dir=m_HelpTransform.forward;
        m_Dir.y = 0;
        m_Dir.Normalize();

        var pos = CalcPos(m_Dir);
		pos.y += y;
		m_HelpTransform.position = pos;
	}

    public void SetBehind(float x, float y, float z)
    {
        m_Focus.Set(x, y, z);
        // Uses a fixed world offset along +z, not m_Dir, and leaves the rotation unchanged.
        Vector3 v3 = m_Focus + new Vector3(0, height, distance);
        m_HelpTransform.position = v3;
    }

    public void LockRotation(float x, float y, float z)
    {
        euler.Set(x, y, z);
        m_HelpTransform.rotation = Quaternion.Euler(euler);
    }

    public void GotoDestination()
    {
        transform.position = m_HelpTransform.position;
        transform.rotation = m_HelpTransform.rotation;
    }

    public void Step()
    {
        Vector3 lerpPos = Vector3.Lerp(transform.position, m_HelpTransform.position, t);

        // While collision-locked and closer to the focus than distance, the rig stays at m_lastPos
        // raised by 10% of the shortfall: distance 3.2 and cur 2.2 give 0.1 up. The raise is
        // measured from m_lastPos each frame, so it does not accumulate.
        if (lockPos)
        {
            float cur = Vector3.Distance(transform.position, m_Focus);
            if (cur < distance)
            {
                lerpPos.Set(m_lastPos.x, m_lastPos.y, m_lastPos.z);
                lerpPos.y += (distance - cur) * 0.1f;
            }
        }
        transform.position = lerpPos;
        transform.rotation = Quaternion.Lerp(transform.rotation, m_HelpTransform.rotation, t);
    }

    protected override void Update()
    {
        if (pause)
            return;
        base.Update();
        Step();
    }

    void LateUpdate()
    {
        onLateUpdate.Call();
    }

    bool UpdateTouch()
    {
        if (lockTouch)
            return false;

        if (Input.GetMouseButton(1))
        {
            // Holding the right mouse button orbits the helper around the focus, in degrees scaled
            // by 10 × deltaTime. Returns true when the drag was handled.
            float deltaX = Input.GetAxis("Mouse X") * 10 * Time.deltaTime;
            float deltaY = Input.GetAxis("Mouse Y") * 10 * Time.deltaTime;
            m_HelpTransform.RotateAround(m_Focus, GConfig.Vector3Up, deltaX);
            m_HelpTransform.RotateAround(m_Focus, GConfig.Vector3Right, deltaY);
            return true;
        }

        return false;
    }

    void OnCollisionEnter(Collision collision)
    {
        // Contact locks the rig's position, which Step and SetNear then honour.
        lockPos = true;
        m_lastPos = transform.position;
    }

    void OnCollisionExit(Collision collision)
    {
        lockPos = false;
    }
}
