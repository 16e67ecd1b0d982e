using UnityEngine;

/// <summary>
/// Base of the tweens. Each frame while enabled it moves tweenFactor (0..1) by amountPerDelta *
/// delta time after an initial delay, shapes it by method, steeperCurves and animationCurve, and
/// hands the result to OnUpdate. A tween played Once disables itself at its end and calls
/// OnFinished; Loop and PingPong run until stopped.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    /// <summary>
    /// Called when a Once tween reaches its end, after the last sample and after the tween has
    /// disabled itself, so the callback may play it again.
    /// </summary>
    public System.Action OnFinished;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    /// <summary>
    /// The shaped factor is fed through this curve; the default runs straight from 0 to 1.
    /// </summary>
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
    /// <summary>
    /// When set, the tween runs on Time.unscaledDeltaTime and ignores Time.timeScale.
    /// </summary>
    public bool ignoreTimeScale = true;
    /// <summary>
    /// Seconds waited after the tween is started (or reset) before the factor moves.
    /// </summary>
    public float delay = 0f;
    /// <summary>
    /// Seconds from one end to the other; 0 finishes in one frame.
    /// </summary>
    public float duration = 1f;
    /// <summary>
    /// Squares the ease of EaseIn, EaseOut and EaseInOut, making it sharper.
    /// </summary>
    public bool steeperCurves = false;
    public int tweenGroup = 0;
    public bool startFromFrom = false;

    private float m_Factor = 0f;
    private Direction m_Direction = Direction.Forward;
    private bool m_Started = false;
    private float m_DelayLeft = 0f;

    /// <summary>
    /// The unshaped position of the tween, clamped to 0..1.
    /// </summary>
    public float tweenFactor
    {
        get { return m_Factor; }
        set { m_Factor = Mathf.Clamp01(value); }
    }

    /// <summary>
    /// Factor change per second: 1 / duration (1000 for duration 0), negative when reversed.
    /// </summary>
    public float amountPerDelta
    {
        get
        {
            float amount = duration > 0f ? 1f / duration : 1000f;
            return m_Direction == Direction.Reverse ? -amount : amount;
        }
    }

    /// <summary>
    /// Forward or Reverse: the way the factor is moving.
    /// </summary>
    public Direction direction
    {
        get { return m_Direction; }
    }

    /// <summary>
    /// Samples the current factor so the tween shows its beginning from the first frame.
    /// </summary>
    protected virtual void Start()
    {
        Sample(m_Factor, false);
    }

    protected void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;

        // The delay is armed on the first tick after a start or reset.
        if (!m_Started)
        {
            m_Started = true;
            m_DelayLeft = delay;
        }
        if (m_DelayLeft > 0f)
        {
            m_DelayLeft -= delta;
            if (m_DelayLeft > 0f)
            {
                return;
            }
            // Only the part of this frame past the delay moves the factor.
            delta = -m_DelayLeft;
            m_DelayLeft = 0f;
        }

        m_Factor += amountPerDelta * delta;

        if (style == Style.Loop)
        {
            // Wraps around, so 1.1 continues at 0.1 and, reversed, -0.1 continues at 0.9.
            if (m_Factor > 1f || m_Factor < 0f)
            {
                m_Factor -= Mathf.Floor(m_Factor);
            }
        }
        else if (style == Style.PingPong)
        {
            // Bounces off either end and turns around.
            if (m_Factor > 1f)
            {
                m_Factor = 2f - m_Factor;
                m_Direction = Direction.Reverse;
            }
            else if (m_Factor < 0f)
            {
                m_Factor = -m_Factor;
                m_Direction = Direction.Forward;
            }
            m_Factor = Mathf.Clamp01(m_Factor);
        }
        else
        {
            bool finished = m_Direction == Direction.Reverse ? m_Factor <= 0f : m_Factor >= 1f;
            m_Factor = Mathf.Clamp01(m_Factor);
            if (finished)
            {
                Sample(m_Factor, true);
                enabled = false;
                if (OnFinished != null)
                {
                    OnFinished();
                }
                return;
            }
        }

        Sample(m_Factor, false);
    }

    /// <summary>
    /// Shapes factor by method, steeperCurves and animationCurve and passes it to OnUpdate.
    /// </summary>
    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn:
                val = 1f - Mathf.Cos(val * Mathf.PI * 0.5f);
                if (steeperCurves)
                {
                    val = val * val;
                }
                break;
            case Method.EaseOut:
                val = Mathf.Sin(val * Mathf.PI * 0.5f);
                if (steeperCurves)
                {
                    val = 1f - (1f - val) * (1f - val);
                }
                break;
            case Method.EaseInOut:
                val = (1f - Mathf.Cos(val * Mathf.PI)) * 0.5f;
                if (steeperCurves)
                {
                    // Squares each half toward its own end.
                    if (val < 0.5f)
                    {
                        val = 2f * val * val;
                    }
                    else
                    {
                        val = 1f - 2f * (1f - val) * (1f - val);
                    }
                }
                break;
            case Method.BounceIn:
                val = 1f - Bounce(1f - val);
                break;
            case Method.BounceOut:
                val = Bounce(val);
                break;
        }
        if (animationCurve != null)
        {
            val = animationCurve.Evaluate(val);
        }
        OnUpdate(val, isFinished);
    }

    /// <summary>
    /// Rises to 1 with three shrinking bounces at the end.
    /// </summary>
    private static float Bounce(float val)
    {
        const float k = 7.5625f;
        if (val < 1f / 2.75f)
        {
            return k * val * val;
        }
        if (val < 2f / 2.75f)
        {
            val -= 1.5f / 2.75f;
            return k * val * val + 0.75f;
        }
        if (val < 2.5f / 2.75f)
        {
            val -= 2.25f / 2.75f;
            return k * val * val + 0.9375f;
        }
        val -= 2.625f / 2.75f;
        return k * val * val + 0.984375f;
    }

    /// <summary>
    /// Runs the tween toward 1 (forward) or 0 (reverse) from the current factor. A disabled tween
    /// is enabled and waits its delay again.
    /// </summary>
    public void Play(bool forward)
    {
        m_Direction = forward ? Direction.Forward : Direction.Reverse;
        if (!enabled)
        {
            m_Started = false;
            enabled = true;
        }
    }

    public void PlayForward()
    {
        Play(true);
    }

    public virtual void PlayReverse()
    {
        Play(false);
    }

    /// <summary>
    /// Stops where it is, without finishing or calling OnFinished.
    /// </summary>
    public void Stop()
    {
        enabled = false;
    }

    /// <summary>
    /// Plays the tween the other way from where it is.
    /// </summary>
    public void Toggle()
    {
        Play(m_Direction == Direction.Reverse);
    }

    /// <summary>
    /// Puts the factor back at the start of the current direction (0 forward, 1 reverse), samples
    /// it and re-arms the delay.
    /// </summary>
    public void ResetToBeginning()
    {
        ResetTo(m_Direction == Direction.Reverse ? 1f : 0f);
    }

    /// <summary>
    /// Puts the factor at the given value (clamped to 0..1), samples it and re-arms the delay.
    /// </summary>
    public void ResetTo(float factor)
    {
        m_Started = false;
        tweenFactor = factor;
        Sample(m_Factor, false);
    }

    public virtual void SetStartToCurrentValue()
    {
    }

    public virtual void SetEndToCurrentValue()
    {
    }

    /// <summary>
    /// The object's path from its root, names joined by "/", for example "Root/Panel/Button".
    /// </summary>
    public static string GetHierarchy(GameObject obj)
    {
        if (obj == null)
        {
            return string.Empty;
        }
        string path = obj.name;
        Transform t = obj.transform.parent;
        while (t != null)
        {
            path = t.name + "/" + path;
            t = t.parent;
        }
        return path;
    }

    /// <summary>
    /// Applies the shaped factor (0 at the start, 1 at the end) to whatever the subclass animates.
    /// </summary>
    protected abstract void OnUpdate(float factor, bool isFinished);
}
