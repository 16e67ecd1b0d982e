/*
 * Tests of the example scene's components, run through the Scene base's Get, Frames and Lua
 * helpers. Each test reads a component from the scene and sets inputs. It then steps frames, often
 * with an explicit time step, and checks values that are traced from the step sizes. The Fact
 * methods fall into two groups: jobs, where a component does its main work, and rules, which cover
 * edge cases of tweens, lifetimes, pools, bars, pickups, flashes and pointers. Lua results are
 * read back from globals the callbacks set, so numbers arrive as doubles (7.0, not 7).
 */
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Issue 4: the components of the example scene do their jobs when driven by frame steps, and the
/// rules those jobs rest on (tween styles and delay, effect lifetime, pools, bars, pickups, flashes
/// and off-screen pointers) hold.
/// </summary>
public class ComponentTest : Scene
{
    /// <summary>
    /// Passes when actual lies in the closed range expected ± tolerance; the default of 0.001
    /// covers float rounding in accumulated frame time.
    /// </summary>
    static void Near(float expected, float actual, float tolerance = 1e-3f)
    {
        Assert.InRange(actual, expected - tolerance, expected + tolerance);
    }

    // Root objects the scene does not make Lua globals (the pointer node and its target).
    static GameObject Find(string name)
    {
        // Reads GameObject's private static list s_All by reflection and returns the first object
        // with the name, or null when none matches.
        FieldInfo all = typeof(GameObject).GetField("s_All", BindingFlags.NonPublic | BindingFlags.Static);
        return ((List<GameObject>)all.GetValue(null)).Find(go => go.name == name);
    }

    /// <summary>
    /// Runs the chunk and casts its first return value, so the chunk must end in "return
    /// function(...) ... end".
    /// </summary>
    LuaFunction Function(string chunk)
    {
        return (LuaFunction)Lua(chunk)[0];
    }

    // ---- jobs ----

    [Fact]
    public void StartBlurRunsFactorFromToOverDuration()
    {
        GTweenBlur blur = GCamera.battleCamera.GetComponent<GTweenBlur>();
        int factor = Shader.PropertyToID("_Factor");
        blur.from = 0.1f;
        blur.to = 0.5f;
        // With from 0.1, to 0.5, a 0.2 s duration and 0.05 s steps, each frame adds 0.4 × 0.05 /
        // 0.2 = 0.1. The factor therefore reads 0.2, 0.3, 0.4, then 0.5.
        Get<GCamera>("camera").StartBlur(0, 0, 5); // duration 0.2 s, centred on screen
        Assert.True(blur.enabled);
        Near(0.5f, blur._Material.GetFloat(Shader.PropertyToID("_StartX")));
        foreach (float expected in new[] { 0.2f, 0.3f, 0.4f, 0.5f })
        {
            Frames(1, 0.05f);
            Near(expected, blur._Material.GetFloat(factor));
        }
        // The fourth step reaches the end of the duration, which turns the component off.
        Assert.False(blur.enabled);
        // A new blur starts again from `from`.
        Get<GCamera>("camera").StartBlur(0, 0, 5);
        // Restarting resets the factor to `from` at once, before any frame runs.
        Near(0.1f, blur._Material.GetFloat(factor));
    }

    [Fact]
    public void DoorClosesToHiddenAndReopens()
    {
        GTweenDoor door = Get<GTweenDoor>("door");
        door.PlayForward();
        // Five 0.25 s steps give 1.25 s, past the close, so the scale ends at zero and the door
        // object is deactivated.
        Frames(5, 0.25f);
        Assert.Equal(Vector3.zero, door.transform.localScale);
        Assert.False(door.gameObject.activeSelf);

        // Reversing reactivates the door right away. Two 0.25 s steps then give half scale, and
        // three more bring it back to one.
        door.PlayReverse();
        Assert.True(door.gameObject.activeSelf);
        Frames(2, 0.25f);
        Near(0.5f, door.transform.localScale.x);
        Frames(3, 0.25f);
        Assert.Equal(Vector3.one, door.transform.localScale);
        Assert.True(door.gameObject.activeSelf);
    }

    [Fact]
    public void WeaponFrameEventReachesScript()
    {
        GWeapon weapon = Get<GWeapon>("weapon");
        weapon.SetFrameEventCallback(Function("return function(i) got = i end"));
        weapon.gameObject.SendMessage("OnFrameEvent", 7);
        Assert.Equal(7.0, lua["got"]);
    }

    [Fact]
    public void WingmanFollowsRoleAttachPoint()
    {
        GRole role = Get<GRole>("role");
        GWingman wingman = Get<GWingman>("wingman");
        role.transform.position = new Vector3(3, 0, 4);
        Vector3 goal = role.GetRoot(5).position + new Vector3(0, wingman.height, 0);
        float start = Vector3.Distance(wingman.transform.position, goal);
        wingman.Follow(role);
        Frames(10);
        Assert.True(Vector3.Distance(wingman.transform.position, goal) < start);
        Frames(80);
        Assert.True(Vector3.Distance(wingman.transform.position, goal) < Mathf.Sqrt(wingman.sqrDistance));
        // It turned on the ground plane to face the role.
        Near(Mathf.Atan2(3, 4) * Mathf.Rad2Deg, wingman.transform.eulerAngles.y, 0.5f);
    }

    [Fact]
    public void BattlePauseFreezesEffectCountdown()
    {
        GEffect effect = Get<GEffect>("effect");
        // The expected counts rest on the default frame step. Frames stepped while paused add
        // nothing, and only the third unpaused frame takes the countdown past 0.08 s.
        effect.SetLifeTime(0.08f);
        GBattle.pause = true;
        Frames(10);
        Assert.False(effect.IsFinish());
        GBattle.pause = false;
        Frames(2);
        Assert.False(effect.IsFinish());
        Frames(1);
        Assert.True(effect.IsFinish());
    }

    [Fact]
    public void DamageNumbersLandWhereBattleCameraProjectsAndRayReachesTarget()
    {
        // Each number is seen by the UI camera where the battle camera sees its world point.
        GDamageTextPanel panel = Get<GDamageTextPanel>("damagePanel");
        // The x and y of each point differ, so a projection that swapped or dropped an axis would
        // fail.
        Vector3[] points = { new Vector3(1, 1, 5), new Vector3(-2, 0.5f, 4), new Vector3(0, 2, 10) };
        for (int i = 0; i < points.Length; i++)
        {
            panel.Play(0, points[i].x, points[i].y, points[i].z, 1, 0);
            Vector3 expected = GCamera.battleCamera.WorldToScreenPoint(points[i]);
            Vector3 seen = ULGuideHelper.uiCamera.WorldToScreenPoint(panel.transform.FindChild(i.ToString()).position);
            Near(expected.x, seen.x, 0.01f);
            Near(expected.y, seen.y, 0.01f);
        }

        // The role faces +x; the beam stretches to a target 4 ahead and the hit lands on it.
        GRay ray = Get<GRay>("ray");
        GWingman target = Get<GWingman>("wingman");
        Get<GRole>("role").LookDir(1, 0);
        target.transform.position = ray.transform.position + new Vector3(4, 0, 0);
        ray.SetTarget(null);
        Assert.False(ray.hitNode.gameObject.activeSelf);
        ray.SetTarget(target);
        Assert.True(ray.hitNode.gameObject.activeSelf);
        Frames(1);
        // Only local z stretches, to the target's distance of 4.
        Assert.Equal(new Vector3(1, 1, 4), ray.transform.localScale);
        Assert.True(Vector3.Distance(target.transform.position, ray.hitNode.position) < 1e-3f);
    }

    // ---- rules ----

    [Fact]
    public void OnceTweenDisablesItselfAndFinishesOnceMayReplayFromCallback()
    {
        GTweenMaterial tween = Get<GTweenMaterial>("materialTween");
        int finished = 0;
        tween.OnFinished = () =>
        {
            // Replaying from inside the first finish callback must leave the tween enabled and
            // running. Only the second finish turns it off.
            if (++finished == 1)
            {
                tween.PlayReverse();
            }
        };
        tween.PlayForward();
        // 4 × 0.25 = 1.0 s reaches the forward end exactly.
        Frames(4, 0.25f);
        Assert.Equal(1, finished);
        Assert.Equal(1f, tween.valueNumber);
        Assert.True(tween.enabled);
        Frames(10, 0.25f);
        Assert.Equal(2, finished);
        Assert.False(tween.enabled);
        Assert.Equal(0f, tween.valueNumber);
    }

    [Fact]
    public void LoopTweenWrapsPastTheEnd()
    {
        GTweenMaterial tween = Get<GTweenMaterial>("materialTween");
        tween.style = UITweener.Style.Loop;
        tween.PlayForward();
        // 4 × 0.3 = 1.2 s; a loop wraps past 1 to 0.2.
        Frames(4, 0.3f);
        Near(0.2f, tween.tweenFactor);
        Assert.True(tween.enabled);
    }

    [Fact]
    public void PingPongTweenTurnsAtEitherEnd()
    {
        GTweenMaterial tween = Get<GTweenMaterial>("materialTween");
        tween.style = UITweener.Style.PingPong;
        tween.PlayForward();
        // 1.2 s overshoots 1 by 0.2, so the factor turns back to 0.8 and the direction flips to
        // Reverse.
        Frames(4, 0.3f);
        Near(0.8f, tween.tweenFactor);
        Assert.Equal(UITweener.Direction.Reverse, tween.direction);
        // Three more 0.3 s steps go 0.8 → -0.1, which reflects to 0.1 and flips the direction to
        // Forward.
        Frames(3, 0.3f);
        Near(0.1f, tween.tweenFactor);
        Assert.Equal(UITweener.Direction.Forward, tween.direction);
    }

    [Fact]
    public void TweenDelayHoldsThenMovesOnlyByTimePastIt()
    {
        GTweenMaterial tween = Get<GTweenMaterial>("materialTween");
        tween.delay = 0.5f;
        tween.PlayForward();
        // Two 0.2 s steps total 0.4 s, still inside the 0.5 s delay. The third step reaches 0.6 s,
        // and only the 0.1 s past the delay moves the factor.
        Frames(2, 0.2f);
        Assert.Equal(0f, tween.tweenFactor);
        Frames(1, 0.2f);
        Near(0.1f, tween.tweenFactor);
    }

    [Fact]
    public void ZeroLifeTimeNeverFinishes()
    {
        GEffect effect = Get<GEffect>("effect");
        Lua("effect.onFinish = function() finished = true end");
        effect.SetLifeTime(0);
        // A lifetime of zero means no countdown at all, so neither IsFinish nor onFinish ever
        // fires.
        Frames(30);
        Assert.False(effect.IsFinish());
        Assert.Null(lua["finished"]);
    }

    [Fact]
    public void DamagePoolReusesOldestAtCapAndNumbersHide()
    {
        GDamageTextPanel panel = Get<GDamageTextPanel>("damagePanel");
        for (int damage = 1; damage <= 4; damage++)
        {
            panel.Play(1, 0, 0, 5, damage, 0);
        }
        // Four numbers fill the cap, so the fifth reuses item "0" instead of adding a child. Item
        // "1" still shows the second damage, 2.
        panel.Play(1, 0, 0, 5, 123456, 0); // cap 4: wraps to the first item; 123456 reads "m"
        Assert.Equal(1 + 4, panel.transform.childCount); // Combo and four numbers
        Assert.Equal("m", panel.transform.FindChild("0/Anim/Font").GetComponent<Text>().text);
        Assert.Equal("2", panel.transform.FindChild("1/Anim/Font").GetComponent<Text>().text);

        GameObject first = panel.transform.FindChild("0").gameObject;
        // Five 0.1 s steps leave the reused number showing. By 0.7 s it has hidden.
        Frames(5, 0.1f);
        Assert.True(first.activeSelf);
        Frames(2, 0.1f);
        Assert.False(first.activeSelf);
    }

    [Fact]
    public void HpBarShowsAndHidesOnChangeIgnoringZeroMax()
    {
        GHpBar hpBar = Get<GHpBar>("hpBar");
        int fill = Shader.PropertyToID("_FillAmount");
        // A bar made and set in one frame keeps its first value.
        GHpBar made = Object.Instantiate(hpBar);
        // The copy is set before any frame runs, and its first value 25/100 = 0.25 must survive.
        made.SetHp(25, 100);
        Assert.Equal(0.25f, made.bar.material.GetFloat(fill));
        Frames(1);
        GameObject bar = hpBar.bar.gameObject;

        hpBar.SetHp(50, 100);
        Assert.True(bar.activeSelf);
        Assert.Equal(0.5f, hpBar.bar.material.GetFloat(fill));

        // A negative hp clamps to a fill of 0, which also hides the bar.
        hpBar.SetHp(-5, 100); // clamped to 0
        Assert.False(bar.activeSelf);
        Assert.Equal(0f, hpBar.bar.material.GetFloat(fill));

        // A max of zero is dropped whole; the bar and fill stay as they were.
        hpBar.SetHp(30, 0); // ignored
        Assert.False(bar.activeSelf);
        Assert.Equal(0f, hpBar.bar.material.GetFloat(fill));

        hpBar.SetHp(30, 100);
        Assert.True(bar.activeSelf);
    }

    [Fact]
    public void ItemFliesToRoleThenCallsBackOnce()
    {
        GItem item = Get<GItem>("item");
        GRole role = Get<GRole>("role");
        role.transform.position = new Vector3(2, 0, 1);
        item.Init(Function("return function() arrived = (arrived or 0) + 1 end"));
        item.StartFly(role);
        // The loop is capped at 300 frames so that a pickup which never arrives fails the assert
        // instead of hanging.
        for (int i = 0; i < 300 && lua["arrived"] == null; i++)
        {
            Frames(1);
        }
        // Extra frames after arrival would show up as a second callback.
        Frames(10);
        Assert.Equal(1.0, lua["arrived"]);
        // The expected landing is 0.5 above the role's position, within 0.2.
        Assert.True(Vector3.Distance(new Vector3(2, 0.5f, 1), item.transform.position) < 0.2f);
    }

    [Fact]
    public void ItemCallsBackOnceWhenRoleIsDisposed()
    {
        GItem item = Get<GItem>("item");
        GRole role = Get<GRole>("role");
        item.Init(Function("return function() arrived = (arrived or 0) + 1 end"));
        item.StartFly(role);
        // Destroyed before InitRole: OnDestroy still disposes it.
        Object.DestroyImmediate(role.gameObject);
        // Destroying the role must still call back exactly once.
        Frames(5);
        Assert.Equal(1.0, lua["arrived"]);
    }

    [Fact]
    public void ColorFlashTogglesBackToSourceAndStops()
    {
        GColorFlash flash = Get<GColorFlash>("flash");
        int color = Shader.PropertyToID("_Color");
        Color red = new Color(1, 0, 0, 1);
        flash.destColor = red;
        flash.AddFlash();
        Frames(1);
        // Reading material returns this renderer's own copy, the same object on each later read,
        // so the two asserts look at one material.
        Material mat = flash.GetComponent<SkinnedMeshRenderer>().material;
        Assert.Equal(red, mat.GetColor(color));
        // Four more frames bring the colour back to white, its source, and the flash turns itself
        // off.
        Frames(4);
        Assert.Equal(Color.white, mat.GetColor(color));
        Assert.False(flash.enabled);
    }

    [Fact]
    public void PointerDrawsArrowForUnseenTargetAndHidesItWhenSeen()
    {
        Transform pointer = Find("Pointer").transform;
        GameObject target = Find("Target");
        // With the target at x = 5 and the camera looking along +z, the arrow sits at the right
        // edge: half the screen width right of centre, with y at 0.
        target.transform.position = new Vector3(5, 0, 0); // yaw 90 from the camera: right edge, middle
        Frames(1);
        Assert.Equal(1, pointer.childCount);
        Transform arrow = pointer.GetChild(0);
        Assert.True(arrow.gameObject.activeSelf);
        Near(Screen.width * 0.5f, arrow.localPosition.x);
        Near(0, arrow.localPosition.y);

        target.SendMessage("OnBecameVisible");
        Frames(1);
        Assert.False(arrow.gameObject.activeSelf);

        target.SendMessage("OnBecameInvisible");
        Frames(1);
        Assert.True(arrow.gameObject.activeSelf);
        // Showing the arrow again reuses the one child rather than adding another.
        Assert.Equal(1, pointer.childCount);
    }

    [Fact]
    public void SecondFrameEventCallbackReplacesFirstAndDisposeUnhooks()
    {
        GWeapon weapon = Get<GWeapon>("weapon");
        weapon.SetFrameEventCallback(Function("return function(i) first = i end"));
        weapon.SetFrameEventCallback(Function("return function(i) second = i end"));
        weapon.gameObject.SendMessage("OnFrameEvent", 3);
        Assert.Null(lua["first"]);
        Assert.Equal(3.0, lua["second"]);

        weapon.Dispose();
        weapon.gameObject.SendMessage("OnFrameEvent", 4);
        // After Dispose the message no longer reaches Lua, so the global keeps 3.
        Assert.Equal(3.0, lua["second"]);
    }
}
