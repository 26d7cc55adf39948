// Stand-in for Game Framework: LoadAssetSuccessCallback.
namespace GameFramework.Resource
{
    public delegate void LoadAssetSuccessCallback(string assetName, object asset, float duration, object userData);
}
