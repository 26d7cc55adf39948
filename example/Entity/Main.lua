-- The start with entities and effects: Example.exe example/Entity 31
local LuaEntityLogic = typeof(UnityGameFramework.Runtime.LuaEntityLogic)

-- A fish module; each shown fish gets its own table as the show's user data.
local Fish = {}
Fish.__index = Fish

local function NewFish(name)
    return setmetatable({ name = name, frames = 0 }, Fish)
end

function Fish:OnInit(logic) self.logic = logic print(self.name, "OnInit", logic.Name) end
function Fish:OnShow(logic) print(self.name, "OnShow", logic.IsAvailable) end
function Fish:OnHide(userData) print(self.name, "OnHide", userData) end
function Fish:OnAttachTo(parent) print(self.name, "OnAttachTo", parent.luaModule.name) end
function Fish:OnAttached(child) print(self.name, "OnAttached", child.luaModule.name) end
function Fish:OnDetachFrom(parent) print(self.name, "OnDetachFrom", parent.luaModule.name) end
function Fish:OnDetached(child) print(self.name, "OnDetached", child.luaModule.name) end
function Fish:OnUpdate(elapse) self.frames = self.frames + 1 end

function Main()
    local E = GameEntry.Entity
    print("AddEntityGroup", E:AddEntityGroup("Fish", 60, 16, 60, 0), "EntityGroupCount", E.EntityGroupCount)
    local shark, remora = NewFish("Shark"), NewFish("Remora")
    E:ShowEntity(1, LuaEntityLogic, "Shark", "Fish", shark)
    E:ShowEntity(2, LuaEntityLogic, "Remora", "Fish", remora)
    print("EntityCount", E.EntityCount, "HasEntity(1)", E:HasEntity(1), "HasEntity('Remora')", E:HasEntity("Remora"),
        "#GetEntities('Shark')", #E:GetEntities("Shark"), "GetEntity(1) is the shark", E:GetEntity(1) == shark.logic.Entity)
    shark.logic.DebugInfo, shark.logic.luaCompoentArray = "big one", { "Swim", "Bite" }
    print("DebugInfo", shark.logic.DebugInfo, "luaCompoentArray", table.concat(shark.logic.luaCompoentArray, ","),
        "luaModule is the shark", shark.logic.luaModule.name)
    E:AttachEntity(2, 1)
    print("GetParentEntity(2) is the shark", E:GetParentEntity(2) == shark.logic.Entity,
        "GetChildEntities(1)[1] is the remora", E:GetChildEntities(1)[1] == remora.logic.Entity)
    E:DetachEntity(2)
    E:HideEntity(2, "caught")
    print("HasEntity(2)", E:HasEntity(2), "EntityCount", E.EntityCount)
    print("unknown group:", select(2, pcall(E.ShowEntity, E, 3, LuaEntityLogic, "Tuna", "NoGroup")))
    print("unknown entity:", select(2, pcall(E.HideEntity, E, 42)))

    local path = { { x = 0, y = 0, z = 0 }, { x = 10, y = 0, z = 0 }, { x = 5, y = 5, z = 0 } }
    shark.logic:SetFishPath(path, 1, 1, true,
        function(index) print("Shark turns round at waypoint", index, "in frame", shark.frames) end,
        function() print("Shark's path finished in frame", shark.frames) end)

    -- The start has no scene, so the effect components are made here.
    local fog = System.Activator.CreateInstance(typeof(FogOfWar))
    fog.m_iTileWidth, fog.m_fogColor, fog.m_worldOffset = 64, { r = 0.5, g = 0.5, b = 0.5, a = 1 }, { x = 1, y = 2, z = 3 }
    print("FogOfWar", fog.m_iTileWidth, fog.m_fogColor.r, fog.m_worldOffset.z)
    local particle = System.Activator.CreateInstance(typeof(TargetParticle))
    particle:setTarget({ x = 4, y = 5, z = 6 })
    particle.speed = 8
    print("TargetParticle", particle.target.x, particle.target.y, particle.target.z, particle.speed)
    local ui = System.Activator.CreateInstance(typeof(UnityGameFramework.Runtime.UIParticleComponent))
    ui.isOrthographic = true
    ui:SetUIParticle(System.Activator.CreateInstance(typeof("UnityEngine.GameObject")))
    ui:PlayUIParticle()
    print("UIParticleComponent", ui.isOrthographic)
end
