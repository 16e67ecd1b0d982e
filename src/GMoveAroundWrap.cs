/// <summary>
/// Exposes GMoveAround to Lua scripts through the tolua binding: Register gives a LuaState the
/// class, its GBehaviour base and the member names, and each static callback then runs when a
/// script calls GotoDest, compares or prints the object, or reads or writes one of its five fields.
/// Each callback reads its arguments from the Lua stack, with the target object at index 1,
/// converts them to C# types, works on the component, pushes any result and returns how many values
/// it pushed. A C# exception is caught in the callback and handed to toluaL_exception, which turns
/// it into a Lua error.
/// </summary>
public class GMoveAroundWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegFunction and RegVar calls attach to the class opened here, so they must stay
		// between BeginClass and EndClass.
		L.BeginClass(typeof(GMoveAround), typeof(GBehaviour), null);
		L.RegFunction("GotoDest", GotoDest);
		L.RegFunction("__eq", op_Equality);
		// __eq and __tostring are Lua metamethod names, so == between two wrapped values and
		// tostring() on one are routed to these handlers.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a script read such as obj.distance lands in
		// get_distance and an assignment such as obj.distance = 2 lands in set_distance.
		L.RegVar("distance", get_distance, set_distance);
		L.RegVar("rotSpeed", get_rotSpeed, set_rotSpeed);
		L.RegVar("t", get_t, set_t);
		L.RegVar("eulerCurve", get_eulerCurve, set_eulerCurve);
		L.RegVar("heighCurve", get_heighCurve, set_heighCurve);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can invoke directly, which
	/// ahead-of-time compiled platforms need for static methods handed to native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GotoDest(System.IntPtr L)
	{
		try
		{
			// Three slots are the object itself plus two numbers, as in mover:GotoDest(a, b); any
			// other count raises a Lua error before GotoDest is called.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GMoveAround obj = (GMoveAround)LuaInterface.ToLua.CheckObject(L, 1, typeof(GMoveAround));
			// luaL_checknumber yields a double that is narrowed to float, so a Lua value of 0.1
			// reaches GotoDest as about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float o = obj.GotoDest(arg0, arg1);
			// The float result is pushed as a Lua number, and returning 1 tells Lua that one value
			// is on the stack.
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
			// Both operands are cast to UnityEngine.Object so the comparison uses Unity's
			// overloaded ==, under which a destroyed object compares equal to null; an operand
			// that is not a Unity object makes the cast throw, and that becomes a Lua error.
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
	static int get_distance(System.IntPtr L)
	{
		// o is declared before the try so the catch can see whether the receiver came back as
		// null.
		object o = null;

		try
		{
			// ToObject does not check the type: for a nil receiver o is null, the cast still
			// succeeds, and reading the field throws NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			float ret = obj.distance;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A null receiver gets a message in the style of Lua's own error for indexing nil;
			// otherwise, for example an InvalidCastException from a receiver of another type, the
			// exception's own message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index distance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			float ret = obj.rotSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rotSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_t(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			float ret = obj.t;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eulerCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			UnityEngine.AnimationCurve ret = obj.eulerCurve;
			// The curve is pushed with PushObject rather than lua_pushnumber because
			// AnimationCurve is a class instance that Lua holds as userdata.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eulerCurve on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heighCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			UnityEngine.AnimationCurve ret = obj.heighCurve;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index heighCurve on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_distance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			// The value is checked before the assignment, so a non-number in slot 2 raises an
			// error and leaves distance unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.distance = arg0;
			// Setters push nothing onto the stack, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index distance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rotSpeed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rotSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_t(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.t = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_eulerCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			// CheckObject requires slot 2 to be an AnimationCurve, so a value of any other type
			// raises an error before eulerCurve is assigned.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.eulerCurve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eulerCurve on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heighCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GMoveAround obj = (GMoveAround)o;
			// The receiver is fetched before the argument is checked, so with a nil receiver and a
			// bad curve the receiver is reported first, through the null dereference on the
			// assignment.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.heighCurve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index heighCurve on a nil value" : e.Message);
		}
	}
}
