/*
 * Declares the local storage manager's contract: the same connect events, open, close and SQL
 * operations as ILocalstorageHelper, plus SetLocalstorageHelper, which takes the helper instance
 * to work with.
 */
using System;

namespace GameFramework.Localstorage
{
    /// <summary>
    /// 本地储存管理器接口。
    /// </summary>
    public interface ILocalstorageManager
    {
        event EventHandler<LocalstorageConnectSuccessEventArgs> ConnectSuccessEventHandler;

        event EventHandler<LocalstorageConnectFaildEventArgs> ConnectFaildEventHandler;

        void SetLocalstorageHelper(ILocalstorageHelper helper);

        void Open(string ConnectionString);

        void Close();

        int ExecuteQuery(string QueryString);

        int Update<T>(string Table, string Key, T Data);

        int Delete(string Table, string Key);

        int Insert<T>(string Table, T Data);

        T[] Select<T>(string QueryString);
    }
}
