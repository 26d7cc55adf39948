// Stand-in for Game Framework: the base class of its modules (managers).
namespace GameFramework
{
    internal abstract class GameFrameworkModule
    {
        internal abstract int Priority { get; }

        internal abstract void Update(float elapseSeconds, float realElapseSeconds);

        internal abstract void Shutdown();
    }
}
