/// <summary>
/// Exposes GTweenParticle to Lua as a subclass of UITweener; only its three number fields
/// are its own.
/// </summary>
public class GTweenParticleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// This registers three number fields on top of UITweener, with one getter and one setter
		// per field. They share names with GTweenMaterial's number fields but are separate members
		// of GTweenParticle.
		L.BeginClass(typeof(GTweenParticle), typeof(UITweener), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("fromNumber", get_fromNumber, set_fromNumber);
		L.RegVar("toNumber", get_toNumber, set_toNumber);
		L.RegVar("valueNumber", get_valueNumber, set_valueNumber);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The cast to UnityEngine.Object makes == use Unity's equality, so a destroyed
			// GTweenParticle compares equal to null. A non-Unity operand makes the cast throw into
			// the catch.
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
	static int get_fromNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			// o is kept outside the try, so a nil self produces "attempt to index fromNumber on a
			// nil value". Other failures keep their own message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			float ret = obj.fromNumber;
			// The float is pushed as a Lua number, and returning 1 marks a single result.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fromNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_toNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			float ret = obj.toNumber;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index toNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_valueNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			float ret = obj.valueNumber;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index valueNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fromNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			// The Lua number is narrowed to float before the assignment. A non-number fails the
			// check first, and fromNumber keeps its value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fromNumber = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fromNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_toNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			// This matches set_fromNumber. Index 1 is the component and index 2 is the value, and
			// 0 results are returned.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.toNumber = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index toNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_valueNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenParticle obj = (GTweenParticle)o;
			// With a nil self and a valid number, the check passes and the assignment then throws.
			// The catch turns that into "attempt to index valueNumber on a nil value".
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.valueNumber = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index valueNumber on a nil value" : e.Message);
		}
	}
}
