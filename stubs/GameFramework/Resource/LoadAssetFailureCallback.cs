// Stand-in for Game Framework: LoadAssetFailureCallback.
namespace GameFramework.Resource
{
    public delegate void LoadAssetFailureCallback(string assetName, LoadResourceStatus status, string errorMessage, object userData);
}
