/// <summary>
/// Binds the values of UITweener.Direction to Lua, reached as UITweener.Direction.X.
/// </summary>
public class UITweener_DirectionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// An enum gets no base type. Each value becomes a read-only field because its setter is
		// null.
		L.BeginClass(typeof(UITweener.Direction), null);
		L.RegVar("Reverse", get_Reverse, null);
		L.RegVar("Toggle", get_Toggle, null);
		L.RegVar("Forward", get_Forward, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Reverse(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UITweener.Direction.Reverse);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Toggle(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UITweener.Direction.Toggle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Forward(System.IntPtr L)
	{
		// Reverse is -1, Toggle 0 and Forward 1. UITweener's direction property only ever reports
		// Forward or Reverse.
		LuaInterface.ToLua.Push(L, UITweener.Direction.Forward);
		return 1;
	}
}
