/// <summary>
/// Exposes the UITweener component to Lua scripts through the tolua binding layer. Register opens a
/// class table for UITweener with MonoBehaviour as its base, binds each Lua-visible name to one of
/// the static callbacks below, and then closes the table, so it has to run against a LuaState
/// before any script can use these names. Each callback receives the raw Lua state pointer and
/// reads its arguments from fixed stack slots, with slot 1 holding the tweener except in
/// GetHierarchy and __eq. It then forwards to the matching UITweener member, pushes any result and
/// returns how many values it pushed. Managed exceptions are caught inside every callback and
/// passed to toluaL_exception instead of unwinding into native Lua code.
/// </summary>
public class UITweenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UITweener), typeof(UnityEngine.MonoBehaviour), null);
		// RegFunction binds a callable Lua name, so scripts use the colon form, for example
		// tweener:PlayForward(), which places the tweener in slot 1.
		L.RegFunction("Sample", new LuaInterface.LuaCSFunction(UITweenerWrap.Sample));
		L.RegFunction("PlayForward", new LuaInterface.LuaCSFunction(UITweenerWrap.PlayForward));
		L.RegFunction("PlayReverse", new LuaInterface.LuaCSFunction(UITweenerWrap.PlayReverse));
		L.RegFunction("Play", new LuaInterface.LuaCSFunction(UITweenerWrap.Play));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(UITweenerWrap.Stop));
		L.RegFunction("ResetToBeginning", new LuaInterface.LuaCSFunction(UITweenerWrap.ResetToBeginning));
		L.RegFunction("Toggle", new LuaInterface.LuaCSFunction(UITweenerWrap.Toggle));
		L.RegFunction("ResetTo", new LuaInterface.LuaCSFunction(UITweenerWrap.ResetTo));
		L.RegFunction("SetStartToCurrentValue", new LuaInterface.LuaCSFunction(UITweenerWrap.SetStartToCurrentValue));
		L.RegFunction("SetEndToCurrentValue", new LuaInterface.LuaCSFunction(UITweenerWrap.SetEndToCurrentValue));
		L.RegFunction("GetHierarchy", new LuaInterface.LuaCSFunction(UITweenerWrap.GetHierarchy));
		// Lua's == on two bound objects goes through op_Equality, so the comparison follows
		// UnityEngine.Object's equality operator rather than raw userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UITweenerWrap.op_Equality));
		// The __tostring metamethod uses the shared ToLua.op_ToString helper instead of a
		// UITweener-specific callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading tweener.OnFinished calls get_OnFinished
		// and assigning to it calls set_OnFinished.
		L.RegVar("OnFinished", new LuaInterface.LuaCSFunction(UITweenerWrap.get_OnFinished), new LuaInterface.LuaCSFunction(UITweenerWrap.set_OnFinished));
		L.RegVar("method", new LuaInterface.LuaCSFunction(UITweenerWrap.get_method), new LuaInterface.LuaCSFunction(UITweenerWrap.set_method));
		L.RegVar("style", new LuaInterface.LuaCSFunction(UITweenerWrap.get_style), new LuaInterface.LuaCSFunction(UITweenerWrap.set_style));
		L.RegVar("animationCurve", new LuaInterface.LuaCSFunction(UITweenerWrap.get_animationCurve), new LuaInterface.LuaCSFunction(UITweenerWrap.set_animationCurve));
		L.RegVar("ignoreTimeScale", new LuaInterface.LuaCSFunction(UITweenerWrap.get_ignoreTimeScale), new LuaInterface.LuaCSFunction(UITweenerWrap.set_ignoreTimeScale));
		L.RegVar("delay", new LuaInterface.LuaCSFunction(UITweenerWrap.get_delay), new LuaInterface.LuaCSFunction(UITweenerWrap.set_delay));
		L.RegVar("duration", new LuaInterface.LuaCSFunction(UITweenerWrap.get_duration), new LuaInterface.LuaCSFunction(UITweenerWrap.set_duration));
		L.RegVar("steeperCurves", new LuaInterface.LuaCSFunction(UITweenerWrap.get_steeperCurves), new LuaInterface.LuaCSFunction(UITweenerWrap.set_steeperCurves));
		L.RegVar("tweenGroup", new LuaInterface.LuaCSFunction(UITweenerWrap.get_tweenGroup), new LuaInterface.LuaCSFunction(UITweenerWrap.set_tweenGroup));
		L.RegVar("startFromFrom", new LuaInterface.LuaCSFunction(UITweenerWrap.get_startFromFrom), new LuaInterface.LuaCSFunction(UITweenerWrap.set_startFromFrom));
		// The setter is null, so amountPerDelta is read-only from Lua, and only get_amountPerDelta
		// exists for it below.
		L.RegVar("amountPerDelta", new LuaInterface.LuaCSFunction(UITweenerWrap.get_amountPerDelta), null);
		L.RegVar("tweenFactor", new LuaInterface.LuaCSFunction(UITweenerWrap.get_tweenFactor), new LuaInterface.LuaCSFunction(UITweenerWrap.set_tweenFactor));
		// direction is read-only from Lua in the same way, because it has no setter.
		L.RegVar("direction", new LuaInterface.LuaCSFunction(UITweenerWrap.get_direction), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a target for native calls through the
	/// LuaCSFunction delegate, which ahead-of-time compiled platforms need. The same attribute sits
	/// on every callback below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sample(System.IntPtr L)
	{
		int result;
		try
		{
			// The count includes the tweener itself, so tweener:Sample(0.5, false) passes exactly
			// three values. Any other count is rejected before the tweener is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject checks that slot 1 holds a UITweener before the cast, so a wrong type
			// fails here rather than inside Sample.
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// luaL_checknumber returns a double, and the cast to float rounds it, so 0.1 from Lua
			// arrives as the nearest float, about 0.100000001.
			float factor = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool isFinished = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			tweener.Sample(factor, isFinished);
			// Sample gives back nothing, so the callback pushes nothing and returns 0, and Lua
			// receives no results.
			result = 0;
		}
		catch (System.Exception e)
		{
			// The caught exception becomes a Lua error through toluaL_exception, and its return
			// value is passed back as this callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayForward(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the tweener may be passed. tweener:PlayForward(1) gives a count of 2 and fails
			// here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			tweener.PlayForward();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayReverse(System.IntPtr L)
	{
		int result;
		try
		{
			// Like PlayForward, this accepts the tweener alone and leaves the direction choice to
			// UITweener.PlayReverse.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			tweener.PlayReverse();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Play(System.IntPtr L)
	{
		int result;
		try
		{
			// Two slots are needed: the tweener and a direction flag, as in tweener:Play(true).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// Slot 2 is read through luaL_checkboolean and forwarded unchanged as Play's forward
			// argument.
			bool forward = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tweener.Play(forward);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		int result;
		try
		{
			// Stop takes no arguments beyond the tweener, so the expected count is 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			tweener.Stop();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetToBeginning(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// The reset itself is done by UITweener.ResetToBeginning, and this callback pushes
			// nothing back.
			tweener.ResetToBeginning();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Toggle(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// Toggle takes no arguments, so whatever state it flips is decided entirely inside
			// UITweener.
			tweener.Toggle();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetTo(System.IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the tweener and the factor to reset to, as in tweener:ResetTo(0.25).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// The factor gets the same double-to-float narrowing as in Sample, and the wrapper
			// applies no range check before passing it on.
			float factor = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweener.ResetTo(factor);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetStartToCurrentValue(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// This forwards to SetStartToCurrentValue with no arguments and produces no Lua
			// results.
			tweener.SetStartToCurrentValue();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEndToCurrentValue(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject(L, 1, typeof(UITweener));
			// Mirrors SetStartToCurrentValue for the end value. The tweener is again the only
			// argument.
			tweener.SetEndToCurrentValue();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHierarchy(System.IntPtr L)
	{
		int result;
		try
		{
			// GetHierarchy is static on UITweener, so its single argument is a GameObject rather
			// than a tweener, and Lua calls it with a dot, for example UITweener.GetHierarchy(go).
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckUnityObject checks that slot 1 holds a UnityEngine.GameObject before the cast.
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			string hierarchy = UITweener.GetHierarchy(gameObject);
			// The returned string is pushed as the single result, which is why this callback
			// returns 1 rather than 0.
			LuaInterface.LuaDLL.lua_pushstring(L, hierarchy);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Both operands of Lua's == arrive in slots 1 and 2, so the count is always 2 here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used without a type check, and the explicit cast to UnityEngine.Object
			// throws InvalidCastException for any other managed object, which the catch turns into
			// a Lua error.
			UnityEngine.Object value = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object value2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so two nulls compare equal, and a destroyed object
			// compares equal to null under Unity's own rules.
			bool value3 = value == value2;
			LuaInterface.LuaDLL.lua_pushboolean(L, value3);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnFinished(System.IntPtr L)
	{
		// obj starts null so the catch can tell the failures apart. If slot 1 converts to null,
		// the cast succeeds and the property access throws, which yields the fixed nil-index
		// message. If slot 1 is some other non-null object, the cast throws and that exception's
		// own message is kept.
		object obj = null;
		int result;
		try
		{
			// Getters call no CheckArgsCount. They read only slot 1, where the RegVar binding
			// places the indexed object.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			System.Action onFinished = tweener.OnFinished;
			// The current delegate is pushed as the single result.
			LuaInterface.ToLua.Push(L, onFinished);
			result = 1;
		}
		catch (System.Exception e)
		{
			// For a null target this reports "attempt to index OnFinished on a nil value", which
			// matches Lua's wording for indexing nil. Every getter and setter below follows the
			// same pattern with its own member name.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnFinished on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_method(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			UITweener.Method method = tweener.method;
			// The enum value goes back through the Push overload for UITweener.Method rather than
			// as a plain lua_pushnumber.
			LuaInterface.ToLua.Push(L, method);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index method on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_style(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			UITweener.Style style = tweener.style;
			LuaInterface.ToLua.Push(L, style);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index style on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_animationCurve(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			UnityEngine.AnimationCurve animationCurve = tweener.animationCurve;
			// AnimationCurve is a class, so it is pushed with PushObject as an object reference.
			LuaInterface.ToLua.PushObject(L, animationCurve);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index animationCurve on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ignoreTimeScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			bool ignoreTimeScale = tweener.ignoreTimeScale;
			// bool values map directly to Lua booleans through lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ignoreTimeScale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ignoreTimeScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_delay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			float delay = tweener.delay;
			// Widening float to double is exact, so the number Lua sees equals the stored delay.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)delay);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index delay on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_duration(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			float duration = tweener.duration;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)duration);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index duration on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_steeperCurves(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			bool steeperCurves = tweener.steeperCurves;
			LuaInterface.LuaDLL.lua_pushboolean(L, steeperCurves);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index steeperCurves on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenGroup(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			int tweenGroup = tweener.tweenGroup;
			// tweenGroup is an int, so it is pushed with lua_pushinteger rather than
			// lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, tweenGroup);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tweenGroup on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startFromFrom(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			bool startFromFrom = tweener.startFromFrom;
			LuaInterface.LuaDLL.lua_pushboolean(L, startFromFrom);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index startFromFrom on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_amountPerDelta(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// The getter reads amountPerDelta with no setter counterpart, so Lua can observe the
			// value but not assign it.
			float amountPerDelta = tweener.amountPerDelta;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)amountPerDelta);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index amountPerDelta on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenFactor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// tweenFactor is widened to double like delay. Unlike amountPerDelta, it also has a
			// setter, set_tweenFactor.
			float tweenFactor = tweener.tweenFactor;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)tweenFactor);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tweenFactor on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_direction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// direction is pushed as a UITweener.Direction enum value through the Push overload
			// for that type, in the same way as method and style.
			UITweener.Direction direction = tweener.direction;
			LuaInterface.ToLua.Push(L, direction);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index direction on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnFinished(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// The new delegate is chosen by the Lua type of slot 2: a Lua function is wrapped into
			// a new delegate, and any other value is checked as an existing System.Action object.
			System.Action onFinished = null;
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				onFinished = (System.Action)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Action));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				// DelegateFactory.CreateDelegate builds a System.Action that wraps the Lua
				// function, and the "as" cast keeps it typed as Action.
				onFinished = (DelegateFactory.CreateDelegate(typeof(System.Action), func) as System.Action);
			}
			// Plain assignment replaces any existing handler instead of adding to it, so setting
			// OnFinished from Lua discards delegates attached earlier.
			tweener.OnFinished = onFinished;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnFinished on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_method(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// CheckObject checks that slot 2 is a UITweener.Method before the unboxing cast, so a
			// value of any other type fails here without changing the tweener.
			UITweener.Method method = (UITweener.Method)LuaInterface.ToLua.CheckObject(L, 2, typeof(UITweener.Method));
			tweener.method = method;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index method on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_style(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// Style is validated and unboxed the same way as method before it is assigned.
			UITweener.Style style = (UITweener.Style)LuaInterface.ToLua.CheckObject(L, 2, typeof(UITweener.Style));
			tweener.style = style;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index style on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_animationCurve(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// The curve object is assigned as the same reference the wrapper received from
			// CheckObject.
			UnityEngine.AnimationCurve animationCurve = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			tweener.animationCurve = animationCurve;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index animationCurve on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ignoreTimeScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// Setters validate only slot 2. Slot 1 goes through the unchecked cast, so a wrong
			// target surfaces through the shared catch pattern.
			bool ignoreTimeScale = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tweener.ignoreTimeScale = ignoreTimeScale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ignoreTimeScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_delay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// The delay is narrowed from double to float with no range check. For example, 1.5
			// survives exactly while 0.3 rounds to the nearest float.
			float delay = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweener.delay = delay;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index delay on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_duration(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// Duration gets the same narrowing and is passed to UITweener as given, so zero or
			// negative values reach the tweener unchanged.
			float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweener.duration = duration;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index duration on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_steeperCurves(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			bool steeperCurves = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tweener.steeperCurves = steeperCurves;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index steeperCurves on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenGroup(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// The cast to int truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int tweenGroup = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweener.tweenGroup = tweenGroup;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tweenGroup on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startFromFrom(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// startFromFrom is read through luaL_checkboolean like the other bool setters.
			bool startFromFrom = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tweener.startFromFrom = startFromFrom;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index startFromFrom on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenFactor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITweener tweener = (UITweener)obj;
			// This setter allows a script to write tweenFactor directly, narrowed to float, with
			// any clamping or side effects left to UITweener.
			float tweenFactor = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweener.tweenFactor = tweenFactor;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tweenFactor on a nil value");
		}
		return result;
	}
}
