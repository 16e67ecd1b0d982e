/*
 * Checks the Lua bridge in both directions on a fresh Scene. Scripts call component methods,
 * fields and static members through their global names. Wrong calls come back as errors that pcall
 * can catch. Lua functions wrapped as delegates are invoked from C#, and a Lua error inside a
 * callback rises to C# as a LuaException. Handles that Lua drops stop keeping their C# objects
 * alive.
 */
using System;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>Scripts reach the first commit's wraps through LuaBinder, and C# reaches Lua.</summary>
public class LuaRuntimeTest : Scene
{
    [Fact]
    public void ScriptCallsFirstCommitWraps()
    {
        object[] r = Lua(@"
            effect:SetLifeTime(2)
            ray:SetLifeTime(1)
            role:InitRole(1, true)
            role:SearchPath(3, 0, 4)
            local x, y, z = role:MovePath(5)
            door.duration = 2
            card.onTriggerEnter = function(r) entered = r end
            return x, y, z, effect:IsFinish(), GCamera.battleCamera ~= nil, door.duration");
        // The three MovePath out values arrive as Lua multiple returns. Numbers come back as
        // doubles, so door.duration 2 is compared as 2.0; Round keeps float noise out of the
        // comparison.
        Assert.Equal(new object[] { 3.0, 0.0, 4.0, false, true, 2.0 }, Round(r));
        Assert.Equal(2f, Get<GTweenDoor>("door").duration);

        GRole role = Get<GRole>("role");
        // SendMessage stands in for a collision, passing the role's CharacterController. The
        // card's Lua handler must see that argument as equal to the role global.
        Get<GCard>("card").gameObject.SendMessage("OnTriggerEnter", role.GetComponent<CharacterController>());
        Assert.Equal(true, Lua("return entered == role")[0]);
    }

    [Fact]
    public void WrongCallsArePcallableErrors()
    {
        // Each wrong call runs inside pcall, so its message comes back as pcall's second result
        // and the chunk carries on. The last value checks that System.Action(nil) gives nil, while
        // System.Action() with no argument raises an error.
        object[] r = Lua(@"
            local _, count = pcall(function() effect:SetLifeTime() end)
            local _, kind = pcall(function() effect:SetLifeTime('soon') end)
            local _, nilSelf = pcall(function() return GEffect.autoClear end)
            local _, missing = pcall(function() effect.noSuchField = 1 end)
            local _, readOnly = pcall(function() door.direction = UITweener.Direction.Reverse end)
            local _, noFunction = pcall(function() return System.Action() end)
            return count, kind, nilSelf, missing, readOnly, noFunction, System.Action(nil) == nil");
        Assert.Contains("no overload for method takes '1' arguments", (string)r[0]);
        Assert.Contains("bad argument #2 (expected number, got string)", (string)r[1]);
        Assert.Contains("attempt to index autoClear on a nil value", (string)r[2]);
        Assert.Contains("noSuchField", (string)r[3]);
        Assert.Contains("direction", (string)r[4]);
        Assert.Contains("bad argument #1 (expected function, got no value)", (string)r[5]);
        Assert.Equal(true, r[6]);
    }

    [Fact]
    public void CharCrossesAsItsCode()
    {
        var validate = (UnityEngine.UI.InputField.OnValidateInput)Lua(@"
            return UnityEngine.UI.InputField.OnValidateInput(function(text, i, c) got = c return c + 1 end)")[0];
        // The char 'c' reaches Lua as its code 99. Lua returns 100, which converts back to 'd'.
        Assert.Equal('d', validate("ab", 2, 'c'));
        Assert.Equal(99.0, lua["got"]);
    }

    [Fact]
    public void CallbacksReachLuaWithTheirArguments()
    {
        Lua(@"
            effect.onFinish = function() finished = (finished or 0) + 1 end
            effect:SetLifeTime(0.1)
            weapon:SetFrameEventCallback(function(i) frameEvent = i end)
            holder = {}
            materialTween.OnFinished = System.Action(function(self) self.done = true end, holder)
            materialTween.duration = 0.1
            materialTween:PlayForward()");
        Get<GWeapon>("weapon").gameObject.SendMessage("OnFrameEvent", 7);
        // Six frames of 1/30 s make 0.2 s, past both the effect's 0.1 s lifetime and the tween's
        // 0.1 s duration.
        Frames(6);
        Assert.Equal(new object[] { 1.0, 7.0, true }, Lua("return finished, frameEvent, holder.done"));
    }

    [Fact]
    public void ErrorInsideCallbackThrowsToCSharp()
    {
        Lua("effect.onFinish = function() error('no target') end");
        // Finish is called directly from C#, so the onFinish error comes out of that call.
        LuaException e = Assert.Throws<LuaException>(() => Get<GEffect>("effect").Finish());
        Assert.Contains("no target", e.Message);
    }

    [Fact]
    public void CollectedHandlesReleaseTheirObjects()
    {
        // PushAndDrop is a separate method so that no local in this frame keeps data reachable.
        // Lua collects twice before the .NET collector and its finalizers run.
        WeakReference weak = PushAndDrop();
        Lua("collectgarbage() collectgarbage()");
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.False(weak.IsAlive);
    }

    WeakReference PushAndDrop()
    {
        object data = new object[] { 1 };
        lua["temp"] = data;
        Lua("temp = nil");
        return new WeakReference(data);
    }

    static object[] Round(object[] values)
    {
        return Array.ConvertAll(values, v => v is double d ? Math.Round(d, 3) : v);
    }
}
