/// <summary>
/// Exposes GDamageTextPanel to Lua as a subclass of GBehaviour: pooled damage numbers, the
/// combo counter and the prefab and UI fields behind them.
/// </summary>
public class GDamageTextPanelWrap
{
	/// <summary>
	/// Must run once on a LuaState while its bindings are being built. Each function and field
	/// below is reachable from Lua only after this call, and only under the names given here, not
	/// the C# names: for example Lua's __eq runs op_Equality.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass goes into this class table,
		// so the two calls must stay paired. Passing GBehaviour as the base type links the table
		// to the base class's table.
		L.BeginClass(typeof(GDamageTextPanel), typeof(GBehaviour), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Init", Init);
		L.RegFunction("Play", Play);
		L.RegFunction("Combo", Combo);
		// Lua invokes __eq when two userdata are compared with ==, so such comparisons go through
		// Unity's object equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning a field from Lua, such
		// as panel.maxCount = t, calls the matching static method further down.
		L.RegVar("items", get_items, set_items);
		L.RegVar("maxCount", get_maxCount, set_maxCount);
		L.RegVar("comboNode", get_comboNode, set_comboNode);
		L.RegVar("comboText", get_comboText, set_comboText);
		L.RegVar("comboTextAnim", get_comboTextAnim, set_comboTextAnim);
		L.RegVar("comboImage", get_comboImage, set_comboImage);
		L.RegVar("comboSprites", get_comboSprites, set_comboSprites);
		L.RegVar("comboImageAnim", get_comboImageAnim, set_comboImageAnim);
		L.RegVar("comboShowTime", get_comboShowTime, set_comboShowTime);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets a static method act as a native Lua callback under ahead-of-time
	/// compilation. Each wrapper returns the number of values it left on the Lua stack, as the Lua
	/// C API requires; here that is 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// The count includes the instance, so Lua must call this with colon syntax and no
			// other arguments. Any other count fails before Dispose is reached.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(GDamageTextPanel));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			// Any managed exception becomes a Lua error here instead of unwinding through native
			// code; the same pattern closes every wrapper in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GDamageTextPanel obj = (GDamageTextPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(GDamageTextPanel));
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 2.9 becomes 2
			// and -1.5 becomes -1. A value outside the int range gives an unspecified int, not an
			// error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Init(arg0, arg1);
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
			// Self plus pool index, world x, y, z, damage and the per-frame x drift.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			// Arguments are read from fixed stack slots starting at 2, because slot 1 holds the
			// instance. If a Lua caller swaps two numbers, they land in the wrong parameters
			// without any error.
			GDamageTextPanel obj = (GDamageTextPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(GDamageTextPanel));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The coordinates and drift are narrowed from double to float and keep about seven
			// significant digits. The damage in slot 6 is truncated to an int instead, so 150.8
			// arrives as 150.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			obj.Play(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Combo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GDamageTextPanel obj = (GDamageTextPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(GDamageTextPanel));
			// Both values are truncated to int the same way as in Init, and nothing here checks
			// their range before Combo receives them.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Combo(arg0, arg1);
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
			// ToObject does not check the type, so a non-Unity argument makes this cast throw, and
			// the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, which treats a destroyed object as null,
			// so two wrappers whose objects have both been destroyed compare equal.
			bool o = arg0 == arg1;
			// The one boolean pushed here matches the return value of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_items(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the instance itself was nil.
		object o = null;
		try
		{
			// Unlike the methods above, field accessors check neither the argument count nor the
			// instance type. A wrong type fails at the cast, and a nil instance gives null, which
			// throws when the field is read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.GameObject[] ret = obj.items;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When the instance was nil, the exception text is replaced by a Lua-style index error
			// naming the field. For any other failure, the exception's own message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index items on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// maxCount is an int array, not a single number, so Lua receives an array object here.
			int[] ret = obj.maxCount;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboNode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// A Unity object is pushed through the same generic Push as the arrays; only
			// comboShowTime below uses a number push.
			UnityEngine.GameObject ret = obj.comboNode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboNode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboText(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.UI.Text ret = obj.comboText;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboText on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboTextAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// comboTextAnim and comboImageAnim share the Animation type, so a Lua caller that
			// mixes up the two names gets no type error.
			UnityEngine.Animation ret = obj.comboTextAnim;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboTextAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboImage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.UI.Image ret = obj.comboImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboImage on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboSprites(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.Sprite[] ret = obj.comboSprites;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboSprites on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboImageAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.Animation ret = obj.comboImageAnim;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboImageAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comboShowTime(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			float ret = obj.comboShowTime;
			// The float widens to double for lua_pushnumber, so Lua gets a plain number instead of
			// a wrapped object.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboShowTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_items(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// Array fields are read with CheckObject, while the component fields below use
			// CheckUnityObject. A value of the wrong type throws before the assignment, so the
			// field keeps its old value.
			UnityEngine.GameObject[] arg0 = (UnityEngine.GameObject[])LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject[]));
			obj.items = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index items on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// The assignment replaces the whole array reference; this wrapper offers no way to set
			// single elements.
			int[] arg0 = (int[])LuaInterface.ToLua.CheckObject(L, 2, typeof(int[]));
			obj.maxCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboNode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// The value is checked as a GameObject before the assignment, so passing a component
			// here fails instead of storing it.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.comboNode = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboNode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboText(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// The value must be a UnityEngine.UI.Text; any other component type raises a Lua error
			// and leaves comboText unchanged.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Text));
			obj.comboText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboText on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboTextAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Animation));
			obj.comboTextAnim = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboTextAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboImage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			obj.comboImage = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboImage on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboSprites(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// The sprite array is checked as a whole against Sprite[], so a plain Lua table of
			// sprites does not reach the field unless tolua converts it to that type.
			UnityEngine.Sprite[] arg0 = (UnityEngine.Sprite[])LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite[]));
			obj.comboSprites = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboSprites on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboImageAnim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// This has the same Animation check as set_comboTextAnim, so the field name alone
			// decides which of the two Animation fields is changed.
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Animation));
			obj.comboImageAnim = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboImageAnim on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comboShowTime(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GDamageTextPanel obj = (GDamageTextPanel)o;
			// The number is narrowed to float, and a non-number argument raises a Lua error before
			// comboShowTime is assigned.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.comboShowTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// If self was nil, the error names comboShowTime even though the failure came from
			// reading a null instance, which keeps Lua-side messages consistent with the getters.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index comboShowTime on a nil value" : e.Message);
		}
	}
}
