/// <summary>
/// Exposes GItem to Lua as a GBehaviour-derived class. Init takes a Lua callback, StartFly takes a
/// GRole, Dispose takes no arguments, and maxSpeed is a readable and writable float field. Each
/// method checks its exact argument count, including the receiver, and the receiver's type before
/// forwarding the call. Every exception is reported back to Lua as an error.
/// </summary>
public class GItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GItem), typeof(GBehaviour));
		L.RegFunction("Init", Init);
		L.RegFunction("StartFly", StartFly);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("maxSpeed", get_maxSpeed, set_maxSpeed);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GItem obj = (GItem)LuaInterface.ToLua.CheckObject(L, 1, typeof(GItem));
			// The value in slot 2 must be a Lua function. It is wrapped as a LuaFunction reference
			// and handed to Init as its only argument.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartFly(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GItem obj = (GItem)LuaInterface.ToLua.CheckObject(L, 1, typeof(GItem));
			// CheckUnityObject requires a GRole in slot 2, so item:StartFly(other) with any other
			// kind of object raises a Lua error before StartFly runs.
			GRole arg0 = (GRole)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(GRole));
			obj.StartFly(arg0);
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
			GItem obj = (GItem)LuaInterface.ToLua.CheckObject(L, 1, typeof(GItem));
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
			// ToObject does no type check, so a non-Unity operand fails the cast and is reported
			// as a Lua error by the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GItem obj = (GItem)o;
			System.Single ret = obj.maxSpeed;
			// lua_pushnumber widens the float to a Lua number. A maxSpeed of 2.5 reads back
			// exactly, while a value like 0.1 shows float rounding.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GItem obj = (GItem)o;
			// The Lua number is narrowed from double to float on write, so writing 0.1 stores the
			// nearest float, and reading it back gives a value slightly different from 0.1.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxSpeed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxSpeed on a nil value" : e.Message);
		}
	}
}
