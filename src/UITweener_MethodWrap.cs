/// <summary>
/// Binds the values of UITweener.Method to Lua, reached as UITweener.Method.X.
/// </summary>
public class UITweener_MethodWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// One read-only value is registered for each of the six UITweener.Method members.
		L.BeginClass(typeof(UITweener.Method), null);
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("EaseIn", get_EaseIn, null);
		L.RegVar("EaseOut", get_EaseOut, null);
		L.RegVar("EaseInOut", get_EaseInOut, null);
		L.RegVar("BounceIn", get_BounceIn, null);
		L.RegVar("BounceOut", get_BounceOut, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Linear(System.IntPtr L)
	{
		// With Linear, UITweener.Sample applies no easing, and only animationCurve shapes the
		// factor.
		LuaInterface.ToLua.Push(L, UITweener.Method.Linear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseIn(System.IntPtr L)
	{
		// EaseIn uses 1 - cos, so at factor 0.5 it gives about 0.29.
		LuaInterface.ToLua.Push(L, UITweener.Method.EaseIn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseOut(System.IntPtr L)
	{
		// EaseOut uses sin, so at factor 0.5 it gives about 0.71.
		LuaInterface.ToLua.Push(L, UITweener.Method.EaseOut);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseInOut(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UITweener.Method.EaseInOut);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BounceIn(System.IntPtr L)
	{
		// BounceIn mirrors BounceOut: Sample passes 1 - factor to Bounce and then flips the
		// result.
		LuaInterface.ToLua.Push(L, UITweener.Method.BounceIn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BounceOut(System.IntPtr L)
	{
		// At factor 0.5, BounceOut falls in Bounce's second branch: 0.5 - 0.5455 = -0.0455, and
		// 7.5625 × 0.00207 + 0.75 ≈ 0.766.
		LuaInterface.ToLua.Push(L, UITweener.Method.BounceOut);
		return 1;
	}
}
