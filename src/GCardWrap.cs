/*
 * Exposes the GCard component to Lua through the tolua binding, with an equality metamethod, the
 * shared tostring handler and one read/write field, onTriggerEnter, that holds a Lua function.
 * Each callback reads its arguments from the Lua stack, returns how many values it pushed and
 * turns any C# exception into a Lua error.
 */
using LuaInterface;
using System;
using UnityEngine;

public class GCardWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the registrations and EndClass must close them; everything
		// registered in between attaches to GCard, declared here with GBehaviour as its base.
		L.BeginClass(typeof(GCard), typeof(GBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(GCardWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onTriggerEnter", new LuaCSFunction(GCardWrap.get_onTriggerEnter), new LuaCSFunction(GCardWrap.set_onTriggerEnter));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == for Object is used, so a destroyed component compares equal to
			// null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onTriggerEnter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GCard gcard = (GCard)obj;
			LuaFunction luaFunction = gcard.onTriggerEnter;
			ToLua.Push(L, luaFunction);
			result = 1;
		}
		catch (Exception ex)
		{
			// A nil in slot 1 gives a null obj, so the NullReferenceException text is replaced
			// with a Lua-style indexing message.
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index onTriggerEnter on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onTriggerEnter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GCard gcard = (GCard)obj;
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 2);
			gcard.onTriggerEnter = luaFunction;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index onTriggerEnter on a nil value" : ex.Message);
		}
		return result;
	}
}
