/// <summary>
/// Exposes GTweenDivide to Lua as a MonoBehaviour: Begin and Stop plus the two speeds.
/// </summary>
public class GTweenDivideWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base given here is MonoBehaviour itself. Lua lookups of members not registered in
		// this class therefore go to the MonoBehaviour class table.
		L.BeginClass(typeof(GTweenDivide), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Begin", Begin);
		L.RegFunction("Stop", Stop);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("xSpeed", get_xSpeed, set_xSpeed);
		L.RegVar("sSpeed", get_sSpeed, set_sSpeed);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Begin(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so the call must be obj:Begin() with no extra arguments.
			// obj.Begin() without self fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GTweenDivide obj = (GTweenDivide)LuaInterface.ToLua.CheckObject(L, 1, typeof(GTweenDivide));
			obj.Begin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GTweenDivide obj = (GTweenDivide)LuaInterface.ToLua.CheckObject(L, 1, typeof(GTweenDivide));
			// Stop is the one member in this class that returns something. Its float is pushed as
			// a Lua number, and returning 1 tells Lua that one result is on the stack, so local v
			// = obj:Stop() receives it.
			float o = obj.Stop();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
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
			// As in the other wrappers, the cast to UnityEngine.Object gives Unity's equality, so
			// a destroyed GTweenDivide compares equal to null.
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
	static int get_xSpeed(System.IntPtr L)
	{
		// o outlives the try, so a nil self yields the index message instead of the
		// NullReferenceException text.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenDivide obj = (GTweenDivide)o;
			float ret = obj.xSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index xSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenDivide obj = (GTweenDivide)o;
			float ret = obj.sSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_xSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenDivide obj = (GTweenDivide)o;
			// The Lua number is narrowed to float. A string or nil fails luaL_checknumber before
			// the assignment, so xSpeed keeps its old value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.xSpeed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index xSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GTweenDivide obj = (GTweenDivide)o;
			// This works the same way as set_xSpeed. Index 1 is the component and index 2 is the
			// new speed, and nothing is pushed back.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sSpeed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sSpeed on a nil value" : e.Message);
		}
	}
}
