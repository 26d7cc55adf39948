using LuaInterface;

namespace GameFramework.Network
{
    public sealed partial class NetworkManager
    {
        public sealed partial class NetworkChannel
        {
            /// <summary>
            /// Sends a table packet: the id and the Lua table make a NetworkChannelLuaHelper.LuaPacket.
            /// </summary>
            public void Send(int id, LuaTable strust)
            {
                Send<Packet>(new NetworkChannelLuaHelper.LuaPacket(id, strust));
            }

            public void Send(int id, LuaTable strust, object userData)
            {
                Send<Packet>(new NetworkChannelLuaHelper.LuaPacket(id, strust), userData);
            }
        }
    }
}
