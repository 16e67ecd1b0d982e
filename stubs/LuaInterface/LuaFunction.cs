// Stand-in for the Lua binding runtime's LuaFunction (a Lua function held from C# through a
// registry reference) and the small reference base it shares with LuaTable.
using System;
using KeraLua;

namespace LuaInterface
{
    /// <summary>A Lua value kept alive from C# by a registry reference. A collected holder hands
    /// its reference back to its state, which frees it on the Lua thread at the next call in.</summary>
    public abstract class LuaRef
    {
        internal readonly int reference;
        internal readonly LuaState state;

        protected LuaRef(int reference, LuaState state)
        {
            this.reference = reference;
            this.state = state;
        }

        ~LuaRef()
        {
            if (state != null && reference > 0) state.ReleaseRef(reference);
        }

        internal void Push(Lua lua)
        {
            if (state == null || reference <= 0) lua.PushNil();
            else lua.RawGetInteger(LuaRegistry.Index, reference);
        }
    }

    public class LuaFunction : LuaRef
    {
        public LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>Runs the function with no arguments; a Lua error throws LuaException.</summary>
        public virtual void Call()
        {
            state.CallRef(reference, null, false);
        }

        /// <summary>Runs the function with the arguments pushed through ToLua.Push and returns its
        /// results converted (numbers as double, userdata as their object, nil as null).</summary>
        public virtual object[] Call(params object[] args)
        {
            return state.CallRef(reference, args, true);
        }
    }
}
