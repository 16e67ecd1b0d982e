using System;
using LuaInterface;
using UnityEngine;
using Xunit;

// The engine's state is global, as the engine's is: no two tests may step it at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh world for each test: the example host's scene, built as the game's prefabs would be,
/// with a Lua state bound by LuaBinder and each component set as a Lua global.
/// </summary>
public abstract class Scene : IDisposable
{
    protected const float Dt = 1 / 30f;
    protected readonly LuaState lua;

    protected Scene()
    {
        EngineLoop.Reset();
        GBattle.pause = false;
        lua = new LuaState();
        LuaBinder.Bind(lua);
        Program.BuildScene(lua);
    }

    /// <summary>The component set as Lua global name.</summary>
    protected T Get<T>(string name)
    {
        return (T)lua[name];
    }

    protected void Frames(int count, float dt = Dt)
    {
        for (int i = 0; i < count; i++)
        {
            EngineLoop.Step(dt);
        }
    }

    protected object[] Lua(string chunk)
    {
        return lua.DoString(chunk);
    }

    public void Dispose()
    {
        lua.Dispose();
        EngineLoop.Reset();
    }
}
