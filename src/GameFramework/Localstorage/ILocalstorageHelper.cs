using System;

namespace GameFramework.Localstorage
{
    /// <summary>
    /// 本地储存辅助器接口: the database behind the local storage manager.
    /// </summary>
    public interface ILocalstorageHelper
    {
        /// <summary>
        /// Raised by Open when the connection is made.
        /// </summary>
        event EventHandler<LocalstorageConnectSuccessEventArgs> ConnectSuccessEventHandler;

        /// <summary>
        /// Raised by Open when the connection cannot be made.
        /// </summary>
        event EventHandler<LocalstorageConnectFaildEventArgs> ConnectFaildEventHandler;

        void Open(string connectionString);

        void Close();

        /// <summary>
        /// Executes an SQL statement and returns the rows it affected.
        /// </summary>
        int ExecuteQuery(string queryString);

        /// <summary>
        /// Sets the columns of data on the rows of table that match key, a WHERE condition.
        /// </summary>
        int Update<T>(string table, string key, T data);

        /// <summary>
        /// Deletes the rows of table that match key, a WHERE condition.
        /// </summary>
        int Delete(string table, string key);

        /// <summary>
        /// Adds a row holding the columns of data.
        /// </summary>
        int Insert<T>(string table, T data);

        /// <summary>
        /// Runs a query and returns its rows.
        /// </summary>
        T[] Select<T>(string queryString);
    }
}
