/*
 * Registers C# types and delegate constructors with a tolua Lua state so scripts can reach them by
 * module path. Bind opens the global module and lets each generated Wrap class register its own
 * type. It then registers one constructor function per delegate type under nested modules that
 * mirror the delegate's C# namespace and enclosing type, closing every module it opens. Each
 * constructor reads a Lua function at stack index 1 and an optional table at index 2, asks
 * DelegateFactory for a C# delegate of one fixed type built from them, and pushes that delegate as
 * its single result. The static fields keep every registered LuaCSFunction reachable after Bind
 * returns.
 */
using System;

public static class LuaBinder {
	/// <summary>
	/// Each field holds the LuaCSFunction instance handed to RegFunction. Native Lua keeps only a
	/// function pointer, so this static reference is what stops the garbage collector from
	/// reclaiming the managed delegate while the state can still call it. The fields stay null
	/// until Bind assigns them.
	/// </summary>
	static LuaInterface.LuaCSFunction _OnPathDelegate = null;
	static LuaInterface.LuaCSFunction _OnGraphDelegate = null;
	static LuaInterface.LuaCSFunction _OnScanDelegate = null;
	static LuaInterface.LuaCSFunction _OnScanStatus = null;
	static LuaInterface.LuaCSFunction _UnityEngine_UI_InputField_OnValidateInput = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Events_UnityAction = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Events_UnityAction_UnityEngine_Vector2 = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Events_UnityAction_bool = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Camera_CameraCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Application_AdvertisingIdentifierCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Application_LogCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_AudioClip_PCMReaderCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_AudioClip_PCMSetPositionCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_RectTransform_ReapplyDrivenProperties = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Font_FontTextureRebuildCallback = null;
	static LuaInterface.LuaCSFunction _UnityEngine_Canvas_WillRenderCanvases = null;
	static LuaInterface.LuaCSFunction _System_Action = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Font = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Objects = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Object = null;
	static LuaInterface.LuaCSFunction _System_Func_string_bool = null;
	static LuaInterface.LuaCSFunction _System_Action_bool = null;
	static LuaInterface.LuaCSFunction _System_Action_int = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_GameObject_int = null;

	/// <summary>
	/// Registers everything into L in a fixed nesting. Each BeginModule must be matched by an
	/// EndModule, and names registered between a pair land in that module's table. A RegFunction or
	/// Register call moved past the wrong EndModule therefore ends up on a different Lua path.
	/// Calling Bind again creates new delegate instances and overwrites the fields.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L) {
		// Start time in seconds since startup, used only for the cost log at the end.
		float t = UnityEngine.Time.realtimeSinceStartup;
		// A null name opens the global table, so the wraps below and the first four delegate
		// constructors are registered at the top level.
		L.BeginModule(null);
		// Each Wrap class's Register adds its type to whichever module is currently open, which
		// here is the global one.
		UITweenerWrap.Register(L);
		GBehaviourWrap.Register(L);
		GAnimBehaviourWrap.Register(L);
		GCameraWrap.Register(L);
		GItemWrap.Register(L);
		GEffectWrap.Register(L);
		GRoleWrap.Register(L);
		GWeaponWrap.Register(L);
		GWingmanWrap.Register(L);
		GDamageTextPanelWrap.Register(L);
		GCardWrap.Register(L);
		GRayWrap.Register(L);
		GTweenMaterialWrap.Register(L);
		GColorFlashWrap.Register(L);
		GMoveAroundWrap.Register(L);
		GTweenDivideWrap.Register(L);
		GStayBesideWrap.Register(L);
		GTweenParticleWrap.Register(L);
		GHpBarWrap.Register(L);
		ULGuideHelperWrap.Register(L);

		// Delegate types with no namespace are registered directly in the global module, each
		// under its C# type name, so scripts call OnPathDelegate(fn) with no prefix.
		_OnPathDelegate = new LuaInterface.LuaCSFunction(OnPathDelegate);
		L.RegFunction("OnPathDelegate", _OnPathDelegate);
		_OnGraphDelegate = new LuaInterface.LuaCSFunction(OnGraphDelegate);
		L.RegFunction("OnGraphDelegate", _OnGraphDelegate);
		_OnScanDelegate = new LuaInterface.LuaCSFunction(OnScanDelegate);
		L.RegFunction("OnScanDelegate", _OnScanDelegate);
		_OnScanStatus = new LuaInterface.LuaCSFunction(OnScanStatus);
		L.RegFunction("OnScanStatus", _OnScanStatus);

		// UnityEngine stays open until the EndModule after Canvas, so every module from UI through
		// Canvas nests inside it, giving paths such as UnityEngine.Camera.CameraCallback.
		L.BeginModule("UnityEngine");
		L.BeginModule("UI");
		// ScrollRect and InputField open as modules inside UnityEngine.UI and hold only
		// their nested types and delegates. Moving one outside the enclosing UI block would change
		// the path scripts must use.
		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("InputField");
		_UnityEngine_UI_InputField_OnValidateInput = new LuaInterface.LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput);
		L.RegFunction("OnValidateInput", _UnityEngine_UI_InputField_OnValidateInput);
		L.EndModule();
		// Closes UI, so Events, Camera and the modules after them are siblings of UI under
		// UnityEngine, not children of it.
		L.EndModule();
		// Each generic instantiation gets its own Lua name with its type arguments appended after
		// underscores. UnityAction, UnityAction_UnityEngine_Vector2 and UnityAction_bool are
		// therefore three separate constructors.
		L.BeginModule("Events");
		_UnityEngine_Events_UnityAction = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction", _UnityEngine_Events_UnityAction);
		_UnityEngine_Events_UnityAction_UnityEngine_Vector2 = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		L.RegFunction("UnityAction_UnityEngine_Vector2", _UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		_UnityEngine_Events_UnityAction_bool = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_bool);
		L.RegFunction("UnityAction_bool", _UnityEngine_Events_UnityAction_bool);
		L.EndModule();
		L.BeginModule("Camera");
		_UnityEngine_Camera_CameraCallback = new LuaInterface.LuaCSFunction(UnityEngine_Camera_CameraCallback);
		L.RegFunction("CameraCallback", _UnityEngine_Camera_CameraCallback);
		L.EndModule();
		L.BeginModule("Application");
		_UnityEngine_Application_AdvertisingIdentifierCallback = new LuaInterface.LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback);
		L.RegFunction("AdvertisingIdentifierCallback", _UnityEngine_Application_AdvertisingIdentifierCallback);
		_UnityEngine_Application_LogCallback = new LuaInterface.LuaCSFunction(UnityEngine_Application_LogCallback);
		L.RegFunction("LogCallback", _UnityEngine_Application_LogCallback);
		L.EndModule();
		L.BeginModule("AudioClip");
		_UnityEngine_AudioClip_PCMReaderCallback = new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMReaderCallback", _UnityEngine_AudioClip_PCMReaderCallback);
		_UnityEngine_AudioClip_PCMSetPositionCallback = new LuaInterface.LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback);
		L.RegFunction("PCMSetPositionCallback", _UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndModule();
		L.BeginModule("RectTransform");
		_UnityEngine_RectTransform_ReapplyDrivenProperties = new LuaInterface.LuaCSFunction(UnityEngine_RectTransform_ReapplyDrivenProperties);
		L.RegFunction("ReapplyDrivenProperties", _UnityEngine_RectTransform_ReapplyDrivenProperties);
		L.EndModule();
		L.BeginModule("Font");
		_UnityEngine_Font_FontTextureRebuildCallback = new LuaInterface.LuaCSFunction(UnityEngine_Font_FontTextureRebuildCallback);
		L.RegFunction("FontTextureRebuildCallback", _UnityEngine_Font_FontTextureRebuildCallback);
		L.EndModule();
		L.BeginModule("Canvas");
		_UnityEngine_Canvas_WillRenderCanvases = new LuaInterface.LuaCSFunction(UnityEngine_Canvas_WillRenderCanvases);
		L.RegFunction("WillRenderCanvases", _UnityEngine_Canvas_WillRenderCanvases);
		L.EndModule();
		// Closes UnityEngine, so UITweener and System below open at the global level.
		L.EndModule();
		// UITweenerWrap.Register ran earlier in the global module. The three wraps here register
		// into a separate UITweener module, reached as UITweener followed by the nested type name.
		L.BeginModule("UITweener");
		UITweener_MethodWrap.Register(L);
		UITweener_StyleWrap.Register(L);
		UITweener_DirectionWrap.Register(L);
		L.EndModule();
		// System delegates follow the same suffix naming. Action_UnityEngine_Objects builds an
		// Action over a UnityEngine.Object array, while Action_UnityEngine_Object builds one over
		// a single object.
		L.BeginModule("System");
		_System_Action = new LuaInterface.LuaCSFunction(System_Action);
		L.RegFunction("Action", _System_Action);
		_System_Action_UnityEngine_Font = new LuaInterface.LuaCSFunction(System_Action_UnityEngine_Font);
		L.RegFunction("Action_UnityEngine_Font", _System_Action_UnityEngine_Font);
		_System_Action_UnityEngine_Objects = new LuaInterface.LuaCSFunction(System_Action_UnityEngine_Objects);
		L.RegFunction("Action_UnityEngine_Objects", _System_Action_UnityEngine_Objects);
		_System_Action_UnityEngine_Object = new LuaInterface.LuaCSFunction(System_Action_UnityEngine_Object);
		L.RegFunction("Action_UnityEngine_Object", _System_Action_UnityEngine_Object);
		_System_Func_string_bool = new LuaInterface.LuaCSFunction(System_Func_string_bool);
		L.RegFunction("Func_string_bool", _System_Func_string_bool);
		_System_Action_bool = new LuaInterface.LuaCSFunction(System_Action_bool);
		L.RegFunction("Action_bool", _System_Action_bool);
		_System_Action_int = new LuaInterface.LuaCSFunction(System_Action_int);
		L.RegFunction("Action_int", _System_Action_int);
		_System_Action_UnityEngine_GameObject_int = new LuaInterface.LuaCSFunction(System_Action_UnityEngine_GameObject_int);
		L.RegFunction("Action_UnityEngine_GameObject_int", _System_Action_UnityEngine_GameObject_int);
		L.EndModule();
		// Closes the global module opened by BeginModule(null). This balances the fourteen
		// BeginModule calls above with fourteen EndModule calls.
		L.EndModule();
		// Logs elapsed seconds as a float. A start of 1.20 and an end of 1.35 logs 0.15.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", (UnityEngine.Time.realtimeSinceStartup - t));
	}

	/// <summary>
	/// Lua-callable constructor for OnPathDelegate. It takes a Lua function as argument 1 and,
	/// optionally, a table as argument 2, and returns one value: a C# delegate of that type built
	/// by DelegateFactory from them. Every constructor below has this same shape and differs only
	/// in the delegate type it passes to DelegateFactory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPathDelegate(System.IntPtr L) {
		// Any exception thrown inside is handed to toluaL_exception, and its return value becomes
		// this function's result, so the exception does not unwind through the native Lua frames.
		try {
			// Number of arguments the script passed. It is read before anything is pushed, so it
			// counts only the caller's values.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Runs before the branch on count, so the function check applies to every call,
			// including one with no arguments.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Exactly one argument builds a delegate from the function alone. Any other count
			// takes the else branch, which reads argument 2 as a table and ignores anything after
			// it. For example, fn, obj, extra uses obj as the table.
			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnPathDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// Argument 2 must be a table. It goes to the DelegateFactory overload that takes a
				// self table alongside the function.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnPathDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One result: the delegate pushed by whichever branch ran.
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for OnGraphDelegate, registered in the global module. It uses the same argument
	/// layout as OnPathDelegate: a function first, then an optional table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnGraphDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnGraphDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnGraphDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for OnScanDelegate, registered globally. Passing only a function gives the
	/// one-argument DelegateFactory call; passing a function and a table gives the self-table
	/// overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnScanDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnScanDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnScanDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for OnScanStatus, the last of the four global delegate constructors. The name
	/// lookup in Lua matches the typeof used here, so renaming one without the other breaks the
	/// mapping.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnScanStatus(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnScanStatus), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnScanStatus), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for InputField.OnValidateInput, reached from scripts as
	/// UnityEngine.UI.InputField.OnValidateInput. Unlike most delegates here, this type returns a
	/// value (a char), so what the Lua function returns matters to the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.UI.InputField.OnValidateInput), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for the parameterless UnityAction, reached as UnityEngine.Events.UnityAction.
	/// The delegate it pushes can be handed to any C# member the wraps expose that accepts a
	/// UnityAction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for UnityAction&lt;Vector2&gt;, registered as
	/// UnityEngine.Events.UnityAction_UnityEngine_Vector2. The resulting delegate receives one
	/// Vector2 per invocation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for UnityAction&lt;bool&gt;, registered as UnityEngine.Events.UnityAction_bool.
	/// It is a separate type from System.Action&lt;bool&gt; below, so each needs its own
	/// constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_bool(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Camera.CameraCallback, registered as UnityEngine.Camera.CameraCallback. The
	/// delegate takes the Camera as its single argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Camera.CameraCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Application.AdvertisingIdentifierCallback, registered under
	/// UnityEngine.Application next to LogCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Application.LogCallback, whose delegate receives the log message, the stack
	/// trace and the LogType on each call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for AudioClip.PCMReaderCallback, registered as
	/// UnityEngine.AudioClip.PCMReaderCallback. The delegate receives a float array to fill with
	/// sample data.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMReaderCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for AudioClip.PCMSetPositionCallback, registered beside PCMReaderCallback in the
	/// AudioClip module. The delegate receives the new sample position as an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for RectTransform.ReapplyDrivenProperties, reached as
	/// UnityEngine.RectTransform.ReapplyDrivenProperties. The delegate takes the RectTransform
	/// being driven.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Font.FontTextureRebuildCallback, a parameterless delegate type nested in
	/// Font, registered as UnityEngine.Font.FontTextureRebuildCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Font.FontTextureRebuildCallback), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Font.FontTextureRebuildCallback), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Canvas.WillRenderCanvases, the last delegate in the UnityEngine module. It
	/// is a parameterless delegate registered as UnityEngine.Canvas.WillRenderCanvases.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Canvas.WillRenderCanvases), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for the parameterless System.Action, reached as System.Action. The generic
	/// Action variants that follow each have their own constructor and name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;Font&gt;, registered as System.Action_UnityEngine_Font. The
	/// delegate receives one Font per call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Font(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Font>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Font>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;UnityEngine.Object[]&gt;. The plural Objects in its Lua name is
	/// what separates it from the single-object constructor that follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Objects(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;UnityEngine.Object&gt;, registered as
	/// System.Action_UnityEngine_Object. The delegate receives one object per call, not an array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Object(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Func&lt;string, bool&gt;, registered as System.Func_string_bool. This is the
	/// only System delegate here that returns a value, so the wrapped Lua function's result is what
	/// the C# caller receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Func_string_bool(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<string, bool>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Func<string, bool>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;bool&gt;, registered as System.Action_bool. It is distinct from
	/// UnityEngine.Events.UnityAction_bool even though both take one bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bool(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<bool>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;int&gt;, registered as System.Action_int. The delegate receives a
	/// single int per call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Action&lt;GameObject, int&gt;, registered as
	/// System.Action_UnityEngine_GameObject_int. Both type arguments appear in the name in
	/// parameter order, so the delegate is called with the GameObject first and the int second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.GameObject, int>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.GameObject, int>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
