-- The procedure Loading changes to.
local Playing = {}

function Playing.New(adapter)
    return Playing
end

function Playing:OnEnter(owner) Log("Playing.OnEnter") end
function Playing:OnUpdate(owner) Log("Playing.OnUpdate") end

return Playing
