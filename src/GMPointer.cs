/*
 * Implements Unity components for a battle scene: off-screen arrows, full-screen shader effects
 * driven by tweens, path following, followers that trail a hero, shake, and material swaps.
 * Off-screen arrows work in two steps: GShowPointer queues its world position through the static
 * GMPointer.PointTo on every Update while its renderer is invisible, and GMPointer.LateUpdate
 * turns the queue into arrows on the screen edges and then empties it. GRole fills a waypoint list
 * from the Seeker callback, and MovePath steps along that list each frame. GRender keeps the first
 * material it replaces so ResetMaterial can restore it, and GWeapon wraps GRender with an indexed
 * list of materials it owns. Each tween subclass maps the UITweener factor linearly onto a shader
 * value, a scale or a particle cap.
 */
using Pathfinding;
using UnityEngine;
using System.Collections.Generic;
public sealed class GMPointer : GBehaviour

{
    //屏幕坐标系和unity3d坐标系:位置、方向都反过来了,屏幕坐标系上z向量反方向作用到unity3d上
    private const int MAX_COUNT = 6;

    /// <summary>
    /// Static mirror of the component's enabled state, so it is shared by every instance; PointTo
    /// drops positions while it is false.
    /// </summary>
    public static  bool isEnabled = false;
    /// <summary>
    /// Static queue that PointTo fills during Update and LateUpdate drains; this relies on Unity
    /// running all Update calls of a frame before any LateUpdate.
    /// </summary>
    private static List<Vector3> m_PosList = new List<Vector3>();

    public GameObject pointer;
    /// <summary>
    /// Pool of arrow instances that only grows; arrows beyond the current count are hidden rather
    /// than destroyed.
    /// </summary>
    private List<Transform> m_PointerList = new List<Transform>();
    /// <summary>
    /// Number of arrows shown in the previous frame, so only the indices whose visibility changed
    /// are toggled.
    /// </summary>
    private int m_LastCount;
    private Vector3 m_Pos;

    private void OnEnable()
    {
        isEnabled = true;
    }

    private void OnDisable()
    {
        isEnabled = false;
    }

    protected override void Awake()
    {
        // With no prefab there is nothing to instantiate, so the component disables itself;
        // OnDisable then clears isEnabled and PointTo stops queuing.
        if (pointer == null)
        {
            enabled = false;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clearing the static queue keeps stale positions from reaching a later GMPointer
        // instance.
        m_PosList.Clear();
        m_PointerList.Clear();
    }

    public static void PointTo(Vector3 pos)
    {
        // Once six positions are queued in a frame, further calls are dropped without notice.
        if (isEnabled && (m_PosList.Count < MAX_COUNT))
        {
            m_PosList.Add(pos);
        }
    }

    private void LateUpdate()
    {
        int nCount = m_PosList.Count;

        //创建箭头
        for (int i = m_PointerList.Count; i < nCount; ++i)
        {
            // Creates only the shortfall: with 2 pooled arrows and 4 queued positions, indices 2
            // and 3 are created here.
            GameObject obj = GameObject.Instantiate(pointer);
            obj.transform.SetParent(transform, false);
            m_PointerList.Add(obj.transform);
        }
        //显示箭头
        for (int i = m_LastCount; i < nCount; ++i)
        {
            // Activates only the indices that were hidden last frame, for example 1 and 2 when
            // last frame showed 1 arrow and this one needs 3; newly created arrows fall in this
            // range too.
            m_PointerList[i].gameObject.SetActive(true);
        }
        //隐藏箭头
        for (int i = nCount; i < m_LastCount; ++i)
        {
            // Hides the surplus from last frame: 4 shown before and 2 now hides indices 2 and 3.
            m_PointerList[i].gameObject.SetActive(false);
        }


        if (nCount > 0)
        {
            Vector3 cameraPos = GCamera.battleCamera.transform.position;
            Vector3 forward = GCamera.battleCamera.transform.forward;
            // Flattening forward onto the ground plane removes the camera pitch, so both vectors
            // are horizontal and FromToRotation yields a pure yaw.
            forward.y = 0;
            for (int i = 0; i < nCount; ++i)
            {

                Vector3 posTo = m_PosList[i];
                // Direction from the camera to the target on the ground plane.
                posTo.Set(posTo.x - cameraPos.x, 0, posTo.z - cameraPos.z);

                // The y Euler angle of this rotation is the clockwise yaw from the view direction
                // to the target, 0 to 360, with 0 straight ahead; DrawPointer maps it to a screen
                // edge.
                Quaternion rot = Quaternion.FromToRotation(forward, posTo);

                DrawPointer(i, ref rot);
            }

            // Cleared after drawing, so a frame shows only positions queued since the previous
            // LateUpdate.
            m_PosList.Clear();
        }

        // Stored even when it is zero, so the next frame's show and hide loops compare against
        // this frame.
        m_LastCount = nCount;
    }

    private void DrawPointer(int idx, ref Quaternion rot)
    {
        float eulerY = rot.eulerAngles.y;
        float x, y;

        // Yaw 0..180 (target to the right) goes on the right edge, with y running from +0.5 screen
        // height at 0 to -0.5 at 180; yaw 90 gives x = width/2, y = 0 and a z roll of 270.
        if (eulerY <= 180)
        {
            x = Screen.width * 0.5f;
            y = (0.5f - eulerY / 180) * Screen.height;
            eulerY += 180;
        }
        else
        {
            // Yaw above 180 goes on the left edge after subtracting 180: yaw 350 becomes 170,
            // giving y = (170/180 - 0.5) * height, about 0.44 height, near the top; yaw 270 gives
            // y = 0 and a roll of 90.
            eulerY -= 180;
            x = Screen.width * -0.5f;
            y = (eulerY / 180 - 0.5f) * Screen.height;
        }

        // Positions are local to this object, so half the screen width reaches an edge only when
        // the parent's local units are pixels with the origin at screen centre.
        m_Pos.Set(x, y, 0);
        m_PointerList[idx].localPosition = m_Pos;
        m_PointerList[idx].localRotation = Quaternion.Euler(0, 0, eulerY);
    }


}

//将带有各种屏幕效果和材质的image渲染出来
[ExecuteInEditMode]//编辑模式下也执行代码
public class GMaterialShow : MonoBehaviour
{

    public Material _Material;

    /// <summary>
    /// Unity calls this only when the component is on a camera; the material's shader processes the
    /// whole rendered frame.
    /// </summary>
    void OnRenderImage(RenderTexture source,RenderTexture destination)
    {
        Graphics.Blit(source, destination, _Material);
    }


}





//---- 漫游 ----
public class GMoveAround : GBehaviour
{
    public AnimationCurve eulerCurve;
    public AnimationCurve heighCurve;
    public float distance = 3.0f;
    public float rotSpeed = 15;
    /// <summary>
    /// Fraction of the remaining gap covered per frame, used both by the time estimate in GotoDest
    /// and by the movement in UpdateAround.
    /// </summary>
    public float t = 0.1f;

    private Vector3 m_Target;
    private float m_RndEulerY = 0;
    private float m_AimTime = 0;
    private float m_MaxTime = 0;
    private float m_MoveTime = 0;
    private Vector3 m_DestPos;
    private Vector3 m_Temp = Vector3.zero;


    protected override void Awake()
    {
        // The orbit ends once m_AimTime passes the later of the two curves' last key times; each
        // curve needs at least one key, or the index here is out of range.
        m_MaxTime = Mathf.Max(eulerCurve.keys[eulerCurve.length - 1].time, heighCurve.keys[heighCurve.length - 1].time);
    }

    public float GotoDest(float x, float z)
    {
        m_Target.Set(x, 0, z);
        m_AimTime = 0;
        // Random starting bearing around the target; the int overload of Range excludes 360,
        // giving 0..359.
        m_RndEulerY = UnityEngine.Random.Range(0, 360);
        // Simulates the per-frame Lerp until the remaining gap is at most distance: target 7 away
        // with distance 3 makes destDis 10, and with t 0.1 the gap after n steps is 10 * 0.9^n,
        // which first reaches 3 or less at n = 12.
        float destDis = Vector3.Distance(m_Target, transform.position) + distance;

        int nCount = 0;
        float dis = 0;
        while (destDis - dis > distance)
        {
            nCount++;
            dis = Mathf.Lerp(dis, destDis, t);
        }

        enabled = true;
        // Converts the step count to seconds using the current frame's deltaTime, so the result
        // holds only if later frames take as long.
        m_MoveTime = nCount * Time.deltaTime;
        return m_MoveTime;
    }

    protected override void Update()
    {
        UpdateAround();
    }

    private void UpdateAround()
    {
        Vector3 curPos = transform.position;

        // While move time remains, m_AimTime stays at 0 and the curves are read at their start;
        // after that the curves advance until m_MaxTime passes, then the component disables
        // itself.
        if (m_MoveTime <= 0)
        {
            m_AimTime += Time.deltaTime;
            if (m_AimTime > m_MaxTime)
            {
                enabled = false;
                return;
            }
        }
        else
        {
            m_MoveTime -= Time.deltaTime;
        }


        float curY = heighCurve.Evaluate(m_AimTime);

        // Orbit radius is (distance - curY) * distance, clamped to 0.1..distance-0.2: with
        // distance 3, curY 2 gives 3, clamped to 2.8, and curY 2.5 gives 1.5; the range is valid
        // only while distance is at least 0.3.
        m_Temp.Set(Mathf.Clamp((distance - curY) * distance, 0.1f, distance - 0.2f), 0, 0);
        // Rotating the radial offset about Y by the curve angle plus the random bearing, then
        // adding the target (whose y is 0), gives a point on a circle around the target at height
        // curY.
        m_DestPos = Quaternion.Euler(0, eulerCurve.Evaluate(m_AimTime) + m_RndEulerY, 0) * m_Temp + m_Target;
        m_DestPos.y = curY;

        // Facing is taken from the orbit point toward the target, not from the current position.
        float rotX = m_Target.x - m_DestPos.x;
        float rotZ = m_Target.z - m_DestPos.z;


        // Covers fraction t of the gap each frame, so speed depends on frame rate.
        curPos = Vector3.Lerp(curPos, m_DestPos, t);
        transform.position = curPos;
        RotateTowards(rotX, 0.2f, rotZ, rotSpeed);
    }
}


//---- 光束特效 ----
[DisallowMultipleComponent]
public sealed class GRay : GEffect
{
    public Transform hitNode;
    public GameObject rayNode;
    GAnimBehaviour target;
    protected override void Awake()
    {
        // When either node is missing, this logs and returns before base.Awake, so the base
        // initialisation does not run.
        if (hitNode == null || rayNode == null)
        {
            Debug.LogError("Gray Error In:" + name);
            return;
        }
        base.Awake();
    }
    public void SetTarget(GAnimBehaviour be)
    {
        target = be;
        if (target == null)
        {
            hitNode.gameObject.SetActive(false);
            // With no target, the hit marker is hidden and the z scale is fixed at 5; Update
            // leaves that scale alone while target is null.
            SetLocalScale(1, 1, 5);
        }
        else
        {
            hitNode.gameObject.SetActive(true);
        }
    }
    public override void Dispose()
    {
        base.Dispose();
    }
    protected override void Update()
    {
        base.Update();
        // Unity's bool conversion treats a destroyed target as absent too, and the last scale then
        // stays.
        if (!target)
        {
            return;
        }
        // A target 8 units away sets z scale 8 and puts the hit node at local z 8.
        float dist = (transform.position - target.transform.position).magnitude;
        SetLocalScale(1, 1, dist);
        hitNode.localPosition = new Vector3(0, 0, dist);
    }
}

//---- 封装下Renderer ----
public sealed class GRender
{
    public Transform transform;
    public Renderer render;
    /// <summary>
    /// First material replaced by ChangeMaterial; null means there is nothing to restore.
    /// </summary>
    Material m_Material;
    public GRender(Transform t)
    {
        transform = t;
        render = t.GetComponent<Renderer>();
    }
    public void Dispose()
    {
        transform = null;
        render = null;
        m_Material = null;
    }
    public void ChangeMaterial(Material mat)
    {
        // Only the first change saves a material, so after several changes ResetMaterial restores
        // the original, not the one before the latest.
        if (m_Material == null)
        {
            m_Material = render.material;
        }
        render.material = mat;
    }
    public void ResetMaterial()
    {
        if (render == null || m_Material == null)
        {
            Debug.LogWarning("can't reset material.");
            return;
        }
        render.material = m_Material;
        // Clearing lets the next ChangeMaterial capture a fresh original.
        m_Material = null;
    }
    public void ChangeMaterialColor(int nameId, float r, float g, float b, float a)
    {
        // Reading render.material uses the renderer's own material instance, so only this
        // renderer's color changes.
        if (render.material.HasProperty(nameId))
        {
            render.material.SetColor(nameId, new Color(r, g, b, a));
        }
        else
        {
            Debug.LogWarning("can't find property: " + nameId);
        }
    }
    public void GetMaterialColor(int nameId, out float r, out float g, out float b, out float a)
    {
        if (render.material.HasProperty(nameId))
        {
            Color c = render.material.GetColor(nameId);
            r = c.r;
            g = c.g;
            b = c.b;
            a = c.a;
        }
        else
        {
            // A missing property yields all zeros, the same as a black, fully transparent color.
            r = g = b = a = 0;
        }
    }
}

//---- 可以直接移动和寻路的角色 ----
[RequireComponent(typeof(CharacterController))]
[RequireComponent(typeof(Seeker))]
[DisallowMultipleComponent]
public sealed class GRole : GAnimBehaviour
{
    CharacterController m_CharCtrl;
    Seeker m_Seeker;

    int m_PathIndex = 0;

    /// <summary>
    /// Squared XZ distance, about 1.73 units, within which an intermediate waypoint counts as
    /// reached.
    /// </summary>
    const float SQR_DIS_PICK_NEXT_WAYPOINT = 3f;

    Vector3 m_MoveMotion;
    Vector3 m_SimpleMoveSpeed;

    /// <summary>
    /// Squared 3D distance, 0.5 units by default, to the final waypoint below which CalcMove
    /// returns zero motion.
    /// </summary>
    public float sqrDisPickNextWayPoint = 0.25f;

    /// <summary>
    /// Waypoints of the latest successful path; index 0 is the start, and CalcMove steers from
    /// index 1 on.
    /// </summary>
    List<Vector3> m_PathList = new List<Vector3>(8);

    public LuaInterface.LuaFunction onPathComplete = null;

    protected override void Awake()
    {
        m_CharCtrl = GetComponent<CharacterController>();
        m_Seeker = gameObject.GetComponent<Seeker>();
        // Routes every path this Seeker finishes to OnPathCallback.
        m_Seeker.pathCallback = new OnPathDelegate(OnPathCallback);
        base.Awake();
    }

    public override void Dispose()
    {
        base.Dispose();
        m_CharCtrl = null;
        m_Seeker = null;
        onPathComplete = null;
        m_PathList.Clear();
        m_PathList = null;
    }

    public void InitRole(float scale, bool bSeeker)
    {
        Transform view = FindChild("View");
        if (scale != 1)
        {
            view.localScale = new Vector3(scale, scale, scale);
        }

        Init();
        if (bSeeker)
        {
            m_Seeker.enabled = true;
        }
    }

    public void InitCharCtrl(float radius, float height)
    {
        m_CharCtrl.center = new Vector3(0, height / 2, 0);
        m_CharCtrl.radius = radius;
        m_CharCtrl.height = height;
    }

    void OnPathCallback(Path path)
    {
        // Claiming keeps the pathfinding library from recycling the path while it is read; each
        // exit releases it.
        path.Claim(this);
        if (path.error)
        {
            path.Release(this); return;
        }
        m_PathList.Clear();
        m_PathIndex = 0;


        int count = path.GetVectorPathCount();
        // A one-point path gets the current position prepended, so index 1 exists as a target:
        // count 1 gives [here, p0].
        if (count == 1)
        {
            m_PathList.Add(transform.position);
        }
        for (int i = 0; i < count; i++)
        {
            m_PathList.Add(path.GetVectorPathItem(i));
        }

        path.Release(this);

        // The Lua callback runs only for successful paths; failed paths return above and leave the
        // previous list intact.
        if (onPathComplete != null)
        {
            onPathComplete.Call();
        }
    }

    /// <summary>
    /// 开始寻路
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    public void SearchPath(float x, float y, float z)
    {
        m_Seeker.StartPath(transform.position, new Vector3(x, y, z));
    }


    Vector3 CalcMove()
    {
        if (m_PathList.Count == 0)
            return GConfig.Vector3Zero;

        // Clamps the index into 1..Count-1; lists built by OnPathCallback hold either 0 or at
        // least 2 points.
        if (m_PathIndex >= m_PathList.Count)
            m_PathIndex = m_PathList.Count - 1;
        if (m_PathIndex < 1)
            m_PathIndex = 1;

        Vector3 position = transform.position;
        // Skips intermediate waypoints inside the pick radius, but the last one is never skipped:
        // if waypoints 1 and 2 are within 1.7 units and 3 is farther, the index becomes 3.
        while (m_PathIndex < m_PathList.Count - 1)
        {
            Vector3 wayPoint = m_PathList[m_PathIndex];
            if (XZSqrMagnitude(ref wayPoint, ref position) >= SQR_DIS_PICK_NEXT_WAYPOINT)
            {
                break;
            }
            m_PathIndex++;
        }

        //计算与当前位置的方向,并归一化单位向量
        Vector3 d = m_PathList[m_PathIndex] - position;

        // Stops only when the target is the last waypoint and lies within the stop radius;
        // otherwise it returns a unit direction that keeps its y part.
        if (IsCloseTo() && d.sqrMagnitude <= sqrDisPickNextWayPoint)
        {
            return GConfig.Vector3Zero;
        }
        else
        {
            d.Normalize();
            return d;
        }
    }

    public void MovePath(float speed, out float x, out float y, out float z)
    {
        Vector3 v = CalcMove();
        // Turning is skipped when there is no motion, so a role at its last waypoint keeps its facing.
        if (v.x != 0 || v.z != 0)
        {
            LookDir(v.x, v.z);
        }
        // SimpleMove takes speed per second, ignores y and applies gravity; the out values still
        // report the y that was passed in.
        v *= speed;
        m_CharCtrl.SimpleMove(v);
        x = v.x;
        y = v.y;
        z = v.z;
    }

    float XZSqrMagnitude(ref Vector3 p1, ref Vector3 p2)
    {
        float dx = p1.x - p2.x;
        float dz = p1.z - p2.z;

        return dx * dx + dz * dz;
    }

    public bool IsCloseTo()
    {
        return (m_PathList.Count - 1 == m_PathIndex);
    }

    //移动角色
    public void CharMove(float x, float y, float z)
    {
        m_MoveMotion.Set(x, y, z);
        // Move takes a displacement for this call with no gravity, unlike CharSimpleMove, which
        // takes a speed.
        m_CharCtrl.Move(m_MoveMotion);
    }

    public void CharSimpleMove(float x, float z)
    {
        m_SimpleMoveSpeed.Set(x, 0, z);
        m_CharCtrl.SimpleMove(m_SimpleMoveSpeed);
    }

    public void SetCharCtrlEnabled(bool enable)
    {
        m_CharCtrl.enabled = enable;
    }
}

public class GShake : MonoBehaviour
{
    public float curForce;
    [RangeAttribute(0f, 5)]
    public int frequency = 3;
    [RangeAttribute(-1f, 0)]
    public float friction = -0.9f;
    public float minForce = 1f;
    private int m_CurFrequency;

    public void SetForce(float f)
    {
        curForce = f;
        this.enabled = true;
    }


    void Update()
    {
        // Countdown; the position changes only when it reaches zero, once every frequency frames.
        m_CurFrequency--;
        if (m_CurFrequency > 0)
        {
            return;
        }
        m_CurFrequency = frequency;
        // Negative friction flips the sign and shrinks the force: 2 becomes -1.8, 1.62, and so on;
        // with minForce 1 the seventh step (about 0.96) ends the shake.
        curForce = curForce * friction;
        if (Mathf.Abs(curForce) < minForce)
        {
            // Resets the whole local position, not just y.
            transform.localPosition = GConfig.Vector3Zero;
            this.enabled = false;
            // With the counter at 0, the first Update after the next SetForce steps at once.
            m_CurFrequency = 0;
        }
        else
        {
            Vector3 v = transform.localPosition;
            v.y = curForce;
            transform.localPosition = v;
        }
    }
}

public sealed class GShowPointer : MonoBehaviour
{
    /// <summary>
    /// Set by Unity's visibility callbacks, which fire only for a Renderer on the same object and
    /// count any camera, including the editor's scene view.
    /// </summary>
    public bool isRendering = false;
    void OnBecameVisible()
    {
        isRendering = true;
    }

    void OnBecameInvisible()
    {
        isRendering = false;
    }

    void Update()
    {
        // While invisible, the position is queued every frame; GMPointer drops anything beyond six
        // per frame.
        if (!isRendering)
        {
            GMPointer.PointTo(transform.position);
        }
    }
}

//---- 在右边跟着英雄 ----
public class GStayBeside : GBehaviour
{

    public enum MODE
    {
        RIGHT,
        AROUND
    }
    public MODE curMode = MODE.RIGHT;
    public float height = 0.6f;
    public float offset = 0.3f;
    public float t = 0.1f;
    public float xT = 2f;
    Vector3 m_DestPos;
    /// <summary>
    /// Pitch target for AROUND mode; its sign flips, so the pitch swings between about -25 and 25.
    /// </summary>
    float m_XLimit = 25f;
    Vector3 m_Euler;

    protected override void Awake()
    {
        m_Euler.Set(0, 0, 0);
    }

    public void SetHeroPos(float x, float y, float z)
    {
        m_DestPos.Set(x, y, z);
        switch (curMode)
        {
            case MODE.RIGHT:
                // In RIGHT mode the goal is moved along the camera's right axis, so it stays on
                // screen-right of the hero.
                m_DestPos += GCamera.battleCamera.transform.right * offset;
                break;
            case MODE.AROUND:
                break;
        }
        // The height lift applies in both modes.
        m_DestPos.y += height;
    }

    protected override void Update()
    {
        Vector3 pos = transform.position;

        switch (curMode)
        {
            case MODE.RIGHT:
                transform.position = Vector3.Lerp(pos, m_DestPos, t);
                break;
            case MODE.AROUND:
                // The yaw grows by t degrees per frame while the pitch steps xT toward m_XLimit;
                // with xT 2 the pitch reaches 24, sits within 3 of 25, and the limit flips to -25.
                m_Euler.y += t;
                if (m_XLimit < 0)
                {
                    m_Euler.x -= xT;
                }
                else if (m_XLimit >= 0)
                {
                    m_Euler.x += xT;
                }
                if (Mathf.Abs(m_Euler.x - m_XLimit) < 3)
                {
                    m_XLimit = -m_XLimit;
                }
                // The offset is a unit vector, so the orbit radius is 1 around m_DestPos, and
                // LookAt keeps the object facing the centre.
                Vector3 target = Quaternion.Euler(m_Euler) * Vector3.forward;
                transform.position = target + m_DestPos;
                transform.LookAt(m_DestPos);
                break;
        }
    }
}

public class GTween : MonoBehaviour
{



    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

//发散效果
public class GTweenBlur : UITweener
{
    public Material _Material;
    public float from = 0.03f;
    public float to = 0.03f;
    public float value = 0.03f;
    private int m_FactorID;
    private int m_StartXID;
    private int m_StartYID;
    [HideInInspector]
    public float startX = 0.5f;
    [HideInInspector]
    public float startY = 0.5f;

    void Awake()
    {
        // Property ids are cached here, so SetCenter and OnUpdate depend on Awake having run.
        m_FactorID = Shader.PropertyToID("_Factor");
        m_StartXID = Shader.PropertyToID("_StartX");
        m_StartYID = Shader.PropertyToID("_StartY");
    }

    public void SetCenter(float centerX, float centerY)
    {
        _Material.SetFloat(m_StartXID, centerX);
        _Material.SetFloat(m_StartYID, centerY);
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Linear interpolation: from 0 to 0.1 at factor 0.5 gives 0.05; with the equal defaults
        // the value does not change.
        value = from + (to - from) * factor;
        _Material.SetFloat(m_FactorID, value);
    }

    void OnRenderImage(RenderTexture sourceTexture, RenderTexture destTexture)
    {
        Graphics.Blit(sourceTexture, destTexture, _Material);
    }
}

/// <summary>
/// 分割闪烁
/// </summary>
public class GTweenDivide : MonoBehaviour
{
    /// <summary>
    /// Alternates the side every frame, giving the flicker.
    /// </summary>
    private bool m_Toggle;
    private float m_Dis = 0;
    public float xSpeed = 0.5f;
    public float sSpeed = 0.1f;

    private Vector3 m_Center;
    private Vector3 m_Scale;
    private float m_Scl = 1;

    void Update()
    {
        if (m_Toggle)
        {
            m_Center.x = m_Dis;
        }
        else
        {
            m_Center.x = -m_Dis;
        }
        // Applies values from the previous frame's increments; the growth comes after. With the
        // defaults, after 2 s the offset is ±1 and the scale 0.8; the scale reaches 0 at 10 s and
        // keeps falling until Stop.
        m_Scale.Set(m_Scl, m_Scl, m_Scl);
        transform.localPosition = m_Center;
        transform.localScale = m_Scale;

        m_Toggle = !m_Toggle;
        float t = Time.deltaTime;
        m_Dis += t * xSpeed;
        m_Scl -= t * sSpeed;
    }

    public void Begin()
    {
        m_Center.Set(0, 0, 0);
        m_Scale.Set(1, 1, 1);
        m_Dis = 0;
        m_Scl = 1;
        // Values are reset here but reach the transform only on the next Update.
        enabled = true;
    }

    public float Stop()
    {
        enabled = false;
        return m_Dis;
    }


}


public class GTweenDoor : UITweener
{

    Vector3 m_From;
    Vector3 m_CurValue;
    Vector3 m_To = Vector3.zero;
    // Use this for initialization
    void Awake()
    {
        // Start scale captured once; the tween lerps from it to zero scale.
        m_From = transform.localScale;
        this.OnFinished = OnFinishTween;
    }

    void OnFinishTween()
    {
        // After a forward play shrinks x below 0.01 the object is hidden; a reverse play ends at
        // m_From, so it stays visible.
        if (m_CurValue.x < 0.01)
        {
            gameObject.SetActive(false);
        }
    }


    public override void PlayReverse()
    {
        // Reactivated first because components on an inactive object receive no updates, so the
        // reverse play could not run.
        gameObject.SetActive(true);
        base.PlayReverse();
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {

        m_CurValue = Vector3.Lerp(m_From, m_To, factor);
        transform.localScale = m_CurValue;

    }


}

public class GTweenMaterial : UITweener
{
    public Renderer render;

    public enum ModifyStyle
    {
        Number,
        Color,
        Vector2,
        Vector3
    }

    public ModifyStyle modifyStyle = ModifyStyle.Number;
    public string modifyName;
    int m_ModifyID;


    public float fromNumber;
    public float toNumber;
    public float valueNumber;

    public Color fromColor = Color.white;
    public Color toColor = Color.white;
    public Color valueColor = Color.white;

    /// <summary>
    /// True edits the shared asset, affecting every renderer that uses it; false edits this
    /// renderer's own instance.
    /// </summary>
    public bool sharedMateral = false;

    void Awake()
    {
        // modifyName is read only here, so changing it later has no effect.
        m_ModifyID = Shader.PropertyToID(modifyName);
        if (render == null)
        {
            render = GetComponent<Renderer>();
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {

        // The material is fetched again each update, so sharedMateral can be switched mid-tween.
        Material mat = sharedMateral ? render.sharedMaterial : render.material;
        switch (modifyStyle)
        {
            case ModifyStyle.Number:
                UpdateNumber(mat, factor, isFinished);
                break;
            case ModifyStyle.Color:
                UpdateColor(mat, factor, isFinished);
                break;
            case ModifyStyle.Vector2:

                break;
            case ModifyStyle.Vector3:

                break;
        }
    }

    void UpdateNumber(Material mat, float factor, bool isFinished)
    {
        if (mat.HasProperty(m_ModifyID))
        {
            valueNumber = fromNumber + (toNumber - fromNumber) * factor;
            mat.SetFloat(m_ModifyID, valueNumber);
        }
    }

    void UpdateColor(Material mat, float factor, bool isFinished)
    {
        if (mat.HasProperty(m_ModifyID))
        {
            // Lerps each channel: white to black at factor 0.25 gives 0.75 grey with alpha 1.
            valueColor = fromColor + (toColor - fromColor) * factor;
            mat.SetColor(m_ModifyID, valueColor);
        }
    }


}

/// <summary>
/// 粒子数量渐变
/// </summary>
public class GTweenParticle : UITweener
{
    [RangeAttribute(0f, 1)]
    public float fromNumber;
    [RangeAttribute(0f, 1)]
    public float toNumber;
    [HideInInspector]
    public float valueNumber;
    ParticleSystem[] m_Ps;
    int[] m_Counts;

    void Awake()
    {
        m_Ps = GetComponentsInChildren<ParticleSystem>();
        if (m_Ps == null)
        {
            Debug.LogError("can't find ParticleSystem in " + name);
        }
        int nCount = m_Ps.Length;

        m_Counts = new int[nCount];
        for (int i = 0; i < nCount; i++)
        {
            // The original cap of each system is the 100% baseline for SetPercent.
            m_Counts[i] = m_Ps[i].main.maxParticles;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {

        valueNumber = fromNumber + (toNumber - fromNumber) * factor;
        SetPercent(valueNumber);
    }

    void SetPercent(float p)
    {
        int nCount = m_Ps.Length;
        for (int i = 0; i < nCount; ++i)
        {
            ParticleSystem.MainModule main = m_Ps[i].main;
            // The cast truncates: a baseline of 50 at 0.35 gives 17.
            main.maxParticles = (int)(m_Counts[i] * p);
        }
    }


}


//涡流
public class GTweenVortex : UITweener
{

    public Material _Material;

    public float from;
    public float to;
    [HideInInspector]
    public float value;
    /// <summary>
    /// Packs the centre in x and y, the wave width in z and the amplitude in w.
    /// </summary>
    private Vector4 m_P1 = new Vector4(0.5f, 0.5f, 0, 0);
    public float amplitude = 0.1f;
    public float waveWidth = 0.1f;
    private int m_P1ID;
    private int m_OffsetID;

    void OnValidate()
    {
        // Inspector edits update m_P1 but do not reach the material until SetCenter runs.
        SetWave(waveWidth, amplitude);
    }
    void Awake()
    {
        m_P1ID = Shader.PropertyToID("_P1");
        m_OffsetID = Shader.PropertyToID("_Offset");
        SetWave(waveWidth, amplitude);
    }

    public void SetWave(float w, float a)
    {
        m_P1.z = w;
        m_P1.w = a;
    }

    public void SetCenter(float centerX, float centerY)
    {
        m_P1.x = centerX;
        m_P1.y = centerY;
        // Only SetCenter sends the vector, so SetWave alone changes nothing on screen until the
        // next SetCenter.
        _Material.SetVector(m_P1ID, m_P1);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, _Material);
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from + (to - from) * factor;
        // The offset is lerped from from to to, so the effect advances with the tween's progress.
        _Material.SetFloat(m_OffsetID, value);
    }
}

//水波
public class GTweenWave : UITweener
{


    public Material _Material;

    public float from;
    public float to;
    [HideInInspector]
    public float value;
    /// <summary>
    /// Same layout as the vortex: centre in x and y, width in z, amplitude in w, sent only by
    /// SetCenter.
    /// </summary>
    private Vector4 m_P1 = new Vector4(0.5f, 0.5f, 0, 0);
    public float amplitude = 0.03f;
    public float waveWidth = 16f;
    private int m_P1ID;
    private int m_OffsetID;

    void OnValidate()
    {
        SetWave(waveWidth, amplitude);
    }
    void Awake()
    {
        m_P1ID = Shader.PropertyToID("_P1");
        m_OffsetID = Shader.PropertyToID("_Offset");
        SetWave(waveWidth, amplitude);
    }

    public void SetWave(float w, float a)
    {
        m_P1.z = w;
        m_P1.w = a;
    }

    public void SetCenter(float centerX, float centerY)
    {
        m_P1.x = centerX;
        m_P1.y = centerY;
        _Material.SetVector(m_P1ID, m_P1);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, _Material);
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from + (to - from) * factor;
        // The lerped offset drives the wave's phase in the shader.
        _Material.SetFloat(m_OffsetID, value);
    }
}

//武器类:武器是独立的资源，在GRole上可以换武器
public class GWeapon : GBehaviour
{
    GRender m_GRender;
    GAnimator m_GAnimator;
    /// <summary>
    /// Materials added here are destroyed in Dispose, so the weapon owns them.
    /// </summary>
    List<Material> m_MatList = new List<Material>(1);
    List<Transform> m_ParentRoots = new List<Transform>(2);

    protected override void Awake()
    {
        m_GAnimator = new GAnimator(transform);
        // The renderer wrapper is built on the child returned by FindChild("Render").
        m_GRender = new GRender(FindChild("Render"));
    }

    public override void Dispose()
    {
        m_GAnimator.Dispose(); m_GAnimator = null;
        m_GRender.Dispose(); m_GRender = null;
        foreach (Material mat in m_MatList)
        {
            // DestroyImmediate frees each owned material at once instead of at the end of the
            // frame.
            DestroyImmediate(mat);
        }
        m_MatList.Clear();
        m_MatList = null;
        base.Dispose();
    }

    public void AddMaterial(Material mat)
    {
        m_MatList.Add(mat);
    }

    public void ChangeMaterial(int idx)
    {
        // An index at or past the count logs a warning and leaves the material unchanged.
        if (idx < m_MatList.Count)
        {
            m_GRender.ChangeMaterial(m_MatList[idx]);
        }
        else
        {
            Debug.LogWarning("Can't find material by index: " + idx);
        }
    }

    public void ChangeMaterialColor(int nameId, float r, float g, float b, float a)
    {
        m_GRender.ChangeMaterialColor(nameId, r, g, b, a);
    }

    public void GetMaterialColor(int nameId, out float r, out float g, out float b, out float a)
    {
        m_GRender.GetMaterialColor(nameId, out r, out g, out b, out a);
    }

    public void ResetMaterial()
    {
        m_GRender.ResetMaterial();
    }

    public void SetAnimInteger(int nameId, int value)
    {
        m_GAnimator.SetInteger(nameId, value);
    }

    public int GetAnimInteger(int nameId)
    {
        return m_GAnimator.GetInteger(nameId);
    }

    public void SetAnimSpeed(float s)
    {
        m_GAnimator.Speed = s;
    }

    public void SetRenderLayer(int layer)
    {
        m_GRender.transform.gameObject.layer = layer;
    }

    public void SetFrameEventCallback(LuaInterface.LuaFunction callback)
    {
        m_GAnimator.FrameEventCallback = callback;
    }

    /// <summary>
    /// 可能有多个父节点后续添加
    /// </summary>
    /// <param name="root"></param>
    public void AddParentRoot(Transform root)
    {
        if (root == null)
        {
            return;
        }
        // Null roots are skipped, so indices count only the non-null roots added.
        m_ParentRoots.Add(root);
    }

    /// <summary>
    /// 切换父节点
    /// </summary>
    /// <param name="index"></param>
    public void ChangeToRoot(int index)
    {
        if (index >= m_ParentRoots.Count)
        {
            return;
        }
        // With worldPositionStays false, the weapon keeps its local offset and snaps to the same
        // spot under the new root.
        transform.SetParent(m_ParentRoots[index], false);
    }

    public void PlayMaterialTween(bool stop)
    {
        GTweenMaterial tween = m_GRender.transform.GetComponent<GTweenMaterial>();
        if (tween != null)
        {
            if (stop)
            {
                tween.Stop();
            }
            else
            {
                // Resetting before playing restarts the tween from its beginning.
                tween.ResetToBeginning();
                tween.PlayForward();
            }
        }
    }
}

//可以跟随英雄，有点慢动作跟随的效果
public class GWingman : GAnimBehaviour
{
    private enum UPDATE_MODE
    {
        NONE,
        FOLLOW
    }

    public GRole m_Role;
    public float sqrDistance = 0.8f;
    public float height = 0.5f;
    public float t = 0.05f;
    public float rotSpeed = 15;
    private Vector3 m_DestPos;
    private UPDATE_MODE m_CurUpdateMode;
    /// <summary>
    /// Lets the sideways nudge happen only once per arrival; it is set again whenever the hero
    /// moves out of range.
    /// </summary>
    bool m_ChangeRot = true;

    protected override void Awake()
    {
        base.Awake();
        Init();
    }

    public override void Dispose()
    {
        base.Dispose();
        m_Role = null;
    }

    public void Follow(GRole role)
    {
        m_Role = role;
        if (role != null)
        {
            // A null role selects NONE, so UpdateFollow does not run without a role.
            m_CurUpdateMode = UPDATE_MODE.FOLLOW;
        }
        else
        {
            m_CurUpdateMode = UPDATE_MODE.NONE;
        }
    }

    protected override void Update()
    {
        base.Update();
        switch (m_CurUpdateMode)
        {
            case UPDATE_MODE.NONE:
                break;
            case UPDATE_MODE.FOLLOW:
                UpdateFollow();
                break;
        }
    }

    public void GetHeroPos(ref Vector3 pos)
    {
        pos = m_Role.GetRoot(5).position;
    }

    private void UpdateFollow()
    {

        Vector3 v = m_Role.GetRoot(5).position;
        v.y += height;

        Vector3 p = transform.position;
        float x = v.x - p.x;
        float z = v.z - p.z;
        float y = p.y - v.y;

        // Compares the squared 3D distance with sqrDistance; the 0.8 default is about 0.89 units.
        // The reversed sign of y does not matter once it is squared.
        if (x * x + z * z + y * y >= sqrDistance)
        {

            m_ChangeRot = true;
            m_DestPos = v;
            // The goal sits 0.2 above the hero point plus height.
            m_DestPos.y += 0.2f;

            RotateTowards2D(x, z, rotSpeed);
        }
        else if (m_ChangeRot)
        {
            m_ChangeRot = false;
            // Shifts the goal once along the camera's right axis by 0.1 to 0.5 units; the int
            // Range(0, 2) returns 0 or 1, so the sign factor is 1 or -1.
            m_DestPos += GCamera.battleCamera.transform.right * ((Random.Range(0.1f, 0.5f)) * (1 - (Random.Range(0, 2) * 2)));
        }



        // Covers fraction t of the gap each frame, giving the slow trailing motion.
        p = Vector3.Lerp(p, m_DestPos, t);
        transform.position = p;

    }

    /// <summary>
    /// 播放材质
    /// </summary>
    /// <param name="forward"></param>
    public void PlayMaterialTween(bool forward)
    {
        GTweenMaterial tween = m_GRender.transform.GetComponent<GTweenMaterial>();
        if (tween != null)
        {
            tween.Play(forward);
        }
    }
}
