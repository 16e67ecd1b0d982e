-- A battle script's part: the camera follows the role along its path, an effect runs for its
-- lifetime, damage numbers and a combo show, and what comes back is printed.
frame = 0
local px, pz = 0, 0 -- the role's ground position, followed through MovePath's motion

camera:SetBehind(px, 0, pz)
camera:GotoDestination()
camera:SetFocus(px, 0, pz)
print("camera ready:", GCamera.battleCamera ~= nil)

role:InitRole(1, true)
role:InitCharCtrl(0.4, 1.8)
role.onPathComplete = function() print("path found") end
role:SearchPath(3, 0, 4)
wingman:Follow(role)

effect.onFinish = function() print("effect finished at frame " .. frame) end
effect:SetLifeTime(0.5)

damagePanel:Play(0, 1, 1, 5, 128, 0.5)
damagePanel:Play(1, 1, 2, 5, 512, -0.5)
damagePanel:Combo(2, 1)

local arrived = false
function Update(dt)
    frame = frame + 1
    if frame == 1 then
        -- The bar takes its material in Start, which runs on the first frame.
        hpBar:SetHp(70, 100)
    end
    local x, y, z = role:MovePath(3)
    if frame == 1 then
        print(string.format("role moving at (%.2f, %.2f, %.2f)", x, y, z))
    end
    px, pz = px + x * dt, pz + z * dt
    camera:SetNear(px, 0, pz)
    if not arrived and x == 0 and z == 0 and role:IsCloseTo() then
        arrived = true
        print(string.format("role arrived at frame %d near (%.1f, %.1f)", frame, px, pz))
        camera:Shake(2, -0.9)
    end
end
