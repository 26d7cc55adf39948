-- Timers from Lua: timers added here fire as the start's frames (1/30 s each) pass their delay.
local Timer
fired, args, ids = {}, {}, {}

function Main()
    Timer = GameEntry.Timer
    local count = 0
    Timer:AddTimer(100, 3, function(id, arg)
        count = count + 1
        print("timer", id, arg, count)
    end, "tick")
end

-- Adds a timer whose firings are counted under name.
function Add(name, delay, repeatCount, arg)
    local id
    id = Timer:AddTimer(delay, repeatCount, function(timerId, timerArg)
        fired[name] = (fired[name] or 0) + 1
        args[name] = timerArg
        ids[name] = timerId == id
    end, arg)
    return id
end

function AddRemoved(name)
    Timer:RemoveTimer(Add(name, 50, 1))
end

function Fired(name)
    return fired[name] or 0, args[name], ids[name]
end
