-- Started by the tests through the start: each function builds XMPP stanzas or event args from Lua.
local Dom = agsXMPP.Xml.Dom
local client = agsXMPP.protocol.client
local Xmpp = GameFramework.Xmpp

-- An enum value by name (no enum is bound, so it is read back from an attribute).
local function enum(typeName, name)
    local e = Dom.Element.New("e")
    e:SetAttribute("v", name)
    return e:GetAttributeEnum("v", typeof(typeName))
end

-- An address (Lua cannot build a Jid; an attribute gives one).
local function jid(address)
    local e = Dom.Element.New("e")
    e:SetAttribute("jid", address)
    return e:GetAttributeJid("jid")
end

function Message()
    local chat = enum("agsXMPP.protocol.client.MessageType", "chat")
    local m = client.Message.New("juliet@example.com", chat, "Art thou not Romeo?")
    return tostring(m), tostring(m.To), m.Type == chat, m.Body
end

function Tags()
    local e = Dom.Element.New("query", "jabber:iq:version", "")
    e:SetTag("name", "game")
    e:SetAttribute("id", "v1")
    e:SetAttribute("n", 5)
    local xml = tostring(e)
    local got = { e:GetTag("name"), e:HasTag("name"), e:GetAttribute("id"), e:GetAttributeInt("n") }
    local removed = e:RemoveTag("name")
    e:RemoveAttribute("id")
    return xml, got[1], got[2], got[3], got[4], removed, e:HasTag("name"), e:HasAttribute("id"), tostring(e)
end

-- Text that reads as a number stays text.
function NumericText()
    local e = Dom.Element.New("item")
    e:SetAttribute("ver", "1.0")
    e:SetTag("phone", "0123")
    return tostring(e)
end

function Presence()
    local p = client.Presence.New(enum("agsXMPP.protocol.client.ShowType", "away"), "In a meeting", 5)
    return tostring(p), tostring(p.Show), p.Status, p.Priority
end

function RosterGroups()
    local item = agsXMPP.protocol.iq.roster.RosterItem.New(jid("nurse@example.com"), "Nurse")
    item:AddGroup("Friends")
    item:AddGroup("Servants")
    local xml = tostring(item)
    local had = item:HasGroup("Friends")
    item:RemoveGroup("Friends")
    return xml, had, item:HasGroup("Friends"), item:HasGroup("Servants")
end

function GroupTable()
    local item = agsXMPP.protocol.iq.roster.RosterItem.New(jid("nurse@example.com"), "Nurse")
    item:AddGroup("Friends")
    item:AddGroup("Servants")
    local groups = item:GetGroups()
    return type(groups), #groups, groups[1].Value, groups[2].Value
end

function SwitchDirection()
    local m = client.Message.New("juliet@example.com", "hi")
    m.From = jid("romeo@example.net")
    m:SwitchDirection()
    return tostring(m.To), tostring(m.From)
end

function InnerXml()
    local query = Dom.Element.New("query", "jabber:iq:roster", "")
    query.InnerXml = '<item jid="romeo@example.net"><group>Friends</group></item><item jid="tybalt@example.org"/>'
    local item = query.FirstChild
    return item.TagName, item:GetAttribute("jid"), item:GetTag("group"), item.LastNode.Index, query.LastNode.Index, tostring(query)
end

-- A child read from XML is in its parent's namespace, as is one added without a namespace.
function ReplaceChild()
    local query = Dom.Element.New("query", "jabber:iq:roster", "<item/>")
    query:ReplaceChild(Dom.Element.New("item"))
    return tostring(query)
end

function EventArgs()
    local error = Dom.Element.New("failure", "urn:ietf:params:xml:ns:xmpp-sasl", "<not-authorized/>")
    local results = {}
    for _, name in ipairs({ "XmppLoginEventArgs", "XmppBindedEventArgs", "XmppCloseEventArgs", "XmppIqEventArgs" }) do
        local e = Xmpp[name].New("client")
        table.insert(results, e.Sender == "client" and e.Id == Xmpp[name].EventId)
    end
    for _, name in ipairs({ "XmppAuthErrorEventArgs", "XmppBindErrorEventArgs" }) do
        local e = Xmpp[name].New("client", error)
        table.insert(results, e.Sender == "client" and e.Args == error and e.Id == Xmpp[name].EventId)
    end
    return table.unpack(results)
end

function Errors()
    local m = client.Message.New()
    local errors = {}
    for _, f in ipairs({
        function() client.Message.New({}) end,
        function() client.Message.New(1, 2) end,
        function() m.To = "juliet@example.com" end,
        function() m.Type = "chat" end,
        function() Dom.Element.New("a", 5) end,
        function() m.InnerXml = "<body>" end,
        function() m.IsRootElement = false end,
        function() return client.Message.Body end,
        function() client.Presence.New(1) end,
        function() agsXMPP.protocol.Base.Item:New() end,
        function() Xmpp.XmppAuthErrorEventArgs.New("client") end,
        function() Xmpp.XmppIqEventArgs.New("client", m) end,
    }) do
        local ok, err = pcall(f)
        table.insert(errors, ok and "no error" or err)
    end
    return table.unpack(errors)
end

function Main()
    for _, job in ipairs({ "Message", "Tags", "Presence", "RosterGroups", "GroupTable", "SwitchDirection", "InnerXml", "ReplaceChild", "EventArgs", "Errors" }) do
        print(job, _G[job]())
    end
end
