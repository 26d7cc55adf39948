// Stand-in for Unity Game Framework's NetworkConnectedEventArgs: the game event of a network channel that connected.
using GameFramework.Event;
using GameFramework.Network;

namespace UnityGameFramework.Runtime
{
    public sealed class NetworkConnectedEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(NetworkConnectedEventArgs).GetHashCode();

        public NetworkConnectedEventArgs(GameFramework.Network.NetworkConnectedEventArgs e)
        {
            NetworkChannel = e.NetworkChannel;
            UserData = e.UserData;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public INetworkChannel NetworkChannel { get; private set; }

        public object UserData { get; private set; }
    }
}
