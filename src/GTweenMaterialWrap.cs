/// <summary>
/// Exposes GTweenMaterial to Lua as a subclass of UITweener; it declares no methods of its
/// own, only the renderer, mode and from/to/value fields.
/// </summary>
public class GTweenMaterialWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base is UITweener, so members not registered here are looked up through UITweener's
		// registration. This class adds only equality, string conversion and ten fields.
		L.BeginClass(typeof(GTweenMaterial), typeof(UITweener), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("render", get_render, set_render);
		L.RegVar("modifyStyle", get_modifyStyle, set_modifyStyle);
		L.RegVar("modifyName", get_modifyName, set_modifyName);
		L.RegVar("fromNumber", get_fromNumber, set_fromNumber);
		L.RegVar("toNumber", get_toNumber, set_toNumber);
		L.RegVar("valueNumber", get_valueNumber, set_valueNumber);
		L.RegVar("fromColor", get_fromColor, set_fromColor);
		L.RegVar("toColor", get_toColor, set_toColor);
		L.RegVar("valueColor", get_valueColor, set_valueColor);
		// The Lua name is registered with the same spelling as the C# member, sharedMateral. Lua
		// code must use it exactly as written, or the lookup finds nothing.
		L.RegVar("sharedMateral", get_sharedMateral, set_sharedMateral);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object so that == uses Unity's equality. Two
			// handles to the same component are equal, and a destroyed one equals null.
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
	static int get_render(System.IntPtr L)
	{
		object o = null;
		try
		{
			// A nil self leaves o null, so the catch reports "attempt to index render on a nil
			// value" instead of the NullReferenceException message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			UnityEngine.Renderer ret = obj.render;
			// The Renderer is pushed through ToLua.Push, so Lua receives a handle it can later
			// pass back to set_render.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index render on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_modifyStyle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			GTweenMaterial.ModifyStyle ret = obj.modifyStyle;
			// The enum is pushed through the general Push, the counterpart of the CheckObject call
			// in set_modifyStyle.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modifyStyle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_modifyName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			string ret = obj.modifyName;
			// Lua strings are immutable values, so editing the returned name in Lua only reaches
			// the component through set_modifyName.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modifyName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fromNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// The float widens to a Lua double without loss.
			float ret = obj.fromNumber;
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
			GTweenMaterial obj = (GTweenMaterial)o;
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
			GTweenMaterial obj = (GTweenMaterial)o;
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
	static int get_fromColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			UnityEngine.Color ret = obj.fromColor;
			// Color is a struct, so obj.fromColor yields a copy before it is pushed. Changing r,
			// g, b or a on the Lua side leaves the field unchanged until the color is assigned
			// back through set_fromColor.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fromColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_toColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			UnityEngine.Color ret = obj.toColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index toColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_valueColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			UnityEngine.Color ret = obj.valueColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index valueColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sharedMateral(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// The flag is pushed as a Lua boolean, true or false.
			bool ret = obj.sharedMateral;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sharedMateral on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_render(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// CheckUnityObject requires a Renderer at index 2. A value of another type fails the
			// check, and render keeps its old value.
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Renderer));
			obj.render = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index render on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_modifyStyle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// The value must pass CheckObject for GTweenMaterial.ModifyStyle, which matches what
			// get_modifyStyle pushes.
			GTweenMaterial.ModifyStyle arg0 = (GTweenMaterial.ModifyStyle)LuaInterface.ToLua.CheckObject(L, 2, typeof(GTweenMaterial.ModifyStyle));
			obj.modifyStyle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modifyStyle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_modifyName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// The name is read with CheckString, so index 2 has to pass its string check before
			// the field changes.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.modifyName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index modifyName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fromNumber(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// The double from Lua is narrowed to float. 0.5 arrives exactly, but 0.1 becomes about
			// 0.100000001.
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
			GTweenMaterial obj = (GTweenMaterial)o;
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
			GTweenMaterial obj = (GTweenMaterial)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.valueNumber = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index valueNumber on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fromColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// Colors are read with ToColor, as in GColorFlashWrap.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.fromColor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fromColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_toColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// This is the same ToColor read as in set_fromColor. The whole struct is replaced, so
			// to change one channel Lua reads the color, edits it and assigns all four channels
			// back.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.toColor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index toColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_valueColor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// valueColor is replaced wholesale just like fromColor and toColor. The catch
			// distinguishes a nil self from a bad color through o.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.valueColor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index valueColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sharedMateral(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenMaterial obj = (GTweenMaterial)o;
			// This is a type check, not Lua's own truth test, which treats 1 as true. Pass true or
			// false here.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.sharedMateral = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sharedMateral on a nil value" : e.Message);
		}
	}
}
