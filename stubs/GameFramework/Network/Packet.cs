// Stands in for Game Framework's GameFramework.Network.Packet, the base of what a network channel sends and receives.
namespace GameFramework.Network
{
    /// <summary>
    /// A packet; its Id tells the packet handlers which of them it is for.
    /// </summary>
    public abstract class Packet : BaseEventArgs
    {
    }
}
