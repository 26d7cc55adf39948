// Stands in for Game Framework's GameFramework.Network.IPacketHandler, what a channel hands received packets to.
namespace GameFramework.Network
{
    public interface IPacketHandler
    {
        /// <summary>
        /// The id of the packets this handler takes.
        /// </summary>
        int Id { get; }

        void Handle(object sender, Packet packet);
    }
}
