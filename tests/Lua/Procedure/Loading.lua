-- A procedure that changes to Playing from its OnUpdate, after a change to an unknown name failed.
local Loading = {}

function Loading.New(adapter)
    return setmetatable({ adapter = adapter }, { __index = Loading })
end

function Loading:OnEnter(owner) Log("Loading.OnEnter") end
function Loading:OnLeave(owner) Log("Loading.OnLeave") end

function Loading:OnUpdate(owner)
    local ok, err = pcall(self.adapter.ChangeState, self.adapter, owner, "NoSuchProcedure")
    Log(not ok and string.find(err, "NoSuchProcedure", 1, true) and "Loading.Refused" or "Loading.NotRefused")
    self.adapter:ChangeState(owner, "Playing")
end

return Loading
