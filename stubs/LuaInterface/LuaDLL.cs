// Stand-in for the Lua binding runtime's LuaDLL: the few Lua C API calls the generated wraps use,
// over KeraLua. Errors are never raised from here: the checks throw LuaException, and
// toluaL_exception / luaL_throw record the message for the dispatcher, which has Lua raise it.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

        public static LuaTypes lua_type(IntPtr L, int idx) => (LuaTypes)(int)Lua.FromIntPtr(L).Type(idx);

        public static void lua_pushboolean(IntPtr L, bool value) => Lua.FromIntPtr(L).PushBoolean(value);

        public static void lua_pushnumber(IntPtr L, double value) => Lua.FromIntPtr(L).PushNumber(value);

        public static void lua_pushinteger(IntPtr L, long value) => Lua.FromIntPtr(L).PushInteger(value);

        /// <summary>A null string is pushed as nil.</summary>
        public static void lua_pushstring(IntPtr L, string value) => ToLua.Push(L, value);

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (!lua.IsNumber(idx)) throw ToLua.ArgError(lua, st, idx, "number");
            return lua.ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.Type(idx) != LuaType.Boolean) throw ToLua.ArgError(lua, st, idx, "boolean");
            return lua.ToBoolean(idx);
        }

        /// <summary>Makes the running C# function fail with message; return its result.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            LuaState.pendingError = message;
            return 0;
        }

        /// <summary>Makes the running C# function fail with msg (e.Message when null); return its
        /// result from the wrap's catch.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            LuaState.pendingError = msg ?? e.Message;
            return 0;
        }
    }
}
