/*
 * Drives the remaining component wraps from Lua, then checks the C# state they leave behind.
 * Covered are the camera's movement and shake, the weapon's material colour, the wingman's
 * following, damage numbers and combo, tween easing and enums, the stay-beside and divide
 * behaviours, and members inherited from base classes. Frames advances the shared engine loop
 * between the scripted call and the check.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The wraps added beside the first commit's, each family reached from a script.</summary>
public class WrapTest : Scene
{
    [Fact]
    public void CameraWrapMovesAndShakesTheRig()
    {
        Lua(@"
            camera:SetFocus(2, 0, 5)
            camera:GotoDestination()
            camera:Shake(2, -0.9)
            camera.offset = { x = 0, y = 1, z = 0 }");
        GCamera camera = Get<GCamera>("camera");
        Vector3 pos = camera.transform.position;
        // Y is zeroed so that only the ground-plane gap to the focus is compared with
        // camera.distance.
        Vector3 back = new Vector3(2, 0, 5) - pos;
        back.y = 0;
        Assert.Equal(camera.distance, back.magnitude, 3);
        Assert.Equal(1f, camera.offset.y);
        GShake shake = GCamera.battleCamera.GetComponent<GShake>();
        Assert.True(shake.enabled);
        // After shake.frequency frames the camera's local y must equal amplitude times factor: 2 ×
        // -0.9 = -1.8, to three decimals.
        Frames(shake.frequency);
        Assert.Equal(2 * -0.9f, GCamera.battleCamera.transform.localPosition.y, 3);
    }

    [Fact]
    public void WeaponAndWingmanWrapsReturnOutAndRefValues()
    {
        int id = Shader.PropertyToID("_Color");
        GWeapon weapon = Get<GWeapon>("weapon");
        weapon.transform.FindChild("Render").GetComponent<Renderer>().sharedMaterial.SetColor(id, Color.white);
        // The shader property id is spliced into the chunk as a number literal.
        object[] r = Lua(@"
            weapon:ChangeMaterialColor(" + id + @", 1, 0.5, 0.25, 1)
            wingman:Follow(role)
            local pos = wingman:GetHeroPos()
            return pos.y, weapon:GetMaterialColor(" + id + ")");
        // r holds pos.y followed by the four colour components that GetMaterialColor returns.
        Assert.Equal(new[] { 1.5, 1.0, 0.5, 0.25, 1.0 }, Array.ConvertAll(r, v => Math.Round((double)v, 3)));
        GWingman wingman = Get<GWingman>("wingman");
        // The distance is taken before stepping; after 20 frames of following it must be smaller.
        float before = Vector3.Distance(wingman.transform.position, Get<GRole>("role").GetRoot(5).position);
        Frames(20);
        Assert.True(Vector3.Distance(wingman.transform.position, Get<GRole>("role").GetRoot(5).position) < before);
    }

    [Fact]
    public void DamagePanelWrapShowsNumbersAndCombo()
    {
        Lua("damagePanel:Play(0, 0, 1, 5, 256, 0.5) damagePanel:Combo(4, 1)");
        Frames(1);
        GDamageTextPanel panel = Get<GDamageTextPanel>("damagePanel");
        Text number = panel.transform.FindChild("0/Anim/Font").GetComponent<Text>();
        // After one frame, slot "0" must show the damage value 256, and combo 4 must show sprite
        // index 1.
        Assert.Equal("256", number.text);
        Assert.True(number.gameObject.activeInHierarchy);
        Assert.Equal("4", panel.comboText.text);
        Assert.Same(panel.comboSprites[1], panel.comboImage.sprite);
    }

    [Fact]
    public void TweenWrapsSetEasingAndReadEnums()
    {
        object[] r = Lua(@"
            materialTween.method = UITweener.Method.EaseIn
            materialTween:Sample(0.5, false)
            local eased = materialTween.valueNumber
            materialTween.method = UITweener.Method.Linear
            materialTween:Sample(0.5, false)
            particleTween.toNumber = 0.5
            particleTween:PlayReverse()
            return eased, materialTween.valueNumber, particleTween.direction == UITweener.Direction.Reverse,
                materialTween.method == UITweener.Method.Linear");
        // EaseIn at half time must give less than 0.5, while Linear must give exactly 0.5.
        Assert.True((double)r[0] < 0.5);
        Assert.Equal(new object[] { 0.5, true, true }, new[] { r[1], r[2], r[3] });
        Assert.Equal(0.5f, Get<GTweenParticle>("particleTween").toNumber);
    }

    [Fact]
    public void StayBesideAndDivideWrapsAct()
    {
        Lua("stayBeside:SetHeroPos(4, 0, 2) stayBeside.t = 1 divide:Begin()");
        Frames(3);
        GStayBeside stay = Get<GStayBeside>("stayBeside");
        Vector3 right = GCamera.battleCamera.transform.right * stay.offset;
        // With t = 1, after three frames the object sits at the hero position raised by height,
        // shifted along the camera's right axis by offset.
        Assert.Equal(new Vector3(4, stay.height, 2) + right, stay.transform.position);
        object[] r = Lua("return divide:Stop()");
        // Stop must return 3 × (1/30) × 0.5 = 0.05.
        Assert.Equal(3 * Dt * 0.5, (double)r[0], 3);
        Assert.True(Get<GTweenDivide>("divide").transform.localScale.x < 1);
    }

    [Fact]
    public void BaseWrapsReachInheritedMembers()
    {
        object[] r = Lua(@"
            role:SetLocalScale(2, 2, 2)
            wingman:Init()
            return role:FindChild('View') ~= nil, role:GetRoot(5) ~= nil, role.IsDisposed,
                ULGuideHelper.uiCamera ~= nil");
        // FindChild and GetRoot, inherited members, must find their objects; IsDisposed must read
        // false, and the static uiCamera must be set.
        Assert.Equal(new object[] { true, true, false, true }, r);
        Assert.Equal(Vector3.one * 2, Get<GRole>("role").transform.localScale);
    }
}
