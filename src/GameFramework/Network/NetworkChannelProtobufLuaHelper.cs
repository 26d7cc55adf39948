using LuaInterface;

namespace GameFramework.Network
{
    /// <summary>
    /// The Lua table helper for packets whose body is bytes made in Lua (protobuf messages): the
    /// duties are the same; its packets carry the bytes.
    /// </summary>
    public class NetworkChannelProtobufLuaHelper : NetworkChannelLuaHelper
    {
        public NetworkChannelProtobufLuaHelper(LuaTable luaHelper) : base(luaHelper)
        {
        }

        public new class LuaPacket : Packet
        {
            readonly int id;

            public LuaPacket(int id) : this(id, null)
            {
            }

            public LuaPacket(int id, byte[] buffer)
            {
                this.id = id;
                this.buffer = buffer ?? new byte[0];
            }

            public byte[] buffer { get; set; }

            public override int Id
            {
                get { return id; }
            }
        }
    }
}
