-- Scenes, data tables, object pools and debugger windows from Lua.
local Scene, DataTable, ObjectPool, Debugger

function Main()
    Scene, DataTable, ObjectPool, Debugger = GameEntry.Scene, GameEntry.DataTable, GameEntry.ObjectPool, GameEntry.Debugger
    Scene:LoadScene("Assets/Scenes/Start.unity")
    print("scene name:", SceneName("Assets/Scenes/Menu.unity"))
    print("loading:", table.concat(Scene:GetLoadingSceneAssetNames(), ","))
    GameEntry.Timer:AddTimer(40, 1, function()
        print("a frame later, loaded:", table.concat(Scene:GetLoadedSceneAssetNames(), ","))
    end)
    print("data table:", DataTables())
    print("object pool:", ObjectPools())
    print("debugger window:", DebuggerWindow("Demo/Console"))
    print("build info:", pcall(function() GameEntry.Config:InitBuildInfo() end))
end

-- The three lists after a load, after a frame, after an unload and after another frame are read
-- by the test between the steps.
function SceneLists()
    return table.concat(Scene:GetLoadingSceneAssetNames(), ","), table.concat(Scene:GetLoadedSceneAssetNames(), ","),
        table.concat(Scene:GetUnloadingSceneAssetNames(), ",")
end

function LoadScene(name)
    Scene:LoadScene(name)
end

function UnloadScene(name)
    Scene:UnloadScene(name)
end

function SceneName(assetName)
    return UnityGameFramework.Runtime.SceneComponent.GetSceneName(assetName)
end

-- Created, found, counted and destroyed: the answers in that order.
function DataTables()
    local rowType = typeof("System.String")
    local created = DataTable:CreateDataTable(rowType, "Item", "1001\tSword\n1002\tShield\n")
    local found = DataTable:GetDataTable(rowType, "Item") == created and DataTable:HasDataTable(rowType, "Item")
    local count = DataTable.Count
    local destroyed = DataTable:DestroyDataTable(rowType, "Item")
    return found, count, destroyed, DataTable:HasDataTable(rowType, "Item"), DataTable.Count
end

function LoadDataTable(assetName)
    local rowType = typeof("System.String")
    DataTable:LoadDataTable(rowType, "Item", "Item", assetName)
    return DataTable:HasDataTable(rowType, "Item")
end

function ObjectPools()
    local objectType = typeof("UnityEngine.GameObject")
    local created = ObjectPool:CreateMultiSpawnObjectPool(objectType, "Fish", 60, 1)
    local found = ObjectPool:GetObjectPool(objectType, "Fish") == created and ObjectPool:HasObjectPool(objectType, "Fish")
    local count = ObjectPool.Count
    local destroyed = ObjectPool:DestroyObjectPool(created)
    return found, count, destroyed, ObjectPool:HasObjectPool(objectType, "Fish"), ObjectPool.Count
end

-- A new console window registered at a path and found there; a second one at the same path fails.
function DebuggerWindow(path)
    local windowType = typeof("UnityGameFramework.Runtime.DebuggerComponent+ConsoleWindow")
    local window = System.Activator.CreateInstance(windowType)
    Debugger:RegisterDebuggerWindow(path, window, "arg")
    local again = pcall(function() Debugger:RegisterDebuggerWindow(path, System.Activator.CreateInstance(windowType)) end)
    return Debugger:GetDebuggerWindow(path) == window, Debugger:GetDebuggerWindow("Test/None") == nil, again
end

function InitBuildInfo()
    GameEntry.Config:InitBuildInfo()
end
