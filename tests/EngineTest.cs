using System;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Issue 3: the components run on the stand-in engine. The camera rig, the role and the effect of
/// the example scene get their messages from frame steps, and the numeric rules the first commit
/// states in its comments hold through the components themselves.
/// </summary>
public class EngineTest : Scene
{
    GCamera Rig { get { return Get<GCamera>("camera"); } }
    GRole Role { get { return Get<GRole>("role"); } }

    static void Near(float expected, float actual, float tolerance = 1e-3f)
    {
        Assert.InRange(actual, expected - tolerance, expected + tolerance);
    }

    static void NearAngle(float expected, float actual)
    {
        float d = ((actual - expected) % 360 + 540) % 360 - 180;
        Near(0, d, 0.01f);
    }

    // ---- camera rig ----

    [Fact]
    public void CameraAwakeTakesTheRigsCamera()
    {
        Assert.Same(Rig.transform.FindChild("Anim/Camera").GetComponent<Camera>(), GCamera.battleCamera);
        Assert.Equal(FogMode.Linear, RenderSettings.fogMode);
    }

    [Fact]
    public void CameraUpdateEasesRigToItsHelper()
    {
        Rig.SetT(0.5f);
        Rig.SetFocus(0, 0, 10); // helper at (0, 0, 10 - 3.2)
        Frames(1);
        Near(3.4f, Rig.transform.position.z);
        Frames(1);
        Near(5.1f, Rig.transform.position.z);
    }

    [Fact]
    public void CameraLateUpdateCallsScript()
    {
        Lua("camera.onLateUpdate = function() n = (n or 0) + 1 end");
        Frames(3);
        Assert.Equal(3.0, lua["n"]);
    }

    [Fact]
    public void PausedRigHoldsStillButLateUpdateRuns()
    {
        Lua("camera.onLateUpdate = function() n = (n or 0) + 1 end");
        Rig.pause = true;
        Rig.SetFocus(0, 0, 10);
        Frames(2);
        Assert.Equal(Vector3.zero, Rig.transform.position);
        Assert.Equal(2.0, lua["n"]);
    }

    [Fact]
    public void SetFocusPlacesRigDistanceBehindFocus()
    {
        Rig.transform.position = new Vector3(0, 0, -5);
        Rig.SetFocus(0, 0, 0);
        Rig.GotoDestination();
        Vector3 p = Rig.transform.position;
        Near(0, p.x);
        Near(0, p.y);
        Near(-3.2f, p.z);
        NearAngle(0, Rig.transform.eulerAngles.y);
    }

    [Theory]
    [InlineData(50, 30)]   // past the right edge: turns r - angleFar
    [InlineData(300, 320)] // past the left edge: turns r - 360 + angleFar = -40
    [InlineData(10, 0)]    // inside angleFar: nothing moves
    public void SetFarTurnsJustEnoughToKeepTargetInsideAngleFar(float targetYaw, float rigYaw)
    {
        Assert.Equal(20, Rig.angleFar);
        float rad = targetYaw * Mathf.Deg2Rad;
        Rig.SetFar(5 * Mathf.Sin(rad), 0, 5 * Mathf.Cos(rad));
        Rig.GotoDestination();
        NearAngle(rigYaw, Rig.transform.eulerAngles.y);
    }

    // ---- role ----

    [Fact]
    public void RoleAwakeHooksSeekerToPathCallback()
    {
        Role.onPathComplete = (LuaFunction)Lua("return function() done = (done or 0) + 1 end")[0];
        Role.SearchPath(1, 0, 1);
        Assert.Equal(1.0, lua["done"]);
    }

    // Walks the role to (x, 0, z) until MovePath gives no motion, then checks where it stands.
    void Walk(float tx, float tz)
    {
        Role.SearchPath(tx, 0, tz);
        float x = 1, y, z = 1;
        int frames = 0;
        while ((x != 0 || z != 0) && frames++ < 200)
        {
            Frames(1);
            // 4 units/s never lands exactly on the target, so only the 0.5 stop rule ends it.
            Role.MovePath(4, out x, out y, out z);
        }
        Assert.True(frames < 200, "the role never stopped");
        Vector3 p = Role.transform.position;
        Near(tx, p.x, 0.5f);
        Near(tz, p.z, 0.5f);
    }

    [Fact]
    public void RoleWalksPathToTarget()
    {
        Role.InitRole(1, true);
        Walk(4, 3);
        // Diagonal motion turns the role to face along the path.
        NearAngle(Mathf.Atan2(4, 3) * Mathf.Rad2Deg, Role.transform.eulerAngles.y);
    }

    [Fact]
    public void RoleWalkingAlongAnAxisTurnsToIt()
    {
        Role.InitRole(1, true);
        Walk(3, 4);
        Walk(Role.transform.position.x + 3, Role.transform.position.z); // due +x
        NearAngle(90, Role.transform.eulerAngles.y);
        // Standing at the last waypoint keeps that facing.
        float x, y, z;
        Role.MovePath(4, out x, out y, out z);
        NearAngle(90, Role.transform.eulerAngles.y);
        Walk(Role.transform.position.x, Role.transform.position.z - 3); // due -z
        NearAngle(180, Role.transform.eulerAngles.y);
    }

    [Fact]
    public void MovePathWithoutPathStandsStill()
    {
        Role.InitRole(1, true);
        Frames(1);
        float x, y, z;
        Role.MovePath(3, out x, out y, out z);
        Assert.Equal(0f, x);
        Assert.Equal(0f, z);
        Assert.Equal(Vector3.zero, Role.transform.position);
    }

    // ---- effect ----

    [Fact]
    public void EffectUpdateCountsDownLifetimeAndFinishesOnce()
    {
        GEffect effect = Get<GEffect>("effect");
        ParticleSystem sparks = effect.GetComponentInChildren<ParticleSystem>();
        Lua("effect.onFinish = function() finished = (finished or 0) + 1 end");
        effect.SetLifeTime(0.08f);
        Assert.True(sparks.isPlaying);
        Frames(2);
        Assert.False(effect.IsFinish());
        Frames(1);
        Assert.True(effect.IsFinish());
        Assert.True(sparks.isPaused);
        Frames(5);
        Assert.Equal(1.0, lua["finished"]);
    }
}
