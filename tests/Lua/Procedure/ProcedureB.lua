-- A procedure without OnUpdate.
local ProcedureB = {}

function ProcedureB.New(adapter)
    return ProcedureB
end

function ProcedureB:OnEnter(owner) Log("B.OnEnter") end
function ProcedureB:OnDestroy(owner) Log("B.OnDestroy") end

return ProcedureB
