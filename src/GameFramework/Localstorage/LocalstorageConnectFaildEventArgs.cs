namespace GameFramework.Localstorage
{
    /// <summary>
    /// 本地储存连接失败事件。
    /// </summary>
    public sealed class LocalstorageConnectFaildEventArgs : GameFrameworkEventArgs
    {
        public LocalstorageConnectFaildEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Why the connection could not be made.
        /// </summary>
        public string ErrorMessage { get; private set; }
    }
}
