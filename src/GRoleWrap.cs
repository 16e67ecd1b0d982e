/// <summary>
/// Binds GRole to Lua with GAnimBehaviour as its base, so scripts can set a role up with InitRole
/// and InitCharCtrl, search a path, step along it with MovePath, ask IsCloseTo, move through the
/// character-controller calls and switch that controller on or off. Two fields are also exposed: a
/// float named sqrDisPickNextWayPoint and onPathComplete, which holds a Lua function. Each method
/// callback first checks the exact argument count, takes the role from stack index 1 and converts
/// the rest with the check functions. It then forwards the call, pushes any results and returns how
/// many it pushed. Exceptions from the checks or from GRole become Lua errors.
/// </summary>
public class GRoleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GRole), typeof(GAnimBehaviour), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("InitRole", InitRole);
		L.RegFunction("InitCharCtrl", InitCharCtrl);
		L.RegFunction("SearchPath", SearchPath);
		L.RegFunction("MovePath", MovePath);
		L.RegFunction("IsCloseTo", IsCloseTo);
		L.RegFunction("CharMove", CharMove);
		L.RegFunction("CharSimpleMove", CharSimpleMove);
		L.RegFunction("SetCharCtrlEnabled", SetCharCtrlEnabled);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("sqrDisPickNextWayPoint", get_sqrDisPickNextWayPoint, set_sqrDisPickNextWayPoint);
		// onPathComplete holds a LuaFunction, so a script can store one of its own functions on
		// the role through a plain field assignment.
		L.RegVar("onPathComplete", get_onPathComplete, set_onPathComplete);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// The single slot is the role itself, as in role:Dispose().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitRole(System.IntPtr L)
	{
		try
		{
			// Three slots are the role, a number and a boolean, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean accepts only a boolean, so a number or string in slot 3 raises an
			// error.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.InitRole(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitCharCtrl(System.IntPtr L)
	{
		try
		{
			// Three slots are the role and two numbers, each narrowed from double to float.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.InitCharCtrl(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SearchPath(System.IntPtr L)
	{
		try
		{
			// Four slots are the role plus three numbers, read from slots 2, 3 and 4 into arg0,
			// arg1 and arg2.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SearchPath(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MovePath(System.IntPtr L)
	{
		try
		{
			// Self and the speed; the three out parameters are not passed from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// C# allows these to stay unassigned here because MovePath must assign all three out
			// parameters before it returns.
			float arg1;
			float arg2;
			float arg3;
			obj.MovePath(arg0, out arg1, out arg2, out arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg3);
			// The three values reach Lua in out-parameter order, so a, b, c = role:MovePath(s)
			// gives a = arg1, b = arg2 and c = arg3.
			return 3;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCloseTo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			// IsCloseTo takes nothing beyond the role, and its bool is pushed as a Lua boolean.
			bool o = obj.IsCloseTo();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CharMove(System.IntPtr L)
	{
		try
		{
			// Four slots are the role and three numbers, passed to CharMove in stack order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.CharMove(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CharSimpleMove(System.IntPtr L)
	{
		try
		{
			// Three slots are the role and two numbers, as in role:CharSimpleMove(a, b).
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.CharSimpleMove(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCharCtrlEnabled(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GRole obj = (GRole)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRole));
			// Slot 2 must be a boolean, and it is forwarded unchanged to SetCharCtrlEnabled.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetCharCtrlEnabled(arg0);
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
			// The comparison uses Unity's overloaded ==, so a destroyed role equals nil here, and
			// a non-Unity operand fails the cast and is reported as a Lua error.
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
	static int get_sqrDisPickNextWayPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			// For a nil receiver o stays null and the field read throws, which the catch reports
			// as indexing sqrDisPickNextWayPoint on a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRole obj = (GRole)o;
			float ret = obj.sqrDisPickNextWayPoint;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sqrDisPickNextWayPoint on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onPathComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRole obj = (GRole)o;
			// The stored LuaFunction is pushed back onto the stack, so a script can read the
			// callback it assigned.
			LuaInterface.LuaFunction ret = obj.onPathComplete;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onPathComplete on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sqrDisPickNextWayPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRole obj = (GRole)o;
			// The wrapper applies no range or sign check, so any number the script sets is stored,
			// narrowed to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sqrDisPickNextWayPoint = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sqrDisPickNextWayPoint on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onPathComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRole obj = (GRole)o;
			// CheckLuaFunction turns the value in slot 2 into a LuaFunction reference, which the
			// role then keeps in onPathComplete.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onPathComplete = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onPathComplete on a nil value" : e.Message);
		}
	}
}
