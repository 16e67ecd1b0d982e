// Stand-in for the Lua binding runtime's ToLua helper: argument checks and conversions between
// C# values and the Lua stack used by the generated wraps. Checks throw LuaException, which the
// wrap's catch hands to LuaDLL.toluaL_exception.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = Lua.FromIntPtr(L).GetTop();
            if (n != count) throw new LuaException($"no overload for method takes '{n}' arguments");
        }

        /// <summary>nil gives null; otherwise the userdata's object must be a t.</summary>
        public static object CheckObject(IntPtr L, int idx, Type t)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.IsNoneOrNil(idx)) return null;
            object o = st.GetObject(lua, idx);
            if (o != null && t.IsInstanceOfType(o)) return o;
            throw ArgError(lua, st, idx, LuaState.TypeName(t));
        }

        /// <summary>As CheckObject, and a destroyed engine object comes back as null.</summary>
        public static object CheckUnityObject(IntPtr L, int idx, Type t)
        {
            object o = CheckObject(L, idx, t);
            return o is UnityEngine.Object u && u == null ? null : o;
        }

        public static object ToObject(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            return st.GetObject(lua, idx);
        }

        public static void Push(IntPtr L, object o)
        {
            Lua lua = Lua.FromIntPtr(L);
            switch (o)
            {
                case null: lua.PushNil(); break;
                case bool b: lua.PushBoolean(b); break;
                case string s: lua.PushString(s); break;
                case LuaRef r: r.Push(lua); break;
                case UnityEngine.Object u: Push(L, u); break;
                case UnityEngine.Color c: Push(L, c); break;
                case UnityEngine.Vector3 v: Push(L, v); break;
                case Enum _: PushObject(L, o); break;
                case char _: case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _:
                    lua.PushInteger(Convert.ToInt64(o));
                    break;
                case float _: case double _: case decimal _: case ulong _:
                    lua.PushNumber(Convert.ToDouble(o));
                    break;
                default: PushObject(L, o); break;
            }
        }

        /// <summary>A destroyed or null engine object reaches Lua as nil.</summary>
        public static void Push(IntPtr L, UnityEngine.Object o)
        {
            if (o == null) Lua.FromIntPtr(L).PushNil();
            else PushObject(L, o);
        }

        /// <summary>A userdata with the enum type's class metatable; one per value while alive,
        /// so the same value compares equal in Lua.</summary>
        public static void Push(IntPtr L, Enum e) => PushObject(L, e);


        public static void Push(IntPtr L, Delegate d) => PushObject(L, d);

        public static void Push(IntPtr L, LuaFunction f)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (f == null) lua.PushNil();
            else f.Push(lua);
        }

        /// <summary>A table {r, g, b, a}; ToColor reads it back.</summary>
        public static void Push(IntPtr L, UnityEngine.Color c)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.CreateTable(0, 4);
            SetNumber(lua, "r", c.r);
            SetNumber(lua, "g", c.g);
            SetNumber(lua, "b", c.b);
            SetNumber(lua, "a", c.a);
        }

        /// <summary>A table {x, y, z}; ToVector3 reads it back.</summary>
        public static void Push(IntPtr L, UnityEngine.Vector3 v)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.CreateTable(0, 3);
            SetNumber(lua, "x", v.x);
            SetNumber(lua, "y", v.y);
            SetNumber(lua, "z", v.z);
        }

        /// <summary>The object itself as a userdata with its nearest registered class's metatable.</summary>
        public static void PushObject(IntPtr L, object o)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (o == null) lua.PushNil();
            else st.PushObject(lua, o);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.IsNil(idx)) return null; // a missing argument fails below
            if (lua.Type(idx) != LuaType.Function) throw ArgError(lua, st, idx, "function");
            lua.PushCopy(idx);
            return new LuaFunction(lua.Ref(LuaRegistry.Index), st);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int idx) =>
            Lua.FromIntPtr(L).Type(idx) == LuaType.Function ? CheckLuaFunction(L, idx) : null;

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.IsNoneOrNil(idx)) return null;
            if (lua.Type(idx) != LuaType.Table) throw ArgError(lua, st, idx, "table");
            lua.PushCopy(idx);
            return new LuaTable(lua.Ref(LuaRegistry.Index), st);
        }

        /// <summary>A string or number as a string; nil gives null.</summary>
        public static string CheckString(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            LuaType t = lua.Type(idx);
            if (t == LuaType.String || t == LuaType.Number) return lua.ToString(idx, false);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            throw ArgError(lua, st, idx, "string");
        }

        public static UnityEngine.Color ToColor(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.Type(idx) != LuaType.Table) throw ArgError(lua, st, idx, "UnityEngine.Color");
            idx = lua.AbsIndex(idx);
            return new UnityEngine.Color(GetNumber(lua, idx, "r", 0), GetNumber(lua, idx, "g", 0),
                GetNumber(lua, idx, "b", 0), GetNumber(lua, idx, "a", 1));
        }

        public static UnityEngine.Vector3 ToVector3(IntPtr L, int idx)
        {
            LuaState st = LuaState.Of(L, out Lua lua);
            if (lua.Type(idx) != LuaType.Table) throw ArgError(lua, st, idx, "UnityEngine.Vector3");
            idx = lua.AbsIndex(idx);
            return new UnityEngine.Vector3(GetNumber(lua, idx, "x", 0), GetNumber(lua, idx, "y", 0), GetNumber(lua, idx, "z", 0));
        }

        /// <summary>The __tostring the wraps register: the object's ToString(), "null" when
        /// destroyed.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            bool gone = o == null || (o is UnityEngine.Object u && u == null);
            Lua.FromIntPtr(L).PushString(gone ? "null" : o.ToString());
            return 1;
        }

        /// <summary>Any Lua value as C#: number → double, userdata → its object, function →
        /// LuaFunction, table → LuaTable, nil → null.</summary>
        internal static object ToAny(Lua lua, LuaState st, int idx)
        {
            switch (lua.Type(idx))
            {
                case LuaType.Boolean: return lua.ToBoolean(idx);
                case LuaType.Number: return lua.ToNumber(idx);
                case LuaType.String: return lua.ToString(idx, false);
                case LuaType.UserData: return st.GetObject(lua, idx);
                case LuaType.Function:
                    lua.PushCopy(idx);
                    return new LuaFunction(lua.Ref(LuaRegistry.Index), st);
                case LuaType.Table:
                    lua.PushCopy(idx);
                    return new LuaTable(lua.Ref(LuaRegistry.Index), st);
                default: return null;
            }
        }

        internal static LuaException ArgError(Lua lua, LuaState st, int idx, string expected)
        {
            object o = st.GetObject(lua, idx);
            string got = o != null ? LuaState.TypeName(o.GetType()) : lua.TypeName(lua.Type(idx));
            return new LuaException($"bad argument #{idx} (expected {expected}, got {got})");
        }

        static void SetNumber(Lua lua, string key, double value)
        {
            lua.PushString(key);
            lua.PushNumber(value);
            lua.RawSet(-3);
        }

        static float GetNumber(Lua lua, int table, string key, float fallback)
        {
            lua.PushString(key);
            lua.RawGet(table);
            float v = lua.IsNumber(-1) ? (float)lua.ToNumber(-1) : fallback;
            lua.Pop(1);
            return v;
        }
    }
}
