// Stand-in for Game Framework: NetworkManager and its NetworkChannel, which the network issue fills.
namespace GameFramework.Network
{
    public sealed partial class NetworkManager
    {
        public sealed partial class NetworkChannel
        {
        }
    }
}
