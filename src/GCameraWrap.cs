/// <summary>
/// Exposes GCamera to Lua as a subclass of GBehaviour: focus and follow placement, scripted
/// animation, screen effects, shake and the static battleCamera.
/// </summary>
public class GCameraWrap
{
	/// <summary>
	/// GCamera is registered with GBehaviour as its base, so FindChild, RotateTowards and the other
	/// base members also work on a camera. Every RegVar below pairs the callback run when Lua reads
	/// a field with the one run when it writes it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GCamera), typeof(GBehaviour), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("SetCullingMask", SetCullingMask);
		L.RegFunction("RevertCullingMask", RevertCullingMask);
		L.RegFunction("StartAnimation", StartAnimation);
		L.RegFunction("StopAnimation", StopAnimation);
		L.RegFunction("StopAnimationAndAlign", StopAnimationAndAlign);
		L.RegFunction("StartBlur", StartBlur);
		L.RegFunction("StartBlurByCenter", StartBlurByCenter);
		L.RegFunction("StartWave", StartWave);
		L.RegFunction("StartWaveByCenter", StartWaveByCenter);
		// The Lua name is StartVortext, spelled exactly as registered, while its centred variant
		// is StartVortexByCenter; scripts must use each spelling as it stands.
		L.RegFunction("StartVortext", StartVortext);
		L.RegFunction("StartVortexByCenter", StartVortexByCenter);
		L.RegFunction("StopCameraEffect", StopCameraEffect);
		L.RegFunction("Shake", Shake);
		L.RegFunction("Float", Float);
		L.RegFunction("SetT", SetT);
		L.RegFunction("Reset", Reset);
		L.RegFunction("SetOffset", SetOffset);
		L.RegFunction("SetFocus", SetFocus);
		L.RegFunction("ResetFar", ResetFar);
		L.RegFunction("SetNear", SetNear);
		L.RegFunction("SetFar", SetFar);
		L.RegFunction("SetBehind", SetBehind);
		L.RegFunction("LockRotation", LockRotation);
		L.RegFunction("GotoDestination", GotoDestination);
		L.RegFunction("Step", Step);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// This pause is an instance field of the camera and is separate from the static
		// GBattle.pause.
		L.RegVar("pause", get_pause, set_pause);
		L.RegVar("lockTouch", get_lockTouch, set_lockTouch);
		L.RegVar("debugMode", get_debugMode, set_debugMode);
		// battleCamera is a static field but is registered with RegVar like the instance fields;
		// its accessors ignore whichever receiver the script indexes.
		L.RegVar("battleCamera", get_battleCamera, set_battleCamera);
		L.RegVar("minVertical", get_minVertical, set_minVertical);
		L.RegVar("maxVertical", get_maxVertical, set_maxVertical);
		L.RegVar("t", get_t, set_t);
		L.RegVar("lockPos", get_lockPos, set_lockPos);
		L.RegVar("distance", get_distance, set_distance);
		L.RegVar("height", get_height, set_height);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("angleFar", get_angleFar, set_angleFar);
		L.RegVar("euler", get_euler, set_euler);
		// onLateUpdate holds a reference to a Lua function on the C# side, which the getter
		// returns to scripts as it stands.
		L.RegVar("onLateUpdate", get_onLateUpdate, set_onLateUpdate);
		L.EndClass();
	}

	/// <summary>
	/// The AOT callback attribute lets native Lua call this static method; the int returned is the
	/// number of values pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// Only self is taken, from obj:Dispose(). CheckObject also rejects any GBehaviour that
			// is not a GCamera.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			// Every method callback turns a caught exception into a Lua error raised in the
			// calling script, instead of letting it unwind through the native Lua call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCullingMask(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			// The Lua number is truncated to int, so 255.9 arrives as 255; the mask is read as an
			// integer only.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetCullingMask(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RevertCullingMask(System.IntPtr L)
	{
		try
		{
			// RevertCullingMask takes no argument after self.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.RevertCullingMask();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartAnimation(System.IntPtr L)
	{
		try
		{
			// Self, the clip name and the behaviour whose transform the rig snaps to.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// CheckUnityObject accepts the MonoBehaviour itself or any subclass of it; a value of
			// another type raises a Lua error before StartAnimation runs.
			UnityEngine.MonoBehaviour arg1 = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.MonoBehaviour));
			obj.StartAnimation(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopAnimation(System.IntPtr L)
	{
		try
		{
			// StopAnimation and StopAnimationAndAlign each take self only.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.StopAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopAnimationAndAlign(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.StopAnimationAndAlign();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartBlur(System.IntPtr L)
	{
		try
		{
			// Four values: self and three numbers. Lua numbers are doubles and are narrowed to
			// float here, so they lose precision beyond about seven significant digits.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.StartBlur(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartBlurByCenter(System.IntPtr L)
	{
		try
		{
			// StartBlurByCenter has the same shape as StartBlur, three numbers after self, each
			// narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.StartBlurByCenter(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartWave(System.IntPtr L)
	{
		try
		{
			// StartWave takes three numbers after self.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.StartWave(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartWaveByCenter(System.IntPtr L)
	{
		try
		{
			// The centred wave takes one number fewer than StartWave: three values counting self.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.StartWaveByCenter(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartVortext(System.IntPtr L)
	{
		try
		{
			// Registered in Lua under the name StartVortext; three numbers follow self.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.StartVortext(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartVortexByCenter(System.IntPtr L)
	{
		try
		{
			// As with the wave, the centred vortex takes two numbers, one fewer than StartVortext.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.StartVortexByCenter(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopCameraEffect(System.IntPtr L)
	{
		try
		{
			// StopCameraEffect takes self only and passes no argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.StopCameraEffect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Shake(System.IntPtr L)
	{
		try
		{
			// Shake takes two numbers after self, for three values in all.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Shake(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Float(System.IntPtr L)
	{
		try
		{
			// Float takes no argument after self.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.Float();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetT(System.IntPtr L)
	{
		try
		{
			// SetT and assigning camera.t are two separate paths: set_t stores into the field
			// directly and never calls SetT.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetT(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Reset takes three numbers after self, for four values in all.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.Reset(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetOffset(System.IntPtr L)
	{
		try
		{
			// SetOffset takes three separate numbers, while the offset variable is read and
			// written as a whole Vector3 through get_offset and set_offset.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetOffset(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetFocus(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetFocus(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetFar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			// Like SetCullingMask, the value is truncated to int, so 2.5 passes as 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ResetFar(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetNear(System.IntPtr L)
	{
		try
		{
			// SetNear, SetFar, SetBehind and LockRotation each take self plus three numbers
			// narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetNear(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetFar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetFar(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBehind(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetBehind(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LockRotation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.LockRotation(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GotoDestination(System.IntPtr L)
	{
		try
		{
			// GotoDestination and Step take self only.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.GotoDestination();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Step(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GCamera obj = (GCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(GCamera));
			obj.Step();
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
			// Lua raises __eq only when comparing two userdata. The comparison uses
			// UnityEngine.Object's == operator, and an operand of any other kind makes the cast
			// throw.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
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
	static int get_pause(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Field getters read the receiver with ToObject and do no type check. A nil receiver
			// leaves o null, so the catch reports the nil-index message; a receiver of the wrong
			// type reports the cast exception's own message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool ret = obj.pause;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pause on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockTouch(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// lockTouch and debugMode follow the same pattern as pause: a bool pushed as a Lua
			// boolean.
			bool ret = obj.lockTouch;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lockTouch on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_debugMode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool ret = obj.debugMode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugMode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleCamera(System.IntPtr L)
	{
		try
		{
			// Static field: no receiver is read; scripts use GCamera.battleCamera.
			UnityEngine.Camera ret = GCamera.battleCamera;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_minVertical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// The float is widened to double for Lua, which is exact, so reading the value back
			// gives the same number.
			float ret = obj.minVertical;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index minVertical on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxVertical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float ret = obj.maxVertical;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxVertical on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// This reads the field directly; it does not call SetT or any other method.
			float ret = obj.t;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockPos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool ret = obj.lockPos;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lockPos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_distance(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float ret = obj.distance;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index distance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float ret = obj.height;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index height on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_offset(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// Vector3 is a struct, so Lua gets a copy; assign it back to change the camera.
			UnityEngine.Vector3 ret = obj.offset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_angleFar(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			int ret = obj.angleFar;
			// angleFar is an int and is pushed with lua_pushinteger, so scripts see a whole
			// number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index angleFar on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_euler(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// Like offset, euler reaches Lua as a copy of the Vector3; editing that copy leaves
			// the camera unchanged until it is assigned back.
			UnityEngine.Vector3 ret = obj.euler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index euler on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onLateUpdate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// This returns the same LuaFunction reference the setter stored.
			LuaInterface.LuaFunction ret = obj.onLateUpdate;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onLateUpdate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pause(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// Index 1 is the receiver and index 2 the assigned value; the value is read with
			// luaL_checkboolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.pause = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pause on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockTouch(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.lockTouch = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lockTouch on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_debugMode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.debugMode = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugMode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_battleCamera(System.IntPtr L)
	{
		try
		{
			// Only index 2 is read. CheckUnityObject requires a Camera there, and any other type
			// raises a Lua error without touching the field.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Camera));
			GCamera.battleCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_minVertical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// minVertical and maxVertical are written independently; nothing in this callback
			// checks that the minimum stays below the maximum.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.minVertical = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index minVertical on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxVertical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxVertical = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxVertical on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_t(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Writing t from Lua sets the field only; SetT is not called.
			obj.t = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index t on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockPos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.lockPos = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index lockPos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_distance(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.distance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index distance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index height on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_offset(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// ToVector3 reads the value at index 2, and the whole offset is replaced with it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_angleFar(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// The number is truncated toward zero before it is stored, so 45.7 becomes 45 and -0.5
			// becomes 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.angleFar = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index angleFar on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_euler(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.euler = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index euler on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onLateUpdate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GCamera obj = (GCamera)o;
			// CheckLuaFunction reads the value at index 2 as a Lua function, and the camera keeps
			// that reference in onLateUpdate, replacing the one held before.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onLateUpdate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onLateUpdate on a nil value" : e.Message);
		}
	}
}
