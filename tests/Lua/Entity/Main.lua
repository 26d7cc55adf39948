-- Started by the tests: entities shown with LuaEntityLogic and a module table log their hooks.
local LuaEntityLogic = typeof(UnityGameFramework.Runtime.LuaEntityLogic)
calls = {}

local function Log(entry)
    calls[#calls + 1] = entry
end

-- An entity module: the table handed to ShowEntity as its user data.
local function Module(name)
    local m = { name = name, updates = 0 }
    function m:OnInit(logic) self.logic = logic Log(name .. ".OnInit") end
    function m:OnShow(logic) Log(name .. ".OnShow" .. (logic == self.logic and "" or "(other logic)")) end
    function m:OnHide(userData) Log(name .. ".OnHide(" .. tostring(userData) .. ")") end
    function m:OnAttachTo(parent) Log(name .. ".OnAttachTo(" .. parent.luaModule.name .. ")") end
    function m:OnAttached(child) Log(name .. ".OnAttached(" .. child.luaModule.name .. ")") end
    function m:OnDetachFrom(parent) Log(name .. ".OnDetachFrom(" .. parent.luaModule.name .. ")") end
    function m:OnDetached(child) Log(name .. ".OnDetached(" .. child.luaModule.name .. ")") end
    function m:OnUpdate(elapse) self.updates = self.updates + 1 end
    return m
end

function Main()
end

function Calls()
    return table.concat(calls, " ")
end

-- Fish A (id 1), B (2) and another A (3) in the group Fish.
function ShowFish()
    local E = GameEntry.Entity
    E:AddEntityGroup("Fish", 60, 16, 60, 0)
    a, b, c = Module("A"), Module("B"), Module("C")
    E:ShowEntity(1, LuaEntityLogic, "FishA", "Fish", a)
    E:ShowEntity(2, LuaEntityLogic, "FishB", "Fish", b)
    E:ShowEntity(3, LuaEntityLogic, "FishA", "Fish", c)
    return E.EntityGroupCount, E.EntityCount, E:HasEntity(1), E:HasEntity("FishB"), E:HasEntity(9),
        E:GetEntity(2) == b.logic.Entity, #E:GetEntities("FishA"), a.logic.Name, a.logic.IsAvailable
end

function Updates()
    return a.updates, b.updates
end

function Attach()
    local E = GameEntry.Entity
    E:AttachEntity(2, 1)
    local children = E:GetChildEntities(1)
    return E:GetParentEntity(2) == a.logic.Entity, #children, children[1] == b.logic.Entity
end

function Detach()
    local E = GameEntry.Entity
    E:DetachEntity(2)
    return E:GetParentEntity(2) == nil, #E:GetChildEntities(1)
end

-- Hides A (id 1), with B attached to it.
function Hide()
    local E = GameEntry.Entity
    E:AttachEntity(2, 1)
    E:HideEntity(1, "bye")
    return E:HasEntity(1), E:GetEntity(2) == nil, E.EntityCount, a.logic.IsAvailable
end

-- Sends A along a path that turns back at its second point.
function SwimA()
    finished, turns = 0, {}
    local path = { { x = 0, y = 0, z = 0 }, { x = 10, y = 0, z = 0 }, { x = 5, y = 5, z = 0 } }
    local tween = a.logic:SetFishPath(path, 1, 1, true,
        function(index) turns[#turns + 1] = index end,
        function() finished = finished + 1 end)
    return tween ~= nil
end

function Swum()
    return finished, table.concat(turns, ",")
end

function Failures()
    local E = GameEntry.Entity
    local _, noGroup = pcall(E.ShowEntity, E, 5, LuaEntityLogic, "FishX", "NoGroup")
    local _, noEntity = pcall(E.HideEntity, E, 42)
    return noGroup, noEntity
end
