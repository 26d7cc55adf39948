// Stand-in for Game Framework: ResourceMode, where the resources come from.
namespace GameFramework.Resource
{
    public enum ResourceMode
    {
        Unspecified,
        Package,
        Updatable
    }
}
