-- A procedure with every hook; each checks it gets the instance New returned and the owner.
local ProcedureA = {}
ProcedureA.__index = ProcedureA

function ProcedureA.New(adapter)
    Log("A.New(" .. tostring(adapter) .. ")")
    return setmetatable({ adapter = adapter }, ProcedureA)
end

local function Check(self, owner, hook)
    local ok = getmetatable(self) == ProcedureA and self.adapter ~= nil and type(owner) == "userdata"
    Log("A." .. hook .. (ok and "" or "(bad arguments)"))
end

function ProcedureA:OnInit(owner) Check(self, owner, "OnInit") end
function ProcedureA:OnEnter(owner) Check(self, owner, "OnEnter") end
function ProcedureA:OnLeave(owner) Check(self, owner, "OnLeave") end
function ProcedureA:OnDestroy(owner) Check(self, owner, "OnDestroy") end

function ProcedureA:OnUpdate(owner, elapse, realElapse)
    Check(self, owner, string.format("OnUpdate(%.4f,%.4f)", elapse, realElapse))
end

return ProcedureA
