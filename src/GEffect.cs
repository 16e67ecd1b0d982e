/*
 * Controls the particle systems of one effect, and optionally its Animators and Animations. It
 * plays, stops, pauses, sets speed, scales particle caps, sets sorting order, and runs an optional
 * lifetime. SetLifeTime starts playback and a countdown, and when the countdown goes below zero
 * Finish pauses the particles and calls the Lua onFinish. PAUSE_TIME is the sentinel meaning no
 * countdown is running.
 */
using UnityEngine;
using LuaInterface;

[DisallowMultipleComponent]
public class GEffect : GBehaviour
{
    private const float PAUSE_TIME = -100;
    public bool ctrlMaxPsCount = false;
    private ParticleSystem[] m_Ps;
    /// <summary>
    /// Each system's original maxParticles, captured in Awake so SetPercent always scales from the
    /// original value.
    /// </summary>
    private int[] m_Counts;

    public bool includeAnim = false;
    private Animator[] m_Animators;
    private Animation[] m_Animations;

    public LuaFunction onFinish = GEmptyLuaFunction.Instance;
    private float m_LifeTime = PAUSE_TIME;

	protected override void Awake ()
	{
		m_Ps = GetComponentsInChildren<ParticleSystem>();
		if ( m_Ps == null ) {
            Debug.LogError("can't find ParticleSystem in " + name);
        }
		
		if ( ctrlMaxPsCount ) {
			int count = m_Ps.Length;
			m_Counts = new int[count];
			for( int i = 0; i != count; ++i ){
				m_Counts[i] = m_Ps[i].main.maxParticles ;
			}
        }

        if (includeAnim)
        {
            m_Animators = GetComponentsInChildren<Animator>();
            m_Animations = GetComponentsInChildren<Animation>();
        }
		base.Awake();
    }

    public override void Dispose()
    {
        m_Ps = null;
        m_Animators = null;
        m_Animations = null;
        onFinish = null;
        m_LifeTime = PAUSE_TIME;

        base.Dispose();
    }
	
	protected override void Update()
	{
        // Both the global battle pause and autoClear false skip the countdown and base Update
        // entirely.
        if (GBattle.pause)
            return;

        if (autoClear == false)
            return;

		base.Update();

        if (m_LifeTime == PAUSE_TIME)
        {
            return;
        }

        // The countdown runs only while positive, and Finish fires only once it drops below zero.
        // A lifetime of exactly 0 neither counts down nor finishes.
        if (m_LifeTime > 0)
        {
            m_LifeTime -= Time.deltaTime;
        }
        if (m_LifeTime < 0)
        {
            Finish();
        }
	}

	/// <summary>
	/// if All particle System is finish after Update.
	/// </summary>
	/// <returns>
	/// <c>true</c> if this instance is finish; otherwise, <c>false</c>.
	/// </returns>
	public bool IsFinish()
	{
        // Also true before any SetLifeTime, since the sentinel is the initial value.
        return m_LifeTime == PAUSE_TIME;
	}

    public void Finish()
    {
        m_LifeTime = PAUSE_TIME;
        Pause();
        onFinish.Call();
    }

    public void SetLifeTime(float time)
    {
        m_LifeTime = time;
        Play();
    }
	/// <summary>
	/// Plays all particle System.
	/// </summary>
	public void Play()
	{
		foreach(ParticleSystem ps in m_Ps){
            // Plays each system on its own, without its children; every child system is already in
            // m_Ps.
            ps.Play(false);
		}
    }

    public void Stop()
    {
        foreach (ParticleSystem ps in m_Ps)
        {
            ps.Stop(false);
        }
    }

	public void Pause()
	{
		foreach(ParticleSystem ps in m_Ps){
			ps.Pause(false);
		}
    }

	public void Resume()
	{
       Play();
    }

    public void SetSimulateSpeed(float speed)
	{
        ParticleSystem.MainModule main;
        int count = m_Ps.Length;
        for (int i = 0; i != count; ++i)
        {
            main = m_Ps[i].main;
            main.simulationSpeed = speed;
        }
        if (includeAnim)
        {
            count = m_Animators.Length;
            for (int i = 0; i != count; ++i )
            {
                m_Animators[i].speed = speed;
            }
            count = m_Animations.Length;
            for (int i = 0; i != count; ++i )
            {
                // Adjusts only each Animation's default clip state.
                string name = m_Animations[i].clip.name;
                m_Animations[i][name].speed = speed;
            }
        }
	}
	
	public void SetPercent(float p)
	{
		if ( !ctrlMaxPsCount )
			return;
		int i = m_Ps.Length;
        ParticleSystem.MainModule main;
        while (i-- != 0)
        {
            main = m_Ps[i].main;
            // Truncates: an original cap of 1000 with p 0.25 gives 250. Has no effect unless
            // ctrlMaxPsCount was set before Awake.
            main.maxParticles = (int)(m_Counts[i] * p);
		}
	}

    public bool updateRotate = true;

    [HideInInspector]
    public bool autoClear = true;
    public void SetSortingOrder(int order)
    {
        int count = m_Ps.Length;
        for (int i = 0; i < count; ++i)
        {
            // Systems without a Renderer are skipped.
            var renderer = m_Ps[i].GetComponent<Renderer>();
            if (renderer != null)
            {
                renderer.sortingOrder = order;
            }
        }
    }
}
