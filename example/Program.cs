using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: builds in code what the game's prefabs would hold, binds Lua, runs a script
/// and steps the engine frame by frame, calling the script's global Update(dt) each frame.
/// Usage: example [script.lua] [frames]
/// </summary>
public static class Program
{
    const float FrameTime = 1 / 30f;

    public static int Main(string[] args)
    {
        string script = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "main.lua");
        int frames = args.Length > 1 ? int.Parse(args[1]) : 90;
        LuaState lua = new LuaState();
        try
        {
            LuaBinder.Bind(lua);
            BuildScene(lua);
            lua.DoFile(script);
            LuaFunction update = lua.GetFunction("Update");
            for (int i = 0; i < frames; i++)
            {
                EngineLoop.Step(FrameTime);
                if (update != null)
                {
                    update.Call(FrameTime);
                }
            }
            return 0;
        }
        catch (LuaException e)
        {
            Console.Error.WriteLine("script error: " + e.Message);
            return 1;
        }
        finally
        {
            lua.Dispose();
            EngineLoop.Reset();
        }
    }

    /// <summary>
    /// Makes each component the way the engine loads a prefab: the object inactive, fields set,
    /// then activated. Each component the scripts drive becomes a Lua global.
    /// </summary>
    public static void BuildScene(LuaState lua)
    {
        // Camera rig: rig / Anim (Animation) / Camera (Camera, screen effects, shake).
        GameObject rig = Inactive("CameraRig");
        Transform anim = Child(rig, "Anim");
        anim.gameObject.AddComponent<Animation>().clip = Clip("Intro", 2);
        GameObject cam = Child(anim.gameObject, "Camera").gameObject;
        cam.AddComponent<Camera>();
        // The screen effects' ranges, as their prefab sets them.
        GTweenBlur blur = Tween(cam.AddComponent<GTweenBlur>());
        blur._Material = new Material();
        blur.from = 0;
        blur.to = 0.1f;
        GTweenWave wave = Tween(cam.AddComponent<GTweenWave>());
        wave._Material = new Material();
        wave.to = 1;
        GTweenVortex vortex = Tween(cam.AddComponent<GTweenVortex>());
        vortex._Material = new Material();
        vortex.from = 2;
        cam.AddComponent<GShake>();
        cam.AddComponent<GMaterialShow>()._Material = new Material();
        GCamera camera = rig.AddComponent<GCamera>();
        rig.SetActive(true);

        // UI: the UI camera, the damage numbers with their pools and combo counter.
        GameObject ui = Inactive("UI");
        ui.AddComponent<Camera>();
        ui.AddComponent<ULGuideHelper>();
        GameObject panelObj = Child(ui, "DamagePanel").gameObject;
        // A camera-space UI lies in front of its camera, at the canvas's plane distance.
        panelObj.AddComponent<RectTransform>().localPosition = new Vector3(0, 0, 100);
        GDamageTextPanel damagePanel = panelObj.AddComponent<GDamageTextPanel>();
        damagePanel.items = new GameObject[] { DamageItem("Damage"), DamageItem("Crit") };
        damagePanel.maxCount = new int[] { 8, 4 };
        damagePanel.comboNode = Child(panelObj, "Combo").gameObject;
        damagePanel.comboText = Child(damagePanel.comboNode, "Count").gameObject.AddComponent<Text>();
        damagePanel.comboTextAnim = damagePanel.comboText.gameObject.AddComponent<Animation>();
        damagePanel.comboTextAnim.clip = Clip("Pop", 0.3f);
        damagePanel.comboImage = Child(damagePanel.comboNode, "Image").gameObject.AddComponent<Image>();
        damagePanel.comboImageAnim = damagePanel.comboImage.gameObject.AddComponent<Animation>();
        damagePanel.comboImageAnim.clip = Clip("Pop", 0.3f);
        damagePanel.comboSprites = new Sprite[] { new Sprite(64, 32), new Sprite(96, 48) };
        ui.SetActive(true);

        // Role: View / Render, attach points, CharacterController and Seeker (RequireComponent).
        GameObject roleObj = Inactive("Role");
        Transform view = Child(roleObj, "View");
        Child(view.gameObject, "Render").gameObject.AddComponent<MeshRenderer>();
        GRole role = roleObj.AddComponent<GRole>();
        role.roots = new Transform[6];
        for (int i = 0; i < role.roots.Length; i++)
        {
            role.roots[i] = Child(view.gameObject, "Root" + i);
            role.roots[i].localPosition = new Vector3(0, 0.3f * i, 0);
        }
        GWeapon weapon = Child(roleObj, "Weapon").gameObject.AddComponent<GWeapon>();
        Child(weapon.gameObject, "Render").gameObject.AddComponent<MeshRenderer>().sharedMaterial = new Material();
        weapon.gameObject.AddComponent<Animator>();
        roleObj.SetActive(true);

        GameObject wingObj = Inactive("Wingman");
        Child(wingObj, "Render").gameObject.AddComponent<MeshRenderer>();
        GWingman wingman = wingObj.AddComponent<GWingman>();
        wingObj.SetActive(true);

        // Effects with particle systems; the ray and its hit node sit side by side on one of the
        // role's attach points, so the role's facing aims both.
        GameObject effectObj = Inactive("Effect");
        Child(effectObj, "Sparks").gameObject.AddComponent<ParticleSystem>();
        GEffect effect = effectObj.AddComponent<GEffect>();
        effectObj.SetActive(true);

        GameObject rayObj = Inactive("Ray");
        rayObj.transform.SetParent(role.GetRoot(2), false);
        GameObject beam = Child(rayObj, "Beam").gameObject;
        beam.AddComponent<ParticleSystem>();
        Transform hit = Child(role.GetRoot(2).gameObject, "Hit");
        hit.gameObject.AddComponent<ParticleSystem>();
        GRay ray = rayObj.AddComponent<GRay>();
        ray.rayNode = beam;
        ray.hitNode = hit;
        rayObj.SetActive(true);

        GameObject hpObj = Inactive("HpBar");
        GHpBar hpBar = hpObj.AddComponent<GHpBar>();
        hpBar.bar = Child(hpObj, "Bar").gameObject.AddComponent<MeshRenderer>();
        hpBar.bar.sharedMaterial = new Material();
        hpBar.bar.gameObject.SetActive(false);
        hpObj.SetActive(true);

        GItem item = Inactive("Item").AddComponent<GItem>();
        item.gameObject.SetActive(true);
        GCard card = Inactive("Card").AddComponent<GCard>();
        card.gameObject.SetActive(true);

        GMoveAround moveAround = Inactive("MoveAround").AddComponent<GMoveAround>();
        moveAround.eulerCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 360));
        moveAround.heighCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(2, 0.5f));
        moveAround.enabled = false;
        moveAround.gameObject.SetActive(true);

        GStayBeside stayBeside = Inactive("StayBeside").AddComponent<GStayBeside>();
        stayBeside.gameObject.SetActive(true);

        GameObject flashObj = Inactive("Flash");
        Material skin = new Material();
        skin.SetColor(Shader.PropertyToID("_Color"), Color.white);
        flashObj.AddComponent<SkinnedMeshRenderer>().sharedMaterial = skin;
        GColorFlash flash = flashObj.AddComponent<GColorFlash>();
        flash.enabled = false;
        flashObj.SetActive(true);

        // Off-screen pointers: the pointer node with its arrow prefab, and an object that asks
        // for an arrow while it is not seen.
        GameObject pointerObj = Inactive("Pointer");
        pointerObj.AddComponent<GMPointer>().pointer = new GameObject("Arrow");
        pointerObj.SetActive(true);
        Inactive("Target").AddComponent<GShowPointer>().gameObject.SetActive(true);

        // Tweens: a door, a material tween, a particle tween and the divide flicker.
        GTweenDoor door = Tween(Inactive("Door").AddComponent<GTweenDoor>());
        door.gameObject.SetActive(true);

        GameObject matObj = Inactive("MaterialTween");
        Material glow = new Material();
        glow.SetFloat(Shader.PropertyToID("_Glow"), 0);
        matObj.AddComponent<MeshRenderer>().sharedMaterial = glow;
        GTweenMaterial materialTween = Tween(matObj.AddComponent<GTweenMaterial>());
        materialTween.modifyName = "_Glow";
        materialTween.toNumber = 1;
        matObj.SetActive(true);

        GameObject psObj = Inactive("ParticleTween");
        Child(psObj, "Smoke").gameObject.AddComponent<ParticleSystem>();
        GTweenParticle particleTween = Tween(psObj.AddComponent<GTweenParticle>());
        particleTween.fromNumber = 1;
        psObj.SetActive(true);

        GTweenDivide divide = Inactive("Divide").AddComponent<GTweenDivide>();
        divide.enabled = false;
        divide.gameObject.SetActive(true);

        lua["camera"] = camera;
        lua["role"] = role;
        lua["weapon"] = weapon;
        lua["wingman"] = wingman;
        lua["effect"] = effect;
        lua["ray"] = ray;
        lua["hpBar"] = hpBar;
        lua["damagePanel"] = damagePanel;
        lua["item"] = item;
        lua["card"] = card;
        lua["moveAround"] = moveAround;
        lua["stayBeside"] = stayBeside;
        lua["flash"] = flash;
        lua["door"] = door;
        lua["materialTween"] = materialTween;
        lua["particleTween"] = particleTween;
        lua["divide"] = divide;
    }

    static GameObject Inactive(string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    static Transform Child(GameObject parent, string name)
    {
        Transform t = new GameObject(name).transform;
        t.SetParent(parent.transform, false);
        return t;
    }

    /// <summary>A tween waits, disabled, until a script plays it.</summary>
    static T Tween<T>(T tween) where T : UITweener
    {
        tween.enabled = false;
        return tween;
    }

    /// <summary>A clip of the given length, which an Animation plays as its default.</summary>
    static AnimationClip Clip(string name, float length)
    {
        return new AnimationClip { name = name, length = length };
    }

    /// <summary>A damage number prefab: "Anim" with an Animation, "Anim/Font" with a Text.</summary>
    static GameObject DamageItem(string name)
    {
        GameObject prefab = Inactive(name);
        Transform anim = Child(prefab, "Anim");
        anim.gameObject.AddComponent<Animation>().clip = Clip("Float", 0.6f);
        Child(anim.gameObject, "Font").gameObject.AddComponent<Text>();
        prefab.SetActive(true);
        return prefab;
    }
}
