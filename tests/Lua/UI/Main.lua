-- Started by the tests: forms opened in a UI group log their hooks; the localization dictionary.
calls = {}

local function Log(entry)
    calls[#calls + 1] = entry
    print(entry)
end

-- A form module: the table handed to OpenUIForm as its user data.
local function Form(name)
    local form = {}
    function form.setUIFormLogic(self, logic) self.logic = logic Log(name .. ".setUIFormLogic") end
    function form.OnOpen(self, userData) Log(name .. ".OnOpen" .. (userData == self and "" or "(bad user data)")) end
    function form.OnClose(self) Log(name .. ".OnClose") end
    function form.OnCover(self) Log(name .. ".OnCover") end
    function form.OnReveal(self) Log(name .. ".OnReveal") end
    function form.OnPause(self) Log(name .. ".OnPause") end
    function form.OnResume(self) Log(name .. ".OnResume") end
    function form.OnDepthChanged(self, groupDepth, depth) Log(name .. ".OnDepthChanged(" .. groupDepth .. "," .. depth .. ")") end
    function form.OnUpdate(self, elapse, realElapse)
        Log(string.format("%s.OnUpdate(%.4f,%.4f)%s", name, elapse, realElapse, self == form and "" or "(bad self)"))
    end
    return form
end

function Main()
end

function Calls()
    return table.concat(calls, " ")
end

-- B opens over A in the group and pauses it.
function OpenForms()
    local UI = GameEntry.UI
    UI:AddUIGroup("Main", 3)
    a, b = Form("A"), Form("B")
    idA = UI:OpenUIForm("FormA", "Main", a)
    idB = UI:OpenUIForm("FormB", "Main", true, b)
    formB = UI:GetUIForm(idB)
    return a.logic.m_CanvasGroup ~= nil, UI:HasUIForm(idA), UI:IsValidUIForm(formB)
end

function CloseB()
    local UI = GameEntry.UI
    UI:CloseUIForm(idB)
    return UI:HasUIForm(idB), UI:GetUIForm(idB) == nil, UI:IsValidUIForm(formB), UI:GetUIForm(idA) ~= nil
end

-- A closes itself when B, which pauses covered forms, covers it.
function CoverClosesA()
    local UI = GameEntry.UI
    UI:AddUIGroup("Main", 3)
    a, b = Form("A"), Form("B")
    idA = UI:OpenUIForm("FormA", "Main", a)
    function a.OnCover(self) Log("A.OnCover") UI:CloseUIForm(idA) end
    UI:OpenUIForm("FormB", "Main", true, b)
end

-- A closes B with it; then every form is closed at once.
function CloseAllWithACompanion()
    local UI = GameEntry.UI
    UI:AddUIGroup("Main", 3)
    local a = Form("A")
    UI:OpenUIForm("FormA", "Main", a)
    local idB = UI:OpenUIForm("FormB", "Main", Form("B"))
    UI:OpenUIForm("FormC", "Main", Form("C"))
    function a.OnClose(self) UI:CloseUIForm(idB) end
    return pcall(UI.CloseAllLoadedUIForms, UI), #UI:GetAllLoadedUIForms()
end

function CloseBAgain()
    return pcall(GameEntry.UI.CloseUIForm, GameEntry.UI, idB)
end

function Strings()
    local Localization = GameEntry.Localization
    Localization:ParseDictionary("Mail=Hello {0}, you have {1} mails\n")
    return Localization:GetString("Mail", "Ann", 3), Localization:GetString("Missing")
end

function LoadTexts()
    GameEntry.Localization:LoadDictionary("Texts.txt", "Texts")
end
