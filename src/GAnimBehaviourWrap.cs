/// <summary>
/// Binds GAnimBehaviour to Lua as a subclass of GBehaviour: Init, attach points, facing, disposal
/// and the roots array.
/// </summary>
public class GAnimBehaviourWrap
{
	/// <summary>
	/// Registering GBehaviour as the base type lets Lua code reach FindChild, RotateTowards,
	/// SetLocalScale and the other base members on a GAnimBehaviour, not only the members listed
	/// below.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GAnimBehaviour), typeof(GBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("GetRoot", GetRoot);
		L.RegFunction("LookDir", LookDir);
		// Dispose is virtual, so the base class's Dispose entry would also run this override;
		// either way the GRender is released before the disposed flag is set.
		L.RegFunction("Dispose", Dispose);
		// Lua raises __eq only when comparing two userdata, and the comparison uses
		// UnityEngine.Object's == rather than raw identity; if either side is not a
		// UnityEngine.Object, the cast throws and the comparison becomes a Lua error.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("roots", get_roots, set_roots);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled Mono targets hand this static method to native Lua as a
	/// callback; the int it returns is the number of values pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Scripts call obj:Init(), so the count of one is self alone; passing any extra
			// argument raises a Lua error instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GAnimBehaviour obj = (GAnimBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GAnimBehaviour));
			// In Program's Role the Render child sits under View, so Init finds it with the second
			// lookup, "View/Render".
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			// An exception must not unwind into the native Lua call, so it is turned into a Lua
			// error raised in the calling script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRoot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GAnimBehaviour obj = (GAnimBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GAnimBehaviour));
			// The index is truncated toward zero; one past the end of roots raises a Lua error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Program gives roots six entries, Root0 to Root5, each 0.3 higher than the last;
			// GetRoot(2) returns Root2 at local height 0.6, and a negative index errors just like
			// one past the end.
			UnityEngine.Transform o = obj.GetRoot(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LookDir(System.IntPtr L)
	{
		try
		{
			// Three values: self, x and z. No y is read because LookDir keeps the facing flat on
			// the ground plane.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GAnimBehaviour obj = (GAnimBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GAnimBehaviour));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.LookDir(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GAnimBehaviour obj = (GAnimBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GAnimBehaviour));
			// A second call finds m_GRender already null, so it only sets the disposed flag again.
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here; the cast to UnityEngine.Object is what rejects
			// other values.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roots(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject is used instead of CheckObject, so a nil receiver becomes null, obj.roots
			// throws, and the catch below reports the nil-index message instead of the raw
			// exception.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GAnimBehaviour obj = (GAnimBehaviour)o;
			UnityEngine.Transform[] ret = obj.roots;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roots on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roots(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GAnimBehaviour obj = (GAnimBehaviour)o;
			// Index 1 is the object and index 2 the assigned value; the whole array is replaced,
			// and later GetRoot calls index the new array.
			UnityEngine.Transform[] arg0 = (UnityEngine.Transform[])LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform[]));
			obj.roots = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roots on a nil value" : e.Message);
		}
	}
}
