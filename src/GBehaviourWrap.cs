/// <summary>
/// Binds GBehaviour, the base of the battle components, to Lua: disposal, child lookup, scaling
/// and turning, and the read-only IsDisposed flag.
/// </summary>
public class GBehaviourWrap
{
	/// <summary>
	/// GBehaviour is registered with MonoBehaviour as its base, so Lua sees the Unity members
	/// through the base class. Subclass wraps such as GAnimBehaviourWrap and GCameraWrap name
	/// GBehaviour as their own base.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GBehaviour), typeof(UnityEngine.MonoBehaviour), null);
		// Dispose only releases what the component holds and sets the flag. The GameObject is not
		// destroyed, and a later OnDestroy sees the flag and does not dispose again.
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("FindChild", FindChild);
		L.RegFunction("SetLocalScale", SetLocalScale);
		L.RegFunction("RotateTowards", RotateTowards);
		L.RegFunction("RotateTowards2D", RotateTowards2D);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// IsDisposed has no setter, so it is read-only from Lua.
		L.RegVar("IsDisposed", get_IsDisposed, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled Mono targets pass this static method to native Lua; the
	/// returned int is how many results were pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// One argument, self, because scripts call obj:Dispose(); any other count is a Lua
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GBehaviour obj = (GBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GBehaviour));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			// Converting the exception into a Lua error keeps it from unwinding through the native
			// Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindChild(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GBehaviour obj = (GBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GBehaviour));
			// CheckString rejects values that are not strings, so the path has to be text such as
			// "View/Render".
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// A path that matches nothing reaches Lua as nil.
			UnityEngine.Transform o = obj.FindChild(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLocalScale(System.IntPtr L)
	{
		try
		{
			// Four values: self, x, y and z. All three scale components are replaced at once, so a
			// uniform doubling is obj:SetLocalScale(2, 2, 2).
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GBehaviour obj = (GBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GBehaviour));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetLocalScale(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RotateTowards(System.IntPtr L)
	{
		try
		{
			// Self, the three direction components and the speed.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			GBehaviour obj = (GBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GBehaviour));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			// At a deltaTime of 1/30, a speed of 6 gives a Lerp factor of 0.2, so each frame
			// closes a fifth of the remaining angle. Quaternion.Lerp clamps its factor to 1, so
			// any speed at or above 30 snaps to the direction at once.
			obj.RotateTowards(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RotateTowards2D(System.IntPtr L)
	{
		try
		{
			// Four values: self, x, z and speed. The y component is fixed at 0 inside
			// RotateTowards2D.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GBehaviour obj = (GBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(GBehaviour));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.RotateTowards2D(arg0, arg1, arg2);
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
			// Lua raises __eq only when comparing two userdata; the check uses
			// UnityEngine.Object's == operator, and any operand that is not a UnityEngine.Object
			// makes the cast throw.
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
	static int get_IsDisposed(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read without a type check; a nil receiver leaves o null, so the
			// catch reports "attempt to index IsDisposed on a nil value".
			o = LuaInterface.ToLua.ToObject(L, 1);
			GBehaviour obj = (GBehaviour)o;
			bool ret = obj.IsDisposed;
			// This is true once Dispose has run, whether it was called from Lua or from OnDestroy.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsDisposed on a nil value" : e.Message);
		}
	}
}
