// Stand-in for Game Framework: DecryptResourceCallback, which returns the decrypted bytes.
namespace GameFramework.Resource
{
    public delegate byte[] DecryptResourceCallback(byte[] bytes, int startIndex, int count, string name, string variant, string extension, bool storageInReadOnly);
}
