/*
 * Exposes the GColorFlash component to Lua through tolua: Register binds an AddFlash method, an
 * equality metamethod, the shared tostring handler, and getter/setter pairs for delta, maxCycle,
 * destWidth, destColor and colorName. Each callback finds the component at stack slot 1 and, for
 * setters, the new value at slot 2. Getters push one value and return 1, while setters and
 * AddFlash push nothing and return 0. Any exception is passed to toluaL_exception so it is
 * reported to Lua as an error.
 */
using LuaInterface;
using System;
using UnityEngine;

public class GColorFlashWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GColorFlash), typeof(MonoBehaviour));
		L.RegFunction("AddFlash", new LuaCSFunction(GColorFlashWrap.AddFlash));
		L.RegFunction("__eq", new LuaCSFunction(GColorFlashWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("delta", new LuaCSFunction(GColorFlashWrap.get_delta), new LuaCSFunction(GColorFlashWrap.set_delta));
		L.RegVar("maxCycle", new LuaCSFunction(GColorFlashWrap.get_maxCycle), new LuaCSFunction(GColorFlashWrap.set_maxCycle));
		L.RegVar("destWidth", new LuaCSFunction(GColorFlashWrap.get_destWidth), new LuaCSFunction(GColorFlashWrap.set_destWidth));
		L.RegVar("destColor", new LuaCSFunction(GColorFlashWrap.get_destColor), new LuaCSFunction(GColorFlashWrap.set_destColor));
		L.RegVar("colorName", new LuaCSFunction(GColorFlashWrap.get_colorName), new LuaCSFunction(GColorFlashWrap.set_colorName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFlash(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is expected: the component itself, which Lua passes when
			// calling with colon syntax. Unlike the property accessors, which cast slot 1
			// directly, this path checks the type through CheckObject.
			ToLua.CheckArgsCount(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)ToLua.CheckObject(L, 1, typeof(GColorFlash));
			gcolorFlash.AddFlash();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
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
			// Unity's Object equality makes a destroyed component equal to null; a non-Unity
			// argument fails the cast and is reported with no custom message.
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
	private static int get_delta(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			float d = gcolorFlash.delta;
			// Lua numbers are doubles, so the float widens without loss; set_delta narrows it back
			// with a cast.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception ex)
		{
			// When slot 1 holds nil, ToObject yields null, the cast succeeds and the member read
			// throws; the null check then swaps in an indexing message, while a wrong-typed object
			// keeps the cast exception's own text.
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index delta on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxCycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			int d = gcolorFlash.maxCycle;
			// maxCycle is pushed as a Lua integer rather than as a floating number.
			LuaDLL.lua_pushinteger(L, d);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index maxCycle on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_destWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			float d = gcolorFlash.destWidth;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index destWidth on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_destColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			Color d = gcolorFlash.destColor;
			// Color goes through ToLua.Push, which handles the Unity value type, instead of a raw
			// numeric push.
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index destColor on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			string text = gcolorFlash.colorName;
			LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index colorName on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_delta(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			// A non-number in slot 2 raises a Lua error. The double is narrowed to float, so
			// values needing more precision are rounded.
			float delta = (float)LuaDLL.luaL_checknumber(L, 2);
			gcolorFlash.delta = delta;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index delta on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxCycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			// The cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2; fractional input
			// is accepted without error.
			int maxCycle = (int)LuaDLL.luaL_checknumber(L, 2);
			gcolorFlash.maxCycle = maxCycle;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index maxCycle on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_destWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			// This follows the same double-to-float narrowing as set_delta.
			float destWidth = (float)LuaDLL.luaL_checknumber(L, 2);
			gcolorFlash.destWidth = destWidth;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index destWidth on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_destColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			// ToColor turns the Lua value at slot 2 back into a UnityEngine Color before it is
			// assigned.
			Color destColor = ToLua.ToColor(L, 2);
			gcolorFlash.destColor = destColor;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index destColor on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GColorFlash gcolorFlash = (GColorFlash)obj;
			// The string at slot 2 is read through CheckString, the string counterpart of the
			// numeric reads in the other setters.
			string colorName = ToLua.CheckString(L, 2);
			gcolorFlash.colorName = colorName;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index colorName on a nil value" : ex.Message);
		}
		return result;
	}
}
