namespace GameFramework.Localstorage
{
    /// <summary>
    /// 本地储存连接成功事件。
    /// </summary>
    public sealed class LocalstorageConnectSuccessEventArgs : GameFrameworkEventArgs
    {
    }
}
