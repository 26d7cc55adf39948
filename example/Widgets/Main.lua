-- The widgets from the start alone: Example.exe example/Widgets 2. The start has no scene and
-- Lua has no AddComponent, so the widgets are made bare through System.Activator (not on a
-- GameObject); the item templates are real GameObjects. The scroll flow needs a GameObject with
-- children, so the tests show it (tests/Lua/Widgets, handed over by the test).
local function New(typeName, ...)
    return System.Activator.CreateInstance(typeof(typeName), { ... }, {})
end

function Main()
    -- Table view: 10 data slots, 4 shown, two to a row of 100 by 50 cells.
    local view = New("TableView")
    view.viewCount, view.maxPerLine, view.cellWidthSpace, view.cellHeightSpace = 4, 2, 100, 50
    view:InitTableView(New("UnityEngine.UI.ScrollRect"), New("UnityEngine.RectTransform"), New("UnityEngine.GameObject", "Row"))
    view.SetItemCall = function(item, index)
        local p = view:GetLocalPositionByIndex(index)
        print("table item", index, view:IndexOf(item), "at", p.x, p.y)
    end
    view:InitList(10)
    view:DelItem(2)
    print("table dataCount after DelItem(2)", view.dataCount)
    view:AddItem(0)
    print("table dataCount after AddItem(0)", view.dataCount)

    -- Line chart: three values; drawn when the canvases render, at the end of the frame.
    local chart = New("UnityEngine.UI.LuaLineChart")
    chart.dataSpace, chart.dataArea = 10, 100
    local draws = 0
    chart.onSuccessDrawHandler = function()
        draws = draws + 1
        print("chart drawn, times:", draws)
    end
    chart:AddData(1)
    chart:AddData(2)
    chart:AddData(4)

    -- Loop items: shown, hidden and shown again.
    local loop = GameEntry.LoopItem
    local template = New("UnityEngine.GameObject", "Row")
    local first = loop:ShowLoopItem(template, "Row", "a")
    print("loop item shown", first.LoopItemId, first.IsNewInstance)
    loop:HideLoopItem(first, "b")
    local second = loop:ShowLoopItem(template, "Row", "c")
    print("loop item shown again", second.LoopItemId, second.IsNewInstance, "same instance:", first == second)

    -- MVVM declarations.
    local binding = New("UnityGameFramework.Runtime.MVVM.DataItemBinding")
    binding.Path = "player.name"
    binding.Type = UnityGameFramework.Runtime.MVVM.BindingType.TwoWay
    local command = New("UnityGameFramework.Runtime.MVVM.DataCommand")
    command.Command, command.Type, command.Parameters = "Buy", 4, { "sword" }
    print("binding", binding.Path, tostring(binding.Type), "command", command.Command, tostring(command.Type), command.Parameters[1])
end
