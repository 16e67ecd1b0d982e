/// <summary>
/// Exposes GHpBar to Lua as a GBehaviour-derived class with two methods, equality and string
/// metamethods, and a readable and writable bar field holding a MeshRenderer. The methods check the
/// exact argument count and the receiver's type, convert Lua numbers to float and forward them to
/// GHpBar. Any exception becomes a Lua error.
/// </summary>
public class GHpBarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GHpBar), typeof(GBehaviour));
		L.RegFunction("SetHp", SetHp);
		L.RegFunction("SetWorldPos", SetWorldPos);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("bar", get_bar, set_bar);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetHp(System.IntPtr L)
	{
		try
		{
			// Three slots are needed, the receiver plus two numbers, so bar:SetHp(40, 100) passes
			// the count check. Each number is narrowed from double to float before SetHp receives
			// them in order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GHpBar obj = (GHpBar)LuaInterface.ToLua.CheckObject(L, 1, typeof(GHpBar));
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetHp(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetWorldPos(System.IntPtr L)
	{
		try
		{
			// Four slots are needed, the receiver and three coordinates. The coordinates are read
			// from slots 2, 3 and 4 and passed to SetWorldPos in that order; a non-number in any
			// slot raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GHpBar obj = (GHpBar)LuaInterface.ToLua.CheckObject(L, 1, typeof(GHpBar));
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetWorldPos(arg0,arg1,arg2);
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
			// Unity's overloaded == compares the engine objects, and a destroyed object counts as
			// equal to null.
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
	static int get_bar(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GHpBar obj = (GHpBar)o;
			UnityEngine.MeshRenderer ret = obj.bar;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bar on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bar(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GHpBar obj = (GHpBar)o;
			// CheckUnityObject requires a MeshRenderer in slot 2 and fails with a Lua error
			// otherwise, while the receiver is still read untyped through ToObject.
			UnityEngine.MeshRenderer arg0 = (UnityEngine.MeshRenderer)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.MeshRenderer));
			obj.bar = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bar on a nil value" : e.Message);
		}
	}
}
