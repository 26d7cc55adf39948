// Stands in for Game Framework's GameFramework.Network.NetworkConnectedEventArgs: a channel that connected.
namespace GameFramework.Network
{
    public sealed class NetworkConnectedEventArgs : GameFrameworkEventArgs
    {
        public NetworkConnectedEventArgs(INetworkChannel networkChannel, object userData)
        {
            NetworkChannel = networkChannel;
            UserData = userData;
        }

        public INetworkChannel NetworkChannel { get; private set; }

        public object UserData { get; private set; }
    }
}
