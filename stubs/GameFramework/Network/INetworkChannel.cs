// Stands in for Game Framework's GameFramework.Network.INetworkChannel, a network channel as the component hands it out.
namespace GameFramework.Network
{
    public interface INetworkChannel
    {
        void Update(float elapseSeconds, float realElapseSeconds);

        void Shutdown();
    }
}
