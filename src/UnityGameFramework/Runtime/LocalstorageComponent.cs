/*
 * Awake builds the manager with an SQLite helper, and Open must connect it to a file before any
 * query; each public method then hands its SQL or table name to the manager, converting Lua tables
 * to column dictionaries and back, and OnDestroy closes and shuts the manager down.
 */
using System.Collections.Generic;
using GameFramework;
using GameFramework.Localstorage;
using LuaInterface;
using Mono.Data.Sqlite;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Local storage for Lua: an SQLite database file behind the local storage manager. Rows go in
    /// as {column = value} tables and come out as an array of them.
    /// </summary>
    public class LocalstorageComponent : GameFrameworkComponent
    {
        LocalstorageManager manager;

        protected override void Awake()
        {
            base.Awake();
            manager = new LocalstorageManager();
            manager.SetLocalstorageHelper(new SqliteLocalstorageHelper());
            manager.ConnectFaildEventHandler += OnConnectFaild;
        }

        void OnDestroy()
        {
            manager.Close();
            manager.Shutdown();
        }

        public void Open(string dbfilepath)
        {
            // The builder wraps the file path into an SQLite connection string, so the manager
            // never receives the bare path.
            manager.Open(new SqliteConnectionStringBuilder { DataSource = dbfilepath }.ToString());
        }

        public void Close()
        {
            manager.Close();
        }

        public int ExecuteQuery(string sqlString)
        {
            return manager.ExecuteQuery(sqlString);
        }

        public LuaTable SelectData(string sqlString)
        {
            Dictionary<string, object>[] rows = manager.Select<Dictionary<string, object>>(sqlString);
            // Tables are created in the LuaComponent's state, so Lua code can read the result
            // directly.
            LuaState luaState = GameEntry.GetComponent<LuaComponent>().LuaState;
            LuaTable result = luaState.NewTable();
            for (int i = 0; i < rows.Length; i++)
            {
                LuaTable row = luaState.NewTable();
                foreach (KeyValuePair<string, object> column in rows[i])
                {
                    row[column.Key] = column.Value;
                }
                // Lua arrays start at 1, so row i sits at key i + 1; three selected rows, for
                // example, fill keys 1, 2 and 3.
                result[i + 1] = row;
                // This frees only the C# reference to the row; the table itself stays reachable
                // through result.
                row.Dispose();
            }
            return result;
        }

        public int InsertData(string tableName, LuaTable dataColumns)
        {
            return manager.Insert(tableName, Columns(dataColumns));
        }

        public int UpdateData(string tableName, string whereArgsString, LuaTable dataColumns)
        {
            return manager.Update(tableName, whereArgsString, Columns(dataColumns));
        }

        public int DeleteData(string tableName, string whereArgsString)
        {
            return manager.Delete(tableName, whereArgsString);
        }

        static IDictionary<string, object> Columns(LuaTable dataColumns)
        {
            Dictionary<string, object> columns = new Dictionary<string, object>();
            foreach (KeyValuePair<object, object> pair in dataColumns.ToDictionary())
            {
                // Every key must be a string column name; a numeric key, as in an array-style
                // table, makes this cast throw.
                columns[(string)pair.Key] = pair.Value;
            }
            return columns;
        }

        // A database that cannot be opened is an error for the caller of Open.
        void OnConnectFaild(object sender, LocalstorageConnectFaildEventArgs e)
        {
            throw new GameFrameworkException(string.Format("Can not open local storage: {0}", e.ErrorMessage));
        }
    }
}
