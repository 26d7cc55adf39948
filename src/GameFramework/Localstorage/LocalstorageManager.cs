/*
 * Exposes local storage operations (opening and closing a connection, running SQL, and inserting,
 * updating, deleting and selecting rows) by forwarding each call to a pluggable
 * ILocalstorageHelper, and relays that helper's connect-success and connect-failure events to this
 * manager's own subscribers. SetLocalstorageHelper must run before any data method, because each
 * one calls the stored helper directly. Shutdown detaches the relays and drops the helper. Update
 * does no work, so the module only acts when called.
 */
using System;

namespace GameFramework.Localstorage
{
    /// <summary>
    /// 本地储存管理器。
    /// </summary>
    internal sealed class LocalstorageManager : GameFrameworkModule, ILocalstorageManager
    {
        /// <summary>
        /// Backing delegates for the public events. The explicit add/remove accessors combine
        /// subscribers here, and OnConnectSuccess/OnConnectFaild invoke them.
        /// </summary>
        private EventHandler<LocalstorageConnectSuccessEventArgs> m_ConnectSuccessEventHandler;
        private EventHandler<LocalstorageConnectFaildEventArgs> m_ConnectFaildEventHandler;

        /// <summary>
        /// Null until SetLocalstorageHelper runs and again after Shutdown; every data method below
        /// dereferences it.
        /// </summary>
        private ILocalstorageHelper m_LocalstorageHelper;

        /// <summary>
        /// 初始化本地储存管理器的新实例。
        /// </summary>
        public LocalstorageManager()
        {
        }

        /// <summary>
        /// 获取游戏框架模块优先级。
        /// </summary>
        /// <remarks>优先级较高的模块会优先轮询，并且关闭操作会后进行。</remarks>
        internal override int Priority
        {
            get
            {
                // Per the remarks, 60 orders this module's polling and shutdown relative to
                // modules with other priority values.
                return 60;
            }
        }

        /// <summary>
        /// 连接成功事件。
        /// </summary>
        public event EventHandler<LocalstorageConnectSuccessEventArgs> ConnectSuccessEventHandler
        {
            add
            {
                m_ConnectSuccessEventHandler += value;
            }
            remove
            {
                m_ConnectSuccessEventHandler -= value;
            }
        }

        /// <summary>
        /// 连接失败事件。
        /// </summary>
        public event EventHandler<LocalstorageConnectFaildEventArgs> ConnectFaildEventHandler
        {
            add
            {
                m_ConnectFaildEventHandler += value;
            }
            remove
            {
                m_ConnectFaildEventHandler -= value;
            }
        }

        /// <summary>
        /// 游戏框架模块轮询。
        /// </summary>
        /// <param name="elapseSeconds">逻辑流逝时间，以秒为单位。</param>
        /// <param name="realElapseSeconds">真实流逝时间，以秒为单位。</param>
        internal override void Update(float elapseSeconds, float realElapseSeconds)
        {
        }

        /// <summary>
        /// 关闭并清理游戏框架模块。
        /// </summary>
        internal override void Shutdown()
        {
            // Calling Shutdown before any helper was set, or calling it twice, just skips the
            // cleanup.
            if (m_LocalstorageHelper != null)
            {
                // Removing the relays stops a helper that outlives this module from calling back
                // into it.
                m_LocalstorageHelper.ConnectSuccessEventHandler -= OnConnectSuccess;
                m_LocalstorageHelper.ConnectFaildEventHandler -= OnConnectFaild;
                m_LocalstorageHelper = null;
            }
        }

        /// <summary>
        /// 设置本地储存辅助器。
        /// </summary>
        /// <param name="helper">本地储存辅助器。</param>
        public void SetLocalstorageHelper(ILocalstorageHelper helper)
        {
            // Null is rejected with GameFrameworkException before any field changes, so a
            // previously set helper stays in place.
            if (helper == null)
            {
                throw new GameFrameworkException("ILocalstorageHelper can not be null");
            }

            m_LocalstorageHelper = helper;
            // The relays are attached after assignment, so the helper's events reach this
            // manager's subscribers with the helper passed through as sender.
            m_LocalstorageHelper.ConnectSuccessEventHandler += OnConnectSuccess;
            m_LocalstorageHelper.ConnectFaildEventHandler += OnConnectFaild;
        }

        /// <summary>
        /// 打开连接。
        /// </summary>
        /// <param name="ConnectionString">连接字符串。</param>
        public void Open(string ConnectionString)
        {
            // Returns nothing. Any connection outcome is seen only through the relayed events, if
            // the helper raises them.
            m_LocalstorageHelper.Open(ConnectionString);
        }

        /// <summary>
        /// 关闭连接。
        /// </summary>
        public void Close()
        {
            m_LocalstorageHelper.Close();
        }

        /// <summary>
        /// 执行SQL语句。
        /// </summary>
        /// <param name="QueryString">SQL语句。</param>
        public int ExecuteQuery(string QueryString)
        {
            // The integer comes straight from the helper; this manager adds no interpretation.
            return m_LocalstorageHelper.ExecuteQuery(QueryString);
        }

        /// <summary>
        /// 更新表。
        /// </summary>
        /// <param name="Table">表名。</param>
        /// <param name="Key">表索引。</param>
        /// <param name="Data">更新数据。</param>
        public int Update<T>(string Table, string Key, T Data)
        {
            // T passes through unchanged, so mapping Data onto the table's columns is left to the
            // helper.
            return m_LocalstorageHelper.Update<T>(Table, Key, Data);
        }

        /// <summary>
        /// 删除表。
        /// </summary>
        /// <param name="Table">表名。</param>
        /// <param name="Key">表索引。</param>
        public int Delete(string Table, string Key)
        {
            return m_LocalstorageHelper.Delete(Table, Key);
        }

        /// <summary>
        /// 插入表数据。
        /// </summary>
        /// <param name="Table">表名。</param>
        /// <param name="Data">插入数据。</param>
        public int Insert<T>(string Table, T Data)
        {
            return m_LocalstorageHelper.Insert<T>(Table, Data);
        }

        /// <summary>
        /// 查询结果。
        /// </summary>
        /// <param name="QueryString">查询语句。</param>
        public T[] Select<T>(string QueryString)
        {
            // The array is returned exactly as the helper produced it.
            return m_LocalstorageHelper.Select<T>(QueryString);
        }

        /// <summary>
        /// 触发成功事件。
        /// </summary>
        /// <param name="sender">本地储存辅助器。</param>
        /// <param name="e">内部事件。</param>
        private void OnConnectSuccess(object sender, LocalstorageConnectSuccessEventArgs e)
        {
            // The delegate is null while nobody is subscribed, and invoking it then would throw
            // NullReferenceException.
            if (m_ConnectSuccessEventHandler != null)
            {
                m_ConnectSuccessEventHandler(sender, e);
            }
        }

        /// <summary>
        /// 触发失败事件。
        /// </summary>
        /// <param name="sender">本地储存辅助器。</param>
        /// <param name="e">内部事件。</param>
        private void OnConnectFaild(object sender, LocalstorageConnectFaildEventArgs e)
        {
            // Same null guard as the success relay; sender and arguments are forwarded unchanged.
            if (m_ConnectFaildEventHandler != null)
            {
                m_ConnectFaildEventHandler(sender, e);
            }
        }
    }
}
