-- UI widgets from Lua: a table view, a scroll flow, a line chart, loop items and MVVM declarations,
-- on objects the scene hands over (the tests build them as the scene would).
local MVVM = UnityGameFramework.Runtime.MVVM
local filled = {}
local front
local draws = 0

function Main()
end

-- The data indices SetItemCall filled since the last look, and the view's data count.
function Filled(view)
    local r = table.concat(filled, ",")
    filled = {}
    return r, view.dataCount
end

-- viewCount and perLine are 4 and 2 when not given.
function InitTable(view, scroll, content, prefab, count, viewCount, perLine)
    view.viewCount = viewCount or 4
    view.maxPerLine = perLine or 2
    view.cellWidthSpace = 100
    view.cellHeightSpace = 50
    view:InitTableView(scroll, content, prefab)
    view.SetItemCall = function(item, index)
        assert(view:IndexOf(item) == index)
        filled[#filled + 1] = index
    end
    view:InitList(count)
    return Filled(view)
end

-- Reloads the view over count slots; answers what that filled.
function ReLoad(view, count)
    Filled(view)
    view:ReLoad(count)
    return Filled(view)
end

function DelThenAdd(view)
    view:DelItem(2)
    local deleted, afterDel = Filled(view)
    view:AddItem(0)
    local added, afterAdd = Filled(view)
    return deleted, afterDel, added, afterAdd
end

function StartFlow(flow, items)
    flow.Items = items
    flow.Width = 100
    flow.StartValue = 0.2
    flow.AddValue = 0.3
    flow.minLeftVaue = 0.05
    flow.maxRightVaue = 0.95
    flow._anim_speed = 1.5
    flow.onCallBackHandler = function(item)
        front = item
    end
    flow:Refresh()
    return flow.isInit, flow:GetPosition(0.2), flow:GetScale(0.5), flow:GetApa(0.5)
end

-- Drags by the event's delta, then animates (one LateUpdate a frame) until the flow stops; answers
-- whether the first item ended in front, and the frames it took.
function DragFlow(flow, drag)
    flow:OnBeginDrag(drag)
    flow:OnDrag(drag)
    flow:OnEndDrag(drag)
    local frames = 0
    while flow._anim and frames < 100 do
        flow:LateUpdate()
        frames = frames + 1
    end
    return front == flow.Items[1], frames
end

function DrawChart(chart)
    chart.dataSpace = 10
    chart.dataArea = 100
    chart.pointArea = 4
    chart.pointColor = { r = 1, g = 0, b = 0, a = 1 }
    chart.onSuccessDrawHandler = UnityEngine.UI.LuaLineChart.OnSuccessDraw(function()
        draws = draws + 1
    end)
    chart:AddData(1)
    chart:AddData(2)
    chart:AddData("4")
end

function Draws()
    return draws
end

-- Shows an item of the template, hides it and shows one again.
function ShowHideShow(template)
    local loop = GameEntry.LoopItem
    local calls = {}
    local row = {
        OnShow = function(self, data) calls[#calls + 1] = "show " .. tostring(data) end,
        OnHide = function(self, data) calls[#calls + 1] = "hide " .. tostring(data) end,
    }
    local first = loop:ShowLoopItem(template, "Row", "a")
    local wasNew = first.IsNewInstance
    first.self = row
    local parts = {}
    first:loadGameObjects(parts)
    loop:HideLoopItem(first, "b")
    local second = loop:ShowLoopItem(template, "Row", "c")
    return first == second, wasNew, second.IsNewInstance, second.LoopItemId, table.concat(calls, ","),
        tostring(parts.Label)
end

-- Shows an item of the template and hides it, kept until it expires; counts its OnDestroy calls.
function KeepItem(template)
    local loop = GameEntry.LoopItem
    loop.InstanceAutoReleaseInterval, loop.InstanceExpireTime = 0, 0
    destroys = 0
    local item = loop:ShowLoopItem(template, "Row", nil)
    item.self = { OnDestroy = function() destroys = destroys + 1 end }
    loop:HideLoopItem(item, nil)
end

function Destroys()
    return destroys
end

function Declare(binding, command)
    binding.ComponentId = "title"
    binding.Component = "Text"
    binding.DataSource = "player"
    binding.Path = "name"
    binding.Type = MVVM.BindingType.TwoWay
    binding.Parameters = { "upper", "trim" }
    command.Command = "Buy"
    command.Type = 4
    command.Parameters = { "sword" }
    return binding.ComponentId .. " " .. binding.Component .. " " .. binding.DataSource .. " " .. binding.Path,
        tostring(binding.Type), binding.Parameters[2], command.Command, tostring(command.Type), command.Parameters[1]
end

-- The errors the wraps and widgets raise on wrong calls, as pcall gets them.
function Errors(view, flow, chart, template)
    local loop = GameEntry.LoopItem
    local item = loop:ShowLoopItem(template, "Row", nil)
    loop:HideLoopItem(item, nil)
    local r = {}
    r[1] = select(2, pcall(view.InitTableView, view, flow, view.content, template))
    r[2] = select(2, pcall(flow.OnDrag, flow, chart))
    r[3] = select(2, pcall(chart.AddData, chart, "many"))
    r[4] = select(2, pcall(loop.HideLoopItem, loop, item, nil))
    r[5] = select(2, pcall(loop.ShowLoopItem, loop, template, "Row"))
    return table.unpack(r)
end
