/// <summary>
/// Exposes GWeapon to Lua as a subclass of GBehaviour: material swaps and colours, animator
/// values, frame events and attach points.
/// </summary>
public class GWeaponWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Each RegFunction and RegVar below attaches to the class opened here, so the calls must
		// stay between BeginClass and EndClass. The second argument makes GBehaviour the base type
		// of the Lua class.
		L.BeginClass(typeof(GWeapon), typeof(GBehaviour), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("AddMaterial", AddMaterial);
		L.RegFunction("ChangeMaterial", ChangeMaterial);
		L.RegFunction("ChangeMaterialColor", ChangeMaterialColor);
		L.RegFunction("GetMaterialColor", GetMaterialColor);
		L.RegFunction("ResetMaterial", ResetMaterial);
		L.RegFunction("SetAnimInteger", SetAnimInteger);
		L.RegFunction("GetAnimInteger", GetAnimInteger);
		L.RegFunction("SetAnimSpeed", SetAnimSpeed);
		L.RegFunction("SetRenderLayer", SetRenderLayer);
		L.RegFunction("SetFrameEventCallback", SetFrameEventCallback);
		L.RegFunction("AddParentRoot", AddParentRoot);
		L.RegFunction("ChangeToRoot", ChangeToRoot);
		L.RegFunction("PlayMaterialTween", PlayMaterialTween);
		// __eq and __tostring are Lua metamethods: __eq makes == in scripts compare the wrapped
		// Unity objects, and __tostring uses ToLua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// The count includes self, so a script calls weapon:Dispose() with no further
			// arguments. Any other count raises a Lua error before the weapon is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			obj.Dispose();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any exception from the argument checks or from GWeapon itself is turned into a Lua
			// error for the calling script instead of escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddMaterial(System.IntPtr L)
	{
		try
		{
			// Takes self plus one Material. A value of another type fails the check and becomes a
			// Lua error before AddMaterial runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Material));
			obj.AddMaterial(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeMaterial(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.9 passes 2
			// and -1.5 passes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeMaterial(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeMaterialColor(System.IntPtr L)
	{
		try
		{
			// Six slots: self, an integer and four numbers. This is the same shape
			// GetMaterialColor returns, so the values read there can be passed straight back in.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The four numbers narrow from double to float and are not range-checked here.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			obj.ChangeMaterialColor(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMaterialColor(System.IntPtr L)
	{
		try
		{
			// Only self and nameId come from Lua; the four out values are returned as results,
			// so a script writes local r, g, b, a = weapon:GetMaterialColor(id).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1;
			float arg2;
			float arg3;
			float arg4;
			obj.GetMaterialColor(arg0, out arg1, out arg2, out arg3, out arg4);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg4);
			// Four results, one for each lua_pushnumber call above; this count must change if the
			// pushes do.
			return 4;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetMaterial(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			obj.ResetMaterial();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAnimInteger(System.IntPtr L)
	{
		try
		{
			// Takes self plus two integers, both truncated from Lua numbers.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetAnimInteger(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAnimInteger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAnimInteger(arg0);
			// Pushes one integer result, and the return of 1 matches that single push.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAnimSpeed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			// Stays a float, so a fractional speed such as 0.5 passes through unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetAnimSpeed(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetRenderLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetRenderLayer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetFrameEventCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			// The argument is wrapped as a LuaFunction reference and handed to the weapon. When it
			// is called is up to GWeapon.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.SetFrameEventCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddParentRoot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			// Requires a Transform component; another kind of object fails the type check.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.AddParentRoot(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeToRoot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeToRoot(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayMaterialTween(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GWeapon obj = (GWeapon)LuaInterface.ToLua.CheckObject(L, 1, typeof(GWeapon));
			// luaL_checkboolean requires a Lua boolean in this slot.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayMaterialTween(arg0);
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
			// ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, so two references to one object are equal and
			// a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
