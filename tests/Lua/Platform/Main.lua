-- Started by the tests: the platform SDK, location and texture utilities from Lua.
local Texture = UnityGameFramework.Runtime.TextureUtility

function Main()
end

local answers = {}
function answers:LoginResult(payload) self.login = payload end
function answers:PayResult(payload) self.pay = payload end
function answers:InitResult(payload, args) self.initCode = args.Code; self.initId = args.Id == GameFramework.SDK.InitResultEventArgs.EventId end

function SdkAnswers()
    GameEntry.SDK:SetLuaModule(answers)
    GameEntry.SDK:Login()
    GameEntry.SDK:Pay("order", "product", "name", "desc", "server", "role", "ext", 600, "sign")
    GameEntry.SDK:InitResult("code=3&msg=ready")
    return answers.login, answers.pay, answers.initCode, answers.initId
end

function Copy(text)
    GameEntry.SDK:CopyToClipboard(text)
end

function Paste()
    return GameEntry.SDK:GetClipboardText()
end

function Location()
    return #GameEntry.Location:getLocation()
end

function LoadScaled(path)
    local texture = Texture.LoadTexture(path)
    Texture.ScalePoint(texture, 4, 4)
    return texture
end

function Filtered(path)
    local texture = Texture.LoadTexture(path)
    return Texture.SetGrayscale(Texture.Copy(texture)), Texture.SetNegative(Texture.Copy(texture))
end

function SaveAndLoad(path, saved)
    local texture = Texture.LoadTexture(path)
    Texture.SaveTextureToFile(texture, saved)
    return texture, Texture.LoadTexture(saved)
end

function LoadMissing(path)
    return pcall(Texture.LoadTexture, path)
end

function StepScreenShot(path)
    local capture = Texture.SaveScreenShot(path, { x = 0, y = 0, width = 4, height = 2 })
    local steps = 0
    while capture:MoveNext() do steps = steps + 1 end
    return steps
end
