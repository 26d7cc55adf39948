using GameFramework.Network;
using LuaInterface;

namespace UnityGameFramework.Runtime
{
    public sealed partial class NetworkComponent
    {
        /// <summary>
        /// Like CreateNetworkChannel, with the helper given as a Lua table: the channel's helper is
        /// a NetworkChannelLuaHelper calling the table's functions.
        /// </summary>
        public INetworkChannel CreateNetworkChannelLua(string name, LuaTable networkChannelHelper)
        {
            return CreateNetworkChannel(name, new NetworkChannelLuaHelper(networkChannelHelper));
        }
    }
}
