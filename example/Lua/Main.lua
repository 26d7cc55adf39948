-- Run by the start: GameEntry holds the framework components.
function Main()
    print("Main: Lua " .. _VERSION .. ", GameEntry.Lua is " .. tostring(GameEntry.Lua))
end
