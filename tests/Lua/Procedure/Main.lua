-- Started by the tests and the start with procedure modules: each hook a procedure runs is appended
-- to the file logFile, which outlives the Lua state at shutdown.
function Log(entry)
    logFile = logFile or os.tmpname()
    local file = io.open(logFile, "a")
    file:write(entry, " ")
    file:close()
    print(entry)
end

function Main()
end
