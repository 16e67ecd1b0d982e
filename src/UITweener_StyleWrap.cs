/// <summary>
/// Binds the values of UITweener.Style to Lua, reached as UITweener.Style.X.
/// </summary>
public class UITweener_StyleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registered with no base type. Each value below has a getter and no setter, so Lua
		// scripts can read UITweener.Style.Once, Loop and PingPong but cannot assign them.
		L.BeginClass(typeof(UITweener.Style), null);
		L.RegVar("Once", get_Once, null);
		L.RegVar("Loop", get_Loop, null);
		L.RegVar("PingPong", get_PingPong, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Once(System.IntPtr L)
	{
		// Pushes the enum value itself rather than its integer. The getter returns 1 because it
		// leaves exactly one result on the Lua stack.
		LuaInterface.ToLua.Push(L, UITweener.Style.Once);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Loop(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UITweener.Style.Loop);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PingPong(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UITweener.Style.PingPong);
		return 1;
	}
}
