// Stand-in for Game Framework: LoadResourceStatus, why a resource or asset failed to load.
namespace GameFramework.Resource
{
    public enum LoadResourceStatus
    {
        Success,
        NotExist,
        NotReady,
        DependencyError,
        TypeError,
        AssetError
    }
}
