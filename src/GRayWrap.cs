/// <summary>
/// Binds GRay to Lua with GEffect as its base, so scripts can aim it at a GAnimBehaviour, dispose
/// it, compare or print it, and read or replace its hitNode Transform and rayNode GameObject. Each
/// callback takes the ray from stack index 1, checks and converts the remaining arguments, forwards
/// them to the component, pushes any result and returns the number of values pushed. Exceptions are
/// caught and turned into Lua errors.
/// </summary>
public class GRayWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GRay), typeof(GEffect), null);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("hitNode", get_hitNode, set_hitNode);
		L.RegVar("rayNode", get_rayNode, set_rayNode);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTarget(System.IntPtr L)
	{
		try
		{
			// Two slots are the ray and its target, as in ray:SetTarget(role).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GRay obj = (GRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRay));
			// CheckUnityObject requires slot 2 to be a GAnimBehaviour, so any other type raises a
			// Lua error before SetTarget runs.
			GAnimBehaviour arg0 = (GAnimBehaviour)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(GAnimBehaviour));
			obj.SetTarget(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GRay obj = (GRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(GRay));
			// Dispose returns nothing to Lua, and this wrapper does not clear the script's
			// reference to the ray.
			obj.Dispose();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == applies here, so a ray destroyed on the engine side compares equal to a
			// nil operand from Lua.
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
	static int get_hitNode(System.IntPtr L)
	{
		object o = null;

		try
		{
			// For a nil receiver o stays null, the field read throws, and the catch reports it as
			// indexing hitNode on a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRay obj = (GRay)o;
			UnityEngine.Transform ret = obj.hitNode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hitNode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rayNode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRay obj = (GRay)o;
			UnityEngine.GameObject ret = obj.rayNode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rayNode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hitNode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRay obj = (GRay)o;
			// CheckUnityObject rejects a slot 2 value that is not a Transform with a Lua error
			// before hitNode is touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.hitNode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hitNode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rayNode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GRay obj = (GRay)o;
			// A value in slot 2 that is not a GameObject raises an error, so rayNode keeps its old
			// value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.rayNode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rayNode on a nil value" : e.Message);
		}
	}
}
