-- A battle script's part: focus the camera on the role, send the role along a path, start an
-- effect with a lifetime, show damage numbers and a combo, and print what comes back.
frame = 0
camera:SetFocus(0, 0, 5)
camera:GotoDestination()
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
    if not arrived and x == 0 and z == 0 and role:IsCloseTo() then
        arrived = true
        print("role arrived at frame " .. frame)
        camera:Shake(2, -0.9)
    end
end
