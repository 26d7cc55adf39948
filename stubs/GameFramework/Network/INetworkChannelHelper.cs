// Stands in for Game Framework's GameFramework.Network.INetworkChannelHelper: how a channel turns packets into bytes and back.
namespace GameFramework.Network
{
    /// <summary>
    /// Every packet on the wire is a header of PacketHeaderLength bytes followed by a body whose
    /// length the header tells.
    /// </summary>
    public interface INetworkChannelHelper
    {
        int PacketHeaderLength { get; }

        /// <summary>
        /// The whole packet as sent: header and body; null when the packet cannot be serialized.
        /// </summary>
        byte[] Serialize(Packet packet);

        /// <summary>
        /// The length of the body that follows this header. Custom error data, when not null, is
        /// reported through the channel's NetworkChannelCustomError.
        /// </summary>
        int DeserializePacketHeader(byte[] header, out object customErrorData);

        /// <summary>
        /// The packet made of a header and its body; null when they make none.
        /// </summary>
        Packet DeserializePacket(byte[] header, byte[] body, out object customErrorData);

        /// <summary>
        /// The packet sent each heartbeat interval; null sends none.
        /// </summary>
        Packet CreateHeartBeatPacket();

        void OnConnected(INetworkChannel networkChannel, object userData);

        void OnClosed(INetworkChannel networkChannel);
    }
}
