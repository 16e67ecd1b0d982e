// Stand-in for the Lua binding runtime's LuaState: one Lua 5.4 state (through KeraLua) with the
// registration calls the generated wraps make (modules, classes, functions, fields) and the calls
// a host needs to run scripts. C# functions reach Lua through one dispatcher and a Lua-side
// trampoline, so errors are raised by Lua's own error() and never longjmp over managed frames.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Lua side of the binding: module stack, class records, lookups through base classes and
        // the trampoline that turns the dispatcher's error marker into a Lua error.
        const string Bootstrap = @"
local ERR, gc, tostr = ...
local classes, stack, cur, B = {}, {}, nil, {}
local fixed = { __index = true, __newindex = true, __gc = true, __name = true, __csobj = true }

local function post(...)
    if ... == ERR then error((select(2, ...)), 2) end
    return ...
end
local function wrap(cf)
    return function(...) return post(cf(...)) end
end
local deftostring = wrap(tostr)

local function lookup(rec, key)
    local c = rec
    repeat
        local f = c.funcs[key]
        if f ~= nil then return f end
        local v = c.vars[key]
        if v ~= nil then return nil, v end
        c = c.base
    until c == nil
end

-- Levels: 1 is get/set, 2 the metamethod, 3 the script that indexed.
local function get(rec, self, key)
    local f, v = lookup(rec, key)
    if v == nil then return f end
    if v.get == nil then error(('property \'%s\' of %s is write-only'):format(tostring(key), rec.name), 3) end
    local r, msg = v.get(self)
    if r == ERR then error(msg, 3) end
    return r
end

local function set(rec, self, key, val)
    local _, v = lookup(rec, key)
    if v == nil then return false end
    if v.set == nil then error(('property \'%s\' of %s is read-only'):format(tostring(key), rec.name), 3) end
    local r, msg = v.set(self, val)
    if r == ERR then error(msg, 3) end
    return true
end

local function newrec(id, name)
    local rec = classes[id] or { mt = {} }
    rec.name, rec.funcs, rec.vars, rec.meta = name, {}, {}, {}
    local mt = rec.mt
    mt.__index = function(o, k) local r = get(rec, o, k) return r end
    mt.__newindex = function(o, k, v)
        if not set(rec, o, k, v) then
            error(('field or property \'%s\' does not exist in %s'):format(tostring(k), rec.name), 2)
        end
    end
    mt.__gc, mt.__name, mt.__csobj = gc, name, true
    mt.__tostring = mt.__tostring or deftostring
    classes[id] = rec
    return rec
end

function B.beginmodule(name)
    local t = _G
    if name ~= nil then
        local parent = stack[#stack] or _G
        t = rawget(parent, name)
        if type(t) ~= 'table' then t = {}; rawset(parent, name, t) end
    end
    stack[#stack + 1] = t
end

function B.endmodule() stack[#stack] = nil end

function B.beginclass(id, name, fullname)
    local parent = stack[#stack] or _G
    local cls = rawget(parent, name)
    if type(cls) ~= 'table' then cls = {}; rawset(parent, name, cls) end
    local rec = newrec(id, fullname)
    setmetatable(cls, {
        __index = function(t, k) local r = get(rec, t, k) return r end,
        __newindex = function(t, k, v) if not set(rec, t, k, v) then rawset(t, k, v) end end,
    })
    cur = rec
    return rec.mt
end

function B.endclass() cur = nil end

function B.regfunction(name, cf)
    local f = wrap(cf)
    if cur == nil then rawset(stack[#stack] or _G, name, f)
    elseif name:sub(1, 2) == '__' and not fixed[name] then cur.meta[name] = f
    else cur.funcs[name] = f end
end

function B.regvar(name, g, s)
    if cur == nil then error('RegVar ' .. name .. ' outside BeginClass/EndClass') end
    cur.vars[name] = { get = g, set = s }
end

-- bases: class id -> id of the nearest registered base. Metamethods not registered on a class
-- come from its nearest base that has them.
function B.link(bases)
    for id, rec in pairs(classes) do rec.base = classes[bases[id]] end
    for _, rec in pairs(classes) do
        local mt = rec.mt
        for k in pairs(mt) do if not fixed[k] then mt[k] = nil end end
        local c = rec
        while c ~= nil do
            for k, f in pairs(c.meta) do if mt[k] == nil then mt[k] = f end end
            c = c.base
        end
        if mt.__tostring == nil then mt.__tostring = deftostring end
    end
end

return B, newrec(0, 'object').mt, setmetatable({}, { __mode = 'v' })
";

        // A failing C# function returns (ErrTag, message); the trampoline raises the message.
        internal static readonly IntPtr ErrTag = new IntPtr(0x4C7545);
        // Set by toluaL_exception / luaL_throw during a C# function, read by Dispatch after it.
        [ThreadStatic] internal static string pendingError;
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        // Native code holds pointers to these two; the static fields keep the delegates alive.
        static readonly KeraLua.LuaFunction dispatchFn = Dispatch;
        static readonly KeraLua.LuaFunction collectFn = Collect;

        internal Lua lua;
        readonly IntPtr handle;
        readonly int helpersRef, uboxRef;
        readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> slotOf = new Dictionary<object, int>(new SlotComparer());
        readonly Dictionary<Type, int> classIds = new Dictionary<Type, int>();
        readonly List<Type> declaredBases = new List<Type> { null };
        readonly List<int> metatableRefs = new List<int>();
        readonly Dictionary<Type, int> metatableOf = new Dictionary<Type, int>();
        readonly ConcurrentQueue<int> deadRefs = new ConcurrentQueue<int>();
        bool relink = true;

        /// <summary>Creates a Lua state with the standard libraries open.</summary>
        public LuaState()
        {
            lua = new Lua(true);
            handle = lua.Handle;
            states[handle] = this;
            Check(lua.LoadString(Bootstrap, "@luabind"));
            lua.PushLightUserData(ErrTag);
            lua.PushCFunction(collectFn);
            PushFunction(ToLua.op_ToString);
            Check(lua.PCall(3, 3, 0));
            uboxRef = lua.Ref(LuaRegistry.Index);
            metatableRefs.Add(lua.Ref(LuaRegistry.Index));
            helpersRef = lua.Ref(LuaRegistry.Index);
        }

        public void BeginModule(string name)
        {
            Helper("beginmodule");
            ToLua.Push(handle, name);
            Run(1, 0);
        }

        public void EndModule()
        {
            Helper("endmodule");
            Run(0, 0);
        }

        /// <summary>
        /// This stub returns nothing, whereas the runtime's BeginClass returns the registry
        /// reference of the class metatable as an int.
        /// </summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (!classIds.TryGetValue(t, out int id))
            {
                id = declaredBases.Count;
                classIds[t] = id;
                declaredBases.Add(baseType);
                metatableRefs.Add(0);
            }
            declaredBases[id] = baseType;
            Helper("beginclass");
            lua.PushInteger(id);
            lua.PushString(name ?? LuaName(t));
            lua.PushString(TypeName(t));
            Run(3, 1);
            if (metatableRefs[id] == 0) metatableRefs[id] = lua.Ref(LuaRegistry.Index);
            else lua.Pop(1);
            metatableOf.Clear();
            relink = true;
        }

        public void EndClass()
        {
            Helper("endclass");
            Run(0, 0);
        }

        /// <summary>A function of the open class (a metamethod when named "__..."), or of the open
        /// module outside a class.</summary>
        public void RegFunction(string name, LuaCSFunction fn)
        {
            Helper("regfunction");
            lua.PushString(name);
            PushFunction(fn);
            Run(2, 0);
        }

        /// <summary>A field of the open class: getter(obj) and setter(obj, value); on the class
        /// table they get the table as obj. A null setter makes it read-only.</summary>
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            Helper("regvar");
            lua.PushString(name);
            PushFunction(get);
            PushFunction(set);
            Run(3, 0);
        }

        /// <summary>Runs a chunk and returns its results; a Lua error throws LuaException.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            EnsureLinked();
            int top = lua.GetTop();
            return Execute(lua.LoadString(chunk, "@" + chunkName), top);
        }

        public object[] DoFile(string path)
        {
            EnsureLinked();
            int top = lua.GetTop();
            return Execute(lua.LoadFile(path), top);
        }

        /// <summary>The function at a global name (dots walk into tables), or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    return null;
                }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            if (lua.Type(-1) != LuaType.Function)
            {
                lua.Pop(1);
                return null;
            }
            return new LuaFunction(lua.Ref(LuaRegistry.Index), this);
        }

        /// <summary>A global: set through ToLua.Push, read back converted.</summary>
        public object this[string name]
        {
            get
            {
                lua.PushGlobalTable();
                lua.PushString(name);
                lua.RawGet(-2);
                object o = ToLua.ToAny(lua, this, -1);
                lua.Pop(2);
                return o;
            }
            set { SetGlobal(name, value); }
        }

        public void SetGlobal(string name, object value)
        {
            lua.PushGlobalTable();
            lua.PushString(name);
            ToLua.Push(handle, value);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void Dispose()
        {
            if (lua == null) return;
            lua.Close();
            states.Remove(handle);
            lua = null;
        }

        internal static LuaState Of(IntPtr L, out Lua lua)
        {
            lua = Lua.FromIntPtr(L);
            if (lua == null || !states.TryGetValue(lua.MainThread.Handle, out LuaState st))
                throw new LuaException("no LuaState for this lua_State");
            return st;
        }

        internal object[] CallRef(int reference, object[] args, bool wantResults)
        {
            if (lua == null) throw new LuaException("the LuaState is disposed");
            EnsureLinked();
            int top = lua.GetTop();
            int n = args == null ? 0 : args.Length;
            lua.CheckStack(n + 4);
            lua.RawGetInteger(LuaRegistry.Index, reference);
            for (int i = 0; i < n; i++) ToLua.Push(handle, args[i]);
            LuaStatus status = lua.PCall(n, wantResults ? -1 : 0, 0);
            return Finish(status, top, wantResults);
        }

        internal void ReleaseRef(int reference)
        {
            if (lua != null) deadRefs.Enqueue(reference);
        }

        internal void PushObject(Lua l, object obj)
        {
            if (slotOf.TryGetValue(obj, out int slot))
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (l.RawGetInteger(-1, slot) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            slot = freeSlots.Count > 0 ? freeSlots.Pop() : objects.Count;
            if (slot == objects.Count) objects.Add(null);
            // Recorded before allocating: a collection inside NewUserData may finalize an older
            // userdata of the same object, and Free must then leave this new slot alone.
            objects[slot] = obj;
            slotOf[obj] = slot;
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), slot);
            l.RawGetInteger(LuaRegistry.Index, MetatableRef(obj.GetType()));
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, slot);
            l.Remove(-2);
        }

        /// <summary>The C# object of a userdata made by PushObject, else null.</summary>
        internal object GetObject(Lua l, int idx)
        {
            if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx)) return null;
            l.PushString("__csobj");
            bool ours = l.RawGet(-2) == LuaType.Boolean;
            l.Pop(2);
            return ours ? objects[Marshal.ReadInt32(l.ToUserData(idx))] : null;
        }

        void Free(int slot)
        {
            object obj = objects[slot];
            objects[slot] = null;
            freeSlots.Push(slot);
            if (obj != null && slotOf.TryGetValue(obj, out int current) && current == slot)
                slotOf.Remove(obj);
        }

        int MetatableRef(Type t)
        {
            if (!metatableOf.TryGetValue(t, out int r))
            {
                r = metatableRefs[NearestClass(t)];
                metatableOf[t] = r;
            }
            return r;
        }

        int NearestClass(Type t)
        {
            for (; t != null; t = t.BaseType)
                if (classIds.TryGetValue(t, out int id)) return id;
            return 0;
        }

        void EnsureLinked()
        {
            while (deadRefs.TryDequeue(out int r)) lua.Unref(LuaRegistry.Index, r);
            if (!relink) return;
            relink = false;
            Helper("link");
            lua.NewTable();
            foreach (KeyValuePair<Type, int> c in classIds)
            {
                int baseId = NearestClass(declaredBases[c.Value]);
                if (baseId != 0)
                {
                    lua.PushInteger(baseId);
                    lua.RawSetInteger(-2, c.Value);
                }
            }
            Run(1, 0);
        }

        void PushFunction(LuaCSFunction fn)
        {
            if (fn == null)
            {
                lua.PushNil();
                return;
            }
            functions.Add(fn);
            lua.PushInteger(functions.Count - 1);
            lua.PushCClosure(dispatchFn, 1);
        }

        void Helper(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpersRef);
            lua.PushString(name);
            lua.RawGet(-2);
            lua.Remove(-2);
        }

        void Run(int nargs, int nresults) => Check(lua.PCall(nargs, nresults, 0));

        void Check(LuaStatus status)
        {
            if (status == LuaStatus.OK) return;
            string msg = ErrorText();
            lua.Pop(1);
            throw new LuaException(msg);
        }

        object[] Execute(LuaStatus loadStatus, int top) =>
            Finish(loadStatus != LuaStatus.OK ? loadStatus : lua.PCall(0, -1, 0), top, true);

        object[] Finish(LuaStatus status, int top, bool wantResults)
        {
            if (status != LuaStatus.OK)
            {
                string msg = ErrorText();
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            object[] results = null;
            if (wantResults)
            {
                results = new object[lua.GetTop() - top];
                for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToAny(lua, this, top + 1 + i);
            }
            lua.SetTop(top);
            return results;
        }

        string ErrorText() => lua.Type(-1) == LuaType.String || lua.Type(-1) == LuaType.Number
            ? lua.ToString(-1, false)
            : "(error object is a " + lua.TypeName(lua.Type(-1)) + " value)";

        static int Dispatch(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            int n;
            try
            {
                LuaState st = Of(L, out l);
                pendingError = null;
                n = st.functions[(int)l.ToInteger(Lua.UpValueIndex(1))](L);
            }
            catch (Exception e)
            {
                pendingError = e.Message;
                n = 0;
            }
            if (pendingError == null) return n;
            // The trampoline sees the marker and raises the message with error() from Lua.
            string msg = pendingError;
            pendingError = null;
            l.SetTop(0);
            l.PushLightUserData(ErrTag);
            l.PushString(msg);
            return 2;
        }

        static int Collect(IntPtr L)
        {
            try
            {
                LuaState st = Of(L, out Lua l);
                IntPtr p = l.ToUserData(1);
                if (p != IntPtr.Zero) st.Free(Marshal.ReadInt32(p));
            }
            catch (Exception)
            {
                // A finalizer must not raise; a missing state only means it is closing.
            }
            return 0;
        }

        static string LuaName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            string name = t.Name.Substring(0, t.Name.IndexOf('`'));
            foreach (Type a in t.GetGenericArguments()) name += "_" + TypeName(a).Replace('.', '_');
            return name;
        }

        internal static string TypeName(Type t) => (t.FullName ?? t.Name).Replace('+', '.');

        /// <summary>One userdata per object: references by identity, enum values by value.</summary>
        sealed class SlotComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) => a is Enum ? a.Equals(b) : ReferenceEquals(a, b);

            public int GetHashCode(object o) => o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
        }
    }
}
