// Stand-in for Game Framework: NetworkManager, the outer class of NetworkChannel (whose stand-in is NetworkChannel.cs).
namespace GameFramework.Network
{
    public sealed partial class NetworkManager
    {
        public sealed partial class NetworkChannel
        {
        }
    }
}
