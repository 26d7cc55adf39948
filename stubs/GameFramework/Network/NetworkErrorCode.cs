// Stand-in for Game Framework: NetworkErrorCode, the kind of a network channel error.
namespace GameFramework.Network
{
    public enum NetworkErrorCode
    {
        Unknown,
        SocketError,
        ConnectError,
        SendError,
        ReceiveError,
        SerializeError,
        DeserializePacketError
    }
}
