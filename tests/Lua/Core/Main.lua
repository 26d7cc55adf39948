-- Started by the tests through the start: each function exercises one job of the Lua core.
local Runtime = UnityGameFramework.Runtime

function Main()
    started = true
end

function Add(a, b)
    return a + b, "sum"
end

Calc = { base = 10 }
function Calc:AddBase(n)
    return self.base + n
end

function DoStringTable()
    local t = GameEntry.Lua:DoString("return { answer = 42 }")
    return t.answer
end

-- A table whose metatable compares like a vector's comes back from C# as any other table.
function DoStringVectorTable()
    local t = GameEntry.Lua:DoString("return setmetatable({ x = 1 }, { __eq = function(a, b) return a.x - b.x == 0 end })")
    return t.x
end

-- A number given for a string argument is taken as its text, as Lua's own string checks do.
function NumberKey()
    GameEntry.Localization:ParseDictionary("1001=Not enough gold")
    return GameEntry.Localization:GetString(1001)
end

function DoFileRuns()
    GameEntry.Lua:DoFile("Extra.lua")
    return extraLoaded
end

function CallFunctionResults()
    local r = GameEntry.Lua:CallFunction("Add", 2, 3)
    return r[1], r[2]
end

function CallMethodResults()
    local r = GameEntry.Lua:CallMethod("Calc", "AddBase", 5)
    return r[1]
end

function GetFunctionResults()
    local f = GameEntry.Lua:GetFunction("Add")
    return f(1, 1), GameEntry.Lua:GetFunction("NoSuchFunction") == nil
end

function CollectGarbage()
    local before = collectgarbage("count")
    for i = 1, 1000 do local t = { i } end
    GameEntry.Lua:LuaGC()
    return collectgarbage("count") <= before + 1
end

function Echo(t)
    return t
end

-- 2000 tables of about 2 KB each pass through C# and back.
function PassTables()
    collectgarbage("collect")
    beforeTables = collectgarbage("count")
    for i = 1, 2000 do GameEntry.Lua:CallFunction("Echo", { string.rep("x", 2000) .. i }) end
end

-- 2000 handlers of about 2 KB each are subscribed and unsubscribed again.
function SubscribeHandlers()
    collectgarbage("collect")
    beforeTables = collectgarbage("count")
    for i = 1, 2000 do
        local big = string.rep("x", 2000) .. i
        local handler = function() return big end
        GameEntry.Event:Subscribe(78, handler)
        GameEntry.Event:Unsubscribe(78, handler)
    end
end

function LastArg(...)
    return select("#", ...), (select(select("#", ...), ...))
end

function IsNil(value)
    return value == nil
end

function KeptAfterLuaGC()
    GameEntry.Lua:LuaGC()
    return collectgarbage("count") - beforeTables
end

function ActivatorCreates()
    local args = System.Activator.CreateInstance(typeof(Runtime.LuaDebugTool))
    return tostring(args)
end

function EventArgs()
    local e = Runtime.LuaEventArgs.New(7, "x")
    local p = Runtime.OnApplicationPauseEventArgs.New(true)
    return e.Id, e.UserData, p.IsPause, p.Id == Runtime.OnApplicationPauseEventArgs.EventId
end

function DescribeTable()
    local infos = Runtime.LuaDebugTool.getUserDataInfo({ a = 1, b = "two" })
    return #infos, tostring(infos[1]), tostring(infos[2])
end

function DescribeObject()
    local infos = Runtime.LuaDebugTool.getUserDataInfo(Runtime.LuaEventArgs.New(7, "x"))
    return #infos, tostring(infos[1]), tostring(infos[2])
end

function ShutdownTypes()
    local q = Runtime.ShutdownType.Quit
    return tostring(q), q == Runtime.ShutdownType.Quit, q == Runtime.ShutdownType.IntToEnum(2), q ~= Runtime.ShutdownType.None
end

function WrongArguments()
    local ok1, countError = pcall(GameEntry.Lua.DoString, GameEntry.Lua)
    local ok2, typeError = pcall(GameEntry.Lua.DoString, GameEntry.Lua, {})
    local ok3, ctorError = pcall(Runtime.LuaEventArgs.New)
    return ok1 or ok2 or ok3, countError, typeError, ctorError
end

-- Lua's own event 77, fired from Lua: the handler counts what it gets and keeps the last user data.
local luaEvents = { count = 0 }
local function OnLuaEvent(sender, e)
    luaEvents.count, luaEvents.data, luaEvents.sender = luaEvents.count + 1, e.UserData, sender
end

function SubscribeLuaEvent()
    GameEntry.Event:Subscribe(77, OnLuaEvent)
end

function UnsubscribeLuaEvent()
    GameEntry.Event:Unsubscribe(77, OnLuaEvent)
end

function FireLuaEvent(data)
    GameEntry.Event:Fire(GameEntry.Lua, Runtime.LuaEventArgs.New(77, data))
end

function LuaEventsHandled()
    return luaEvents.count, luaEvents.data, luaEvents.sender == GameEntry.Lua
end
