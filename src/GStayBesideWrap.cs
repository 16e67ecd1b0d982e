/// <summary>
/// Exposes GStayBeside to Lua as a subclass of GBehaviour: the hero position to stay beside
/// and the mode and follow settings.
/// </summary>
public class GStayBesideWrap
{
	/// <summary>
	/// Registration order matters here. BeginClass opens the GStayBeside table with GBehaviour as
	/// its base, and every RegFunction and RegVar call between it and EndClass lands in that table.
	/// New members must therefore be added before the EndClass call.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GStayBeside), typeof(GBehaviour), null);
		L.RegFunction("SetHeroPos", SetHeroPos);
		// Lua only consults __eq when both operands are userdata or tables. Comparing two
		// GStayBeside handles therefore goes through op_Equality below, not Lua's raw reference
		// identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. From Lua, obj.height reads through get_height,
		// and obj.height = 2 writes through set_height.
		L.RegVar("curMode", get_curMode, set_curMode);
		L.RegVar("height", get_height, set_height);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("t", get_t, set_t);
		L.RegVar("xT", get_xT, set_xT);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetHeroPos(System.IntPtr L)
	{
		try
		{
			// The count is four because index 1 is the GStayBeside itself, as in the colon call
			// obj:SetHeroPos(x, y, z). Any other count fails here, before any argument is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GStayBeside obj = (GStayBeside)LuaInterface.ToLua.CheckObject(L, 1, typeof(GStayBeside));
			// Lua numbers are doubles and are narrowed to float here. For example, a coordinate of
			// 0.1 reaches SetHeroPos as the nearest float, about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetHeroPos(arg0, arg1, arg2);
			// Returning 0 tells Lua that the call leaves no results on the stack.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any managed exception, such as a failed type check or a bad cast, is turned into a
			// Lua error here instead of propagating out of the callback into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike CheckObject, lets either side be any object. The cast to
			// UnityEngine.Object makes the == below use Unity's overloaded equality, under which a
			// destroyed component compares equal to null. A non-Unity value makes the cast throw
			// into the catch.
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
	static int get_curMode(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil self (o still null) apart
		// from a failure on a real object.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Casting null succeeds, so with a nil self the NullReferenceException comes from
			// reading curMode on the next line. The catch then reports the Lua-style index message
			// instead of the raw exception text.
			GStayBeside obj = (GStayBeside)o;
			GStayBeside.MODE ret = obj.curMode;
			// The enum goes through the general Push instead of lua_pushnumber. set_curMode reads
			// it back with CheckObject for the MODE type, so a script should pass back the kind of
			// value this getter returns.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curMode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			// This follows the same pattern as get_curMode, but the float is pushed as a plain Lua
			// number, and widening it to double loses nothing.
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
	static int get_offset(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			float ret = obj.offset;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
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
	static int get_xT(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			float ret = obj.xT;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index xT on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_curMode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			// Self is taken unchecked from index 1 and the new value from index 2, matching the
			// Lua assignment obj.curMode = v.
			GStayBeside.MODE arg0 = (GStayBeside.MODE)LuaInterface.ToLua.CheckObject(L, 2, typeof(GStayBeside.MODE));
			obj.curMode = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curMode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			// The value is checked before the assignment. With a nil self and the number 2, the
			// check passes, then the assignment throws and the message becomes "attempt to index
			// height on a nil value". A non-number fails in the check first.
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
	static int set_offset(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setters return 0 because an assignment leaves no value for Lua.
			obj.t = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_xT(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GStayBeside obj = (GStayBeside)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.xT = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index xT on a nil value" : e.Message);
		}
	}
}
