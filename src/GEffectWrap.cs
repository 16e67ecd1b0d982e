/// <summary>
/// Exposes GEffect to Lua as a class derived from GBehaviour, mapping Lua method calls and field
/// reads and writes onto the C# component. Register must run first: it ties each Lua-visible name
/// to one of the static callbacks below. Each method callback checks the exact argument count and
/// the receiver's type, converts the Lua arguments, forwards the call to GEffect and pushes at most
/// one result. The property callbacks skip those checks and read the receiver untyped. Any C#
/// exception is caught and turned into a Lua error instead of crossing the native boundary.
/// </summary>
public class GEffectWrap
{
	/// <summary>
	/// BeginClass opens the class table for GEffect with GBehaviour as its base, so members bound
	/// for GBehaviour stay reachable from Lua on a GEffect. Every RegFunction and RegVar call must
	/// sit between BeginClass and EndClass, which closes the table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GEffect), typeof(GBehaviour));
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("IsFinish", IsFinish);
		L.RegFunction("Finish", Finish);
		L.RegFunction("SetLifeTime", SetLifeTime);
		L.RegFunction("Play", Play);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("SetSimulateSpeed", SetSimulateSpeed);
		L.RegFunction("SetPercent", SetPercent);
		L.RegFunction("SetSortingOrder", SetSortingOrder);
		// __eq and __tostring are Lua metamethods, so Lua's == operator and tostring() on GEffect
		// values are routed to these callbacks.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, making the GEffect field readable and writable
		// from Lua as a plain field, for example effect.autoClear = true.
		L.RegVar("ctrlMaxPsCount", get_ctrlMaxPsCount, set_ctrlMaxPsCount);
		L.RegVar("includeAnim", get_includeAnim, set_includeAnim);
		L.RegVar("onFinish", get_onFinish, set_onFinish);
		L.RegVar("updateRotate", get_updateRotate, set_updateRotate);
		L.RegVar("autoClear", get_autoClear, set_autoClear);
		L.EndClass();
	}

	/// <summary>
	/// Each callback follows the Lua C function contract: it reads its arguments from the stack of
	/// L, with the receiver in slot 1, and returns how many values it pushed. Dispose pushes
	/// nothing, so it returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// The expected count includes the receiver, so effect:Dispose() passes exactly 1, and
			// an extra argument is rejected before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			// Catching here keeps a C# exception from unwinding through the native Lua frame;
			// toluaL_exception reports it to Lua as an error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			System.Boolean o = obj.IsFinish();
			// The C# bool becomes a Lua boolean, and returning 1 tells Lua that one result is on
			// the stack.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Finish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Finish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLifeTime(System.IntPtr L)
	{
		try
		{
			// Two slots are needed, the receiver and the lifetime, so effect:SetLifeTime(3) passes
			// the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			// luaL_checknumber raises a Lua error if slot 2 does not hold a number. The returned
			// double is narrowed to float, so a value such as 0.1 arrives as the nearest float.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetLifeTime(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Play();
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
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Pause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Pause();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Resume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			obj.Resume();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSimulateSpeed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetSimulateSpeed(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPercent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetPercent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSortingOrder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GEffect obj = (GEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(GEffect));
			// The C# cast from double to int truncates toward zero, so a Lua value of 2.9 becomes
			// 2 and -2.9 becomes -2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingOrder(arg0);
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
			// ToObject does no type check, so the cast does the checking: a value that is not a
			// UnityEngine.Object throws InvalidCastException, which the catch turns into a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects, so a destroyed object compares equal to a null operand.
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
	static int get_ctrlMaxPsCount(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver apart from other
		// failures when it picks the error message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean ret = obj.ctrlMaxPsCount;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// With a nil receiver, the cast yields null and the field read throws
			// NullReferenceException. That case gets the fixed "attempt to index" text, while a
			// receiver of the wrong type keeps the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ctrlMaxPsCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_includeAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean ret = obj.includeAnim;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index includeAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			LuaInterface.LuaFunction ret = obj.onFinish;
			// Push places the stored callback back on the Lua stack as the single result.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onFinish on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_updateRotate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean ret = obj.updateRotate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index updateRotate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_autoClear(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean ret = obj.autoClear;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoClear on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ctrlMaxPsCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			// Unlike the methods, the setters read the receiver before they validate the value in
			// slot 2. luaL_checkboolean rejects a value that is not a boolean.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ctrlMaxPsCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ctrlMaxPsCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_includeAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.includeAnim = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index includeAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			// CheckLuaFunction wraps the Lua function in slot 2 as a LuaFunction reference, and
			// that reference is kept in the GEffect field after this call returns.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onFinish = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onFinish on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateRotate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.updateRotate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index updateRotate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_autoClear(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GEffect obj = (GEffect)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.autoClear = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoClear on a nil value" : e.Message);
		}
	}
}
