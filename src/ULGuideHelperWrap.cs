/// <summary>
/// Binds ULGuideHelper to Lua with its static uiCamera.
/// </summary>
public class ULGuideHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is given as the base type, so members registered for that base can also be
		// reached through ULGuideHelper.
		L.BeginClass(typeof(ULGuideHelper), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("uiCamera", get_uiCamera, set_uiCamera);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua must pass exactly two values; any other count throws, and the catch hands the
			// message to toluaL_exception.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used: a
			// destroyed object compares equal to null.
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
	static int get_uiCamera(System.IntPtr L)
	{
		try
		{
			// Static: no receiver is read.
			UnityEngine.Camera ret = ULGuideHelper.uiCamera;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiCamera(System.IntPtr L)
	{
		try
		{
			// The value is at index 2. Index 1 is the object or class table the field was set on,
			// and it is not read because uiCamera is static. Passing nil stores null, which clears
			// the camera.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Camera));
			ULGuideHelper.uiCamera = arg0;
			// Returns 0 because a setter pushes no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
