// Stand-in for Game Framework: CheckVersionListResult, whether the version list is the latest.
namespace GameFramework.Resource
{
    public enum CheckVersionListResult
    {
        Updated,
        NeedUpdate
    }
}
