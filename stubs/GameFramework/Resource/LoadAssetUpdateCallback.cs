// Stand-in for Game Framework: LoadAssetUpdateCallback.
namespace GameFramework.Resource
{
    public delegate void LoadAssetUpdateCallback(string assetName, float progress, object userData);
}
