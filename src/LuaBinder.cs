using System;

/// <summary>
/// Builds the script-side view of the engine at startup. Each Wrap.Register call adds one type's
/// table. The constructor methods below let a script turn one of its functions into a typed
/// delegate that engine code can store and invoke.
/// </summary>
public static class LuaBinder {
	/// <summary>
	/// Each constructor delegate stays in a static field for the life of the process. Once
	/// registered, the runtime holds only a native pointer to it, and a delegate with no managed
	/// reference can be garbage collected. A later script call would then jump to freed code.
	/// </summary>
	static LuaInterface.LuaCSFunction _OnPathDelegate = null;
	static LuaInterface.LuaCSFunction _OnGraphDelegate = null;
	static LuaInterface.LuaCSFunction _OnScanDelegate = null;
	static LuaInterface.LuaCSFunction _OnScanStatus = null;
	static LuaInterface.LuaCSFunction _CallBack_UI_Control_ScrollFlow_Item = null;
	static LuaInterface.LuaCSFunction _CallBack = null;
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
	static LuaInterface.LuaCSFunction _LuaFramework_AssetBundleManager_OverrideBaseDownloadingURLDelegate = null;
	static LuaInterface.LuaCSFunction _Spine_AnimationState_StartEndDelegate = null;
	static LuaInterface.LuaCSFunction _Spine_AnimationState_EventDelegate = null;
	static LuaInterface.LuaCSFunction _Spine_AnimationState_CompleteDelegate = null;
	static LuaInterface.LuaCSFunction _System_Action = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Font = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Objects = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_Object = null;
	static LuaInterface.LuaCSFunction _System_Func_string_bool = null;
	static LuaInterface.LuaCSFunction _System_Action_bool = null;
	static LuaInterface.LuaCSFunction _System_Action_int = null;
	static LuaInterface.LuaCSFunction _System_Action_UnityEngine_GameObject_int = null;
	static LuaInterface.LuaCSFunction _UIEventListener_VoidPointerDelegate = null;
	static LuaInterface.LuaCSFunction _UIEventListener_VoidBaseDelegate = null;
	static LuaInterface.LuaCSFunction _SkeletonGraphic_UpdateDelegate = null;

	/// <summary>
	/// The static fields hold only the latest set of constructor delegates, and each call replaces
	/// the whole set. Scripts must not touch any of these names before this has run on the state.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L) {
		// realtimeSinceStartup is wall-clock seconds and ignores Time.timeScale and pausing, so
		// the logged cost is real elapsed time. For example, 0.035 in the log means 35 ms.
		float t = UnityEngine.Time.realtimeSinceStartup;
		// BeginModule and EndModule must stay balanced. Whatever is registered between them lands
		// in the table of the innermost open module. A null name opens the global table, so types
		// registered before the next BeginModule are reached from scripts by bare name.
		L.BeginModule(null);
		LuaInterface_DebuggerWrap.Register(L);
		UIEventListenerWrap.Register(L);
		UISpriteConfigWrap.Register(L);
		ToolsWrap.Register(L);
		NotiConstWrap.Register(L);
		UITweenerWrap.Register(L);
		TweenAlphaWrap.Register(L);
		TweenColorWrap.Register(L);
		TweenWidthWrap.Register(L);
		TweenHeightWrap.Register(L);
		TweenPositionWrap.Register(L);
		TweenRotationWrap.Register(L);
		TweenScaleWrap.Register(L);
		TweenTransformWrap.Register(L);
		UIPlayTweenWrap.Register(L);
		SeekerWrap.Register(L);
		AstarPathWrap.Register(L);
		PrefabLightmapDataWrap.Register(L);
		CutsceneWrap.Register(L);
		ULColorFlashWrap.Register(L);
		ULTriggerCallbackWrap.Register(L);
		ULGameAnimatorWrap.Register(L);
		ULShadowWrap.Register(L);
		GBehaviourWrap.Register(L);
		GAnimBehaviourWrap.Register(L);
		GCameraWrap.Register(L);
		GItemWrap.Register(L);
		GEffectWrap.Register(L);
		GBulletWrap.Register(L);
		GRoleWrap.Register(L);
		GWeaponWrap.Register(L);
		GWingmanWrap.Register(L);
		GDamageTextPanelWrap.Register(L);
		GCardWrap.Register(L);
		GRayWrap.Register(L);
		UI_Control_ScrollFlowWrap.Register(L);
		UI_Control_ScrollFlow_ItemWrap.Register(L);
		SpriteSwitcherWrap.Register(L);
		SimpleToggleWrap.Register(L);
		CloneBarWrap.Register(L);
		GTweenMaterialWrap.Register(L);
		GColorFlashWrap.Register(L);
		GMoveAroundWrap.Register(L);
		GTweenDivideWrap.Register(L);
		GStayBesideWrap.Register(L);
		GTweenParticleWrap.Register(L);
		GHpBarWrap.Register(L);
		ULToggleWrap.Register(L);
		ULScrollRectWrap.Register(L);
		ULGuideHelperWrap.Register(L);
		ULNativeBridgeWrap.Register(L);
		ShowFpsWrap.Register(L);
		MotionBlurEffectsWrap.Register(L);
		SkeletonGraphicWrap.Register(L);
		WebPanelWrap.Register(L);
		NativeAdvHelperWrap.Register(L);
		ViewWrap.Register(L);
		BaseWrap.Register(L);
		ManagerWrap.Register(L);

		// These constructors sit in the global table beside the types, so scripts call
		// OnPathDelegate(fn) or OnPathDelegate(fn, self) directly. Scripts must use the registered
		// string, whatever the C# method is called.
		_OnPathDelegate = new LuaInterface.LuaCSFunction(OnPathDelegate);
		L.RegFunction("OnPathDelegate", _OnPathDelegate);
		_OnGraphDelegate = new LuaInterface.LuaCSFunction(OnGraphDelegate);
		L.RegFunction("OnGraphDelegate", _OnGraphDelegate);
		_OnScanDelegate = new LuaInterface.LuaCSFunction(OnScanDelegate);
		L.RegFunction("OnScanDelegate", _OnScanDelegate);
		_OnScanStatus = new LuaInterface.LuaCSFunction(OnScanStatus);
		L.RegFunction("OnScanStatus", _OnScanStatus);
		// A script cannot name the generic CallBack<UI_Control_ScrollFlow_Item>, so it gets a
		// flattened name of its own. That keeps it apart from the non-generic CallBack registered
		// next.
		_CallBack_UI_Control_ScrollFlow_Item = new LuaInterface.LuaCSFunction(CallBack_UI_Control_ScrollFlow_Item);
		L.RegFunction("CallBack_UI_Control_ScrollFlow_Item", _CallBack_UI_Control_ScrollFlow_Item);
		_CallBack = new LuaInterface.LuaCSFunction(CallBack);
		L.RegFunction("CallBack", _CallBack);

		// Nested modules build dotted paths. Everything registered after this line is reached as
		// UnityEngine.X, and the inner modules below extend the path, for example
		// UnityEngine.UI.InputField.OnValidateInput.
		L.BeginModule("UnityEngine");
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_RigidbodyWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_TextAssetWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_BoxColliderWrap.Register(L);
		UnityEngine_MeshColliderWrap.Register(L);
		UnityEngine_SphereColliderWrap.Register(L);
		UnityEngine_CapsuleColliderWrap.Register(L);
		UnityEngine_AnimationWrap.Register(L);
		UnityEngine_AnimationClipWrap.Register(L);
		UnityEngine_AnimationStateWrap.Register(L);
		UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
		UnityEngine_AnimatorOverrideControllerWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_BlendWeightsWrap.Register(L);
		UnityEngine_RenderTextureWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_RectTransformUtilityWrap.Register(L);
		UnityEngine_FontWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_ProjectorWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_Matrix4x4Wrap.Register(L);
		UnityEngine_WWWFormWrap.Register(L);
		// This module opens inside UnityEngine, giving UnityEngine.EventSystems. It closes before
		// UI opens, so the two stay siblings.
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_EventTriggerWrap.Register(L);
		UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		L.EndModule();
		L.BeginModule("UI");
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_CanvasScalerWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_ULEmpty4RaycastWrap.Register(L);
		// ScrollRect, Toggle and InputField open as modules inside UnityEngine.UI and hold only
		// their nested types and delegates. Moving one outside the enclosing UI block would change
		// the path scripts must use.
		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("InputField");
		// Scripts create this validator as UnityEngine.UI.InputField.OnValidateInput(fn) or with a
		// self table as the second argument.
		_UnityEngine_UI_InputField_OnValidateInput = new LuaInterface.LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput);
		L.RegFunction("OnValidateInput", _UnityEngine_UI_InputField_OnValidateInput);
		L.EndModule();
		// This closes UI, so the modules that follow are again direct children of UnityEngine.
		L.EndModule();
		// Two levels give UnityEngine.Experimental.Director, closed by the pair of EndModule calls
		// below.
		L.BeginModule("Experimental");
		L.BeginModule("Director");
		UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// Scripts cannot name generic delegates, so the type argument is folded into the
		// registered name. For example, UnityAction<Vector2> becomes
		// UnityEngine.Events.UnityAction_UnityEngine_Vector2.
		L.BeginModule("Events");
		UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		_UnityEngine_Events_UnityAction = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction", _UnityEngine_Events_UnityAction);
		_UnityEngine_Events_UnityAction_UnityEngine_Vector2 = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		L.RegFunction("UnityAction_UnityEngine_Vector2", _UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		_UnityEngine_Events_UnityAction_bool = new LuaInterface.LuaCSFunction(UnityEngine_Events_UnityAction_bool);
		L.RegFunction("UnityAction_bool", _UnityEngine_Events_UnityAction_bool);
		L.EndModule();
		// Each of these small modules holds only the delegate constructors nested in one engine
		// class, for example UnityEngine.Camera.CameraCallback.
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
		// This closes UnityEngine. Later registrations go back into the global table until the
		// next BeginModule.
		L.EndModule();
		L.BeginModule("LuaFramework");
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_AppConstWrap.Register(L);
		LuaFramework_LuaHelperWrap.Register(L);
		LuaFramework_ByteBufferWrap.Register(L);
		LuaFramework_LuaBehaviourWrap.Register(L);
		LuaFramework_ResourceManagerWrap.Register(L);
		LuaFramework_AssetBundleManagerWrap.Register(L);
		// The constructor for the nested delegate lives at
		// LuaFramework.AssetBundleManager.OverrideBaseDownloadingURLDelegate.
		L.BeginModule("AssetBundleManager");
		_LuaFramework_AssetBundleManager_OverrideBaseDownloadingURLDelegate = new LuaInterface.LuaCSFunction(LuaFramework_AssetBundleManager_OverrideBaseDownloadingURLDelegate);
		L.RegFunction("OverrideBaseDownloadingURLDelegate", _LuaFramework_AssetBundleManager_OverrideBaseDownloadingURLDelegate);
		L.EndModule();
		L.EndModule();
		// Holds the wraps for the types nested in UITweener, under a module of the same name.
		L.BeginModule("UITweener");
		UITweener_MethodWrap.Register(L);
		UITweener_StyleWrap.Register(L);
		UITweener_DirectionWrap.Register(L);
		L.EndModule();
		L.BeginModule("Spine");
		Spine_AnimationStateWrap.Register(L);
		Spine_TrackEntryWrap.Register(L);
		// The three Spine callback constructors go one level down, at
		// Spine.AnimationState.StartEndDelegate, EventDelegate and CompleteDelegate.
		L.BeginModule("AnimationState");
		_Spine_AnimationState_StartEndDelegate = new LuaInterface.LuaCSFunction(Spine_AnimationState_StartEndDelegate);
		L.RegFunction("StartEndDelegate", _Spine_AnimationState_StartEndDelegate);
		_Spine_AnimationState_EventDelegate = new LuaInterface.LuaCSFunction(Spine_AnimationState_EventDelegate);
		L.RegFunction("EventDelegate", _Spine_AnimationState_EventDelegate);
		_Spine_AnimationState_CompleteDelegate = new LuaInterface.LuaCSFunction(Spine_AnimationState_CompleteDelegate);
		L.RegFunction("CompleteDelegate", _Spine_AnimationState_CompleteDelegate);
		L.EndModule();
		L.EndModule();
		// Action and Func are generic, so each instantiation gets its own name with its type
		// arguments folded in. "Objects" stands for an array: Action_UnityEngine_Objects builds
		// Action<UnityEngine.Object[]>. A script must pick the constructor whose delegate type
		// matches the C# member it assigns to.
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
		L.BeginModule("UIEventListener");
		_UIEventListener_VoidPointerDelegate = new LuaInterface.LuaCSFunction(UIEventListener_VoidPointerDelegate);
		L.RegFunction("VoidPointerDelegate", _UIEventListener_VoidPointerDelegate);
		_UIEventListener_VoidBaseDelegate = new LuaInterface.LuaCSFunction(UIEventListener_VoidBaseDelegate);
		L.RegFunction("VoidBaseDelegate", _UIEventListener_VoidBaseDelegate);
		L.EndModule();
		L.BeginModule("SkeletonGraphic");
		_SkeletonGraphic_UpdateDelegate = new LuaInterface.LuaCSFunction(SkeletonGraphic_UpdateDelegate);
		L.RegFunction("UpdateDelegate", _SkeletonGraphic_UpdateDelegate);
		L.EndModule();
		// This EndModule pairs with BeginModule(null). Adding or removing a module above without
		// its partner shifts where every later registration lands.
		L.EndModule();
		// The elapsed value is a float in seconds and covers only the registration work above.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", (UnityEngine.Time.realtimeSinceStartup - t));
	}

	/// <summary>
	/// Every constructor below has this shape. Argument 1 must be a script function. With exactly
	/// one argument, the delegate calls that function plainly. With more, the second must be a
	/// table, which the function receives as self. Arguments past the second are ignored. The
	/// attribute lets native code call this static method, which ahead-of-time compiled builds need
	/// for callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPathDelegate(System.IntPtr L) {
		try {
			// The count is read before any check, so a call with no arguments fails the function
			// check instead of choosing a branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// typeof here names the OnPathDelegate delegate type, not this method. typeof
				// resolves only types, so the shared name is not ambiguous.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnPathDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// The second argument is checked as a table and passed through as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(OnPathDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Exactly one value, the new delegate, is returned to the script.
			return 1;
		}
		catch (Exception e) {
			// The catch turns any managed exception into a script error. Letting it escape would
			// unwind through the runtime's native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnPathDelegate, building the OnGraphDelegate type. Scripts call the global
	/// OnGraphDelegate(fn [, self]).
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
	/// Same shape, building OnScanDelegate. Scripts call the global OnScanDelegate(fn [, self]).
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
	/// Same shape, building OnScanStatus. Scripts call the global OnScanStatus(fn [, self]).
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
	/// Builds only CallBack&lt;UI_Control_ScrollFlow_Item&gt;. The type argument is fixed here, so
	/// a callback for any other item type needs its own constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallBack_UI_Control_ScrollFlow_Item(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(CallBack<UI_Control_ScrollFlow_Item>), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(CallBack<UI_Control_ScrollFlow_Item>), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the non-generic CallBack, registered globally as CallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallBack(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// typeof(CallBack) without type arguments is a different type from
				// CallBack<UI_Control_ScrollFlow_Item>, because arity is part of a generic type's
				// identity.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(CallBack), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(CallBack), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UnityEngine.UI.InputField.OnValidateInput, reached from scripts under
	/// UnityEngine.UI.InputField.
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
	/// Builds the parameterless UnityAction, reached as UnityEngine.Events.UnityAction.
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
	/// Builds UnityAction&lt;Vector2&gt;, reached as
	/// UnityEngine.Events.UnityAction_UnityEngine_Vector2.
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
	/// Builds UnityAction&lt;bool&gt;, reached as UnityEngine.Events.UnityAction_bool.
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
	/// Builds Camera.CameraCallback, reached as UnityEngine.Camera.CameraCallback.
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
	/// Builds Application.AdvertisingIdentifierCallback, reached as
	/// UnityEngine.Application.AdvertisingIdentifierCallback.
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
	/// Builds Application.LogCallback, reached as UnityEngine.Application.LogCallback.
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
	/// Builds AudioClip.PCMReaderCallback, reached as UnityEngine.AudioClip.PCMReaderCallback.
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
	/// Builds AudioClip.PCMSetPositionCallback, reached as
	/// UnityEngine.AudioClip.PCMSetPositionCallback.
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
	/// Builds RectTransform.ReapplyDrivenProperties, reached as
	/// UnityEngine.RectTransform.ReapplyDrivenProperties.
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
	/// Builds Font.FontTextureRebuildCallback, reached as
	/// UnityEngine.Font.FontTextureRebuildCallback.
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
	/// Builds Canvas.WillRenderCanvases, reached as UnityEngine.Canvas.WillRenderCanvases.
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
	/// Builds AssetBundleManager.OverrideBaseDownloadingURLDelegate, reached under
	/// LuaFramework.AssetBundleManager.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaFramework_AssetBundleManager_OverrideBaseDownloadingURLDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.AssetBundleManager.OverrideBaseDownloadingURLDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.AssetBundleManager.OverrideBaseDownloadingURLDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Spine.AnimationState.StartEndDelegate, reached under Spine.AnimationState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_AnimationState_StartEndDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.StartEndDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.StartEndDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Spine.AnimationState.EventDelegate, reached under Spine.AnimationState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_AnimationState_EventDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.EventDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.EventDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds Spine.AnimationState.CompleteDelegate, reached under Spine.AnimationState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_AnimationState_CompleteDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.CompleteDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.CompleteDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the parameterless System.Action, reached as System.Action.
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
	/// Builds Action&lt;Font&gt;, reached as System.Action_UnityEngine_Font.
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
	/// Builds Action&lt;UnityEngine.Object[]&gt;, whose single argument is an array, reached as
	/// System.Action_UnityEngine_Objects.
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
	/// Builds Action&lt;UnityEngine.Object&gt; with one object, not an array, reached as
	/// System.Action_UnityEngine_Object.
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
	/// Builds Func&lt;string, bool&gt;, reached as System.Func_string_bool. The script function's
	/// return value becomes the delegate's bool result.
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
	/// Builds Action&lt;bool&gt;, reached as System.Action_bool.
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
	/// Builds Action&lt;int&gt;, reached as System.Action_int.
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
	/// Builds Action&lt;GameObject, int&gt;, reached as System.Action_UnityEngine_GameObject_int.
	/// Argument order follows the type arguments.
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

	/// <summary>
	/// Builds UIEventListener.VoidPointerDelegate, reached under the UIEventListener module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VoidPointerDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UIEventListener.VoidPointerDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UIEventListener.VoidPointerDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.VoidBaseDelegate, reached under the UIEventListener module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VoidBaseDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UIEventListener.VoidBaseDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UIEventListener.VoidBaseDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds SkeletonGraphic.UpdateDelegate, reached under the SkeletonGraphic module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SkeletonGraphic_UpdateDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SkeletonGraphic.UpdateDelegate), func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SkeletonGraphic.UpdateDelegate), func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
