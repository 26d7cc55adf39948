-- Network channels made from Lua. The helper frames each packet as a 4-byte body length and a
-- 4-byte id (big-endian) before the body; ids from 100 up carry bytes, the others a table.
local TablePacket = GameFramework.Network.NetworkChannelLuaHelper.LuaPacket
local BytesPacket = GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket

seen = {}

local function note(key, value)
  seen[key] = value
  print(key, value)
end

local helper = {}

function helper:PacketHeaderLength()
  return 8
end

function helper:Serialize(packet)
  local body = packet.Id < 100 and packet.strust.text or packet.buffer
  return string.pack(">i4i4", #body, packet.Id) .. body
end

function helper:DeserializePacketHeader(header)
  return (string.unpack(">i4", header))
end

function helper:DeserializePacket(header, body)
  local id = select(2, string.unpack(">i4i4", header))
  local packet = id < 100 and TablePacket.New(id, { text = body }) or BytesPacket.New(id, body)
  seen.packet = packet
  print("packet", id, body)
  return packet
end

function helper:CreateHeartBeatPacket()
  return TablePacket.New(1, { text = "" })
end

function helper:OnConnected(channel)
  note("helperConnected", channel.Name)
end

function helper:OnClosed(channel)
  note("helperClosed", channel.Name)
end

function Open(name, host, port)
  local channel = GameEntry.Network:CreateNetworkChannelLua(name, helper)
  channel.NetworkChannelConnected = function(ch) note("connected", ch.Name) end
  channel.NetworkChannelClosed = function(ch) note("closed", ch.Name) end
  channel.NetworkChannelError = function(ch, code, message) note("error", tostring(code) .. ": " .. message) end
  channel.NetworkChannelMissHeartBeat = function(ch, count) note("missed", count) end
  channel:Connect(host, port)
  return channel
end

function Echo(name, host, port, id, body)
  local channel = Open(name, host, port)
  channel:Send(id < 100 and TablePacket.New(id, { text = body }) or BytesPacket.New(id, body))
end

function Received()
  local packet = seen.packet
  return packet.Id, packet.Id < 100 and packet.strust.text or packet.buffer
end

function Close(name)
  local channel = GameEntry.Network:GetNetworkChannel(name)
  channel:Close()
  return channel.Connected
end

function MissHeartBeats(host, port)
  local channel = Open("silent", host, port)
  channel.HeartBeatInterval = 0.05
end

function Channels()
  local network = GameEntry.Network
  network:CreateNetworkChannelLua("a", helper)
  network:CreateNetworkChannelLua("b", helper)
  local all = network:GetAllNetworkChannels()
  return network.NetworkChannelCount, #all, network:HasNetworkChannel("a"), network:GetNetworkChannel("b").Name,
    network:DestroyNetworkChannel("a"), network:DestroyNetworkChannel("a"), network:HasNetworkChannel("a"),
    network:GetNetworkChannel("a") == nil, network.NetworkChannelCount
end

function Main()
  -- Run from the start, NETWORK_HOST and NETWORK_PORT name a peer to echo a packet with.
  local host, port = os.getenv("NETWORK_HOST"), tonumber(os.getenv("NETWORK_PORT"))
  if host and port then
    Echo("start", host, port, 7, "hello")
  end
end
