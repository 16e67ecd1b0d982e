/// <summary>
/// Exposes ScrollRect.ScrollRectEvent to Lua: Register declares it as a class deriving from
/// UnityEvent&lt;Vector2&gt; and binds New to a constructor that builds an event only when called
/// with no arguments.
/// </summary>
public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap {

	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), null);
		// Register LuaCSFunction Variables
		L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(System.IntPtr L) {
		try {
			// The argument count is the Lua stack depth, so any argument, such as New(x) with
			// count 1, takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				UnityEngine.UI.ScrollRect.ScrollRectEvent obj = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
			}
		}
		catch (System.Exception e) {
			// Managed exceptions are reported as Lua errors instead of escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
