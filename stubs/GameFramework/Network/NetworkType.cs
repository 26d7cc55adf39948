// Stands in for Game Framework's GameFramework.Network.NetworkType, the address family of a channel.
namespace GameFramework.Network
{
    public enum NetworkType
    {
        Unknown = 0,
        IPv4,
        IPv6,
    }
}
