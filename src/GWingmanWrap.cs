/// <summary>
/// Exposes GWingman to Lua as a subclass of GAnimBehaviour: following a GRole and its
/// follow settings.
/// </summary>
public class GWingmanWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers GWingman with GAnimBehaviour as its base type. Besides its methods, the class
		// exposes five fields as Lua properties through RegVar.
		L.BeginClass(typeof(GWingman), typeof(GAnimBehaviour), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Follow", Follow);
		L.RegFunction("GetHeroPos", GetHeroPos);
		L.RegFunction("PlayMaterialTween", PlayMaterialTween);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign these like fields,
		// as in wingman.height = 2.
		L.RegVar("m_Role", get_m_Role, set_m_Role);
		L.RegVar("sqrDistance", get_sqrDistance, set_sqrDistance);
		L.RegVar("height", get_height, set_height);
		L.RegVar("t", get_t, set_t);
		L.RegVar("rotSpeed", get_rotSpeed, set_rotSpeed);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GWingman obj = (GWingman)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWingman));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Follow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWingman obj = (GWingman)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWingman));
			// The argument must be a GRole; any other object fails the check with a Lua error, and
			// Follow is not called.
			GRole arg0 = (GRole)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(GRole));
			obj.Follow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroPos(System.IntPtr L)
	{
		try
		{
			// The ref Vector3 is not read from Lua: it starts as zero and comes back as the result,
			// so a script writes local pos = wingman:GetHeroPos().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GWingman obj = (GWingman)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWingman));
			UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
			obj.GetHeroPos(ref arg0);
			// Vector3 is a struct, so Lua receives a copy; changing it in the script does not
			// affect the wingman.
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayMaterialTween(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWingman obj = (GWingman)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWingman));
			// Like the weapon binding, this slot requires a Lua boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayMaterialTween(arg0);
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
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The objects are compared as UnityEngine.Object, so a destroyed wingman equals null.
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
	static int get_m_Role(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil self apart from other
		// failures.
		object o = null;
		try
		{
			// Plain ToObject with no type check. A nil self leaves o null, so reading obj.m_Role
			// throws; a value of another type makes the cast throw instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			GRole ret = obj.m_Role;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// A null self gets a message that names the field. Any other failure keeps the
			// exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_Role on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sqrDistance(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float ret = obj.sqrDistance;
			// The float is widened to a Lua number, so a script may see extra digits, for example
			// 0.1f reads as 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sqrDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float ret = obj.height;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index height on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float ret = obj.t;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float ret = obj.rotSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rotSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Role(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			// The new role is checked before the assignment, so a value that is not a GRole raises
			// a Lua error and leaves m_Role unchanged.
			GRole arg0 = (GRole)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(GRole));
			obj.m_Role = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_Role on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sqrDistance(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			// The number is checked before the assignment, so a non-number leaves sqrDistance as
			// it was.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sqrDistance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sqrDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index height on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.t = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GWingman obj = (GWingman)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rotSpeed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rotSpeed on a nil value" : e.Message);
		}
	}
}
