using System;
using System.Collections.Generic;
using System.Text;
using GameFramework.Lua;
using LuaInterface;

namespace GameFramework.Network
{
    /// <summary>
    /// The channel helper NetworkComponent.CreateNetworkChannelLua builds around a Lua table. Each
    /// duty calls the table's function of the same name, with the table first (as self), when the
    /// table has one: PacketHeaderLength(), Serialize(packet) returning the bytes to send,
    /// DeserializePacketHeader(header) returning the body length, DeserializePacket(header, body)
    /// returning the packet, CreateHeartBeatPacket(), OnConnected(channel, userData) and
    /// OnClosed(channel). The two deserializers may return custom error data second.
    /// </summary>
    public class NetworkChannelLuaHelper : INetworkChannelHelper
    {
        readonly LuaTable luaHelper;

        public NetworkChannelLuaHelper(LuaTable luaHelper)
        {
            if (luaHelper == null)
            {
                throw new GameFrameworkException("Lua network channel helper is invalid.");
            }
            this.luaHelper = luaHelper;
        }

        public int PacketHeaderLength
        {
            get { return Convert.ToInt32(Result(Call("PacketHeaderLength"), 0)); }
        }

        public byte[] Serialize(Packet packet)
        {
            object bytes = Result(Call("Serialize", packet), 0);
            // A Lua string that is UTF-8 text arrives as a string, any other as its bytes.
            return bytes is string ? Encoding.UTF8.GetBytes((string)bytes) : bytes as byte[];
        }

        public int DeserializePacketHeader(byte[] header, out object customErrorData)
        {
            object[] results = Call("DeserializePacketHeader", header);
            customErrorData = Result(results, 1);
            return Convert.ToInt32(Result(results, 0));
        }

        public Packet DeserializePacket(byte[] header, byte[] body, out object customErrorData)
        {
            object[] results = Call("DeserializePacket", header, body);
            customErrorData = Result(results, 1);
            return Result(results, 0) as Packet;
        }

        public Packet CreateHeartBeatPacket()
        {
            return Result(Call("CreateHeartBeatPacket"), 0) as Packet;
        }

        public void OnConnected(INetworkChannel networkChannel, object userData)
        {
            Call("OnConnected", networkChannel, userData);
        }

        public void OnClosed(INetworkChannel networkChannel)
        {
            Call("OnClosed", networkChannel);
        }

        object[] Call(string functionName, params object[] args)
        {
            return LuaModule.CallIfPresent(luaHelper, functionName, args);
        }

        static object Result(object[] results, int index)
        {
            return index < results.Length ? results[index] : null;
        }

        /// <summary>
        /// A packet whose body is a Lua table (strust); strustData is the table's dictionary form,
        /// for C# code that reads the body.
        /// </summary>
        public class LuaPacket : Packet
        {
            readonly int id;

            public LuaPacket(int id)
            {
                this.id = id;
            }

            public LuaPacket(int id, LuaTable strust) : this(id)
            {
                this.strust = strust;
                strustData = strust != null ? strust.ToDictionary() : null;
            }

            public LuaTable strust { get; set; }

            public Dictionary<object, object> strustData { get; set; }

            public override int Id
            {
                get { return id; }
            }
        }
    }
}
