-- Local storage from Lua: each function opens the database file it is given and does one job.
local Storage

function Main()
    Storage = GameEntry.Localstorage
    local path = os.tmpname()
    print("storage:", StoreRows(path))
    os.remove(path)
end

-- Creates a table, adds two rows, reads them back, then updates and deletes one.
function StoreRows(path)
    Storage:Open(path)
    local created = Storage:ExecuteQuery("CREATE TABLE player (id INTEGER PRIMARY KEY, name TEXT, score REAL)")
    local inserted = Storage:InsertData("player", { id = 1, name = "ann", score = 2.5 })
        + Storage:InsertData("player", { id = 2, name = "bob", score = 4 })
    local rows = Storage:SelectData("SELECT id, name, score FROM player ORDER BY id")
    local updated = Storage:UpdateData("player", "id = 2", { score = 10 })
    local deleted = Storage:DeleteData("player", "id = 1")
    local left = Storage:SelectData("SELECT name, score FROM player")
    Storage:Close()
    return created, inserted, #rows, rows[1].id, rows[1].name, rows[2].score,
        updated, deleted, #left, left[1].name, left[1].score
end

function StoreQuote(path, text)
    Storage:Open(path)
    Storage:ExecuteQuery("CREATE TABLE note (text TEXT)")
    Storage:InsertData("note", { text = text })
    Storage:UpdateData("note", "1 = 1", { text = text .. text })
    local rows = Storage:SelectData("SELECT text FROM note")
    Storage:Close()
    return rows[1].text
end

function OpenFails(path)
    return pcall(Storage.Open, Storage, path)
end

function QueryBeforeOpen()
    return pcall(Storage.ExecuteQuery, Storage, "SELECT 1")
end
