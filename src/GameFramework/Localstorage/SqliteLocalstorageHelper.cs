/*
 * Keeps at most one open SQLite connection and runs SQL through it. Open replaces any current
 * connection and reports the outcome through one of the two events. Every other operation goes
 * through CreateCommand, which throws while no connection is open. Update and Insert cast data to
 * a string-to-object dictionary and bind each value as a numbered parameter. Select returns each
 * row as such a dictionary, cast to T.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace GameFramework.Localstorage
{
    /// <summary>
    /// Local storage in an SQLite database file. Values go into the SQL it builds as parameters;
    /// table and column names are the caller's. Rows travel as column name to value dictionaries.
    /// </summary>
    internal sealed class SqliteLocalstorageHelper : ILocalstorageHelper
    {
        private SqliteConnection m_Connection;

        public event EventHandler<LocalstorageConnectSuccessEventArgs> ConnectSuccessEventHandler;

        public event EventHandler<LocalstorageConnectFaildEventArgs> ConnectFaildEventHandler;

        public void Open(string connectionString)
        {
            // The old connection is dropped before the new one is tried, so after a failed Open no
            // connection is held at all.
            Close();
            SqliteConnection connection = new SqliteConnection(connectionString);
            // Null marks success. Only SqliteException becomes the failure event; any other
            // exception leaves Open.
            string errorMessage = null;
            try
            {
                connection.Open();
                // A file that is not a database opens without complaint; reading its schema tells.
                using (SqliteCommand command = new SqliteCommand("PRAGMA schema_version", connection))
                {
                    command.ExecuteScalar();
                }
            }
            catch (SqliteException e)
            {
                errorMessage = e.Message;
            }

            if (errorMessage != null)
            {
                // m_Connection stays null here, so later operations throw from CreateCommand until
                // an Open succeeds.
                connection.Dispose();
                if (ConnectFaildEventHandler != null)
                {
                    ConnectFaildEventHandler(this, new LocalstorageConnectFaildEventArgs(errorMessage));
                }
                return;
            }

            // The connection is stored before the success event is raised, so handlers can already
            // run queries.
            m_Connection = connection;
            if (ConnectSuccessEventHandler != null)
            {
                ConnectSuccessEventHandler(this, new LocalstorageConnectSuccessEventArgs());
            }
        }

        public void Close()
        {
            // Does nothing when no connection is open, which lets Open call it unconditionally.
            if (m_Connection != null)
            {
                m_Connection.Dispose();
                m_Connection = null;
            }
        }

        public int ExecuteQuery(string queryString)
        {
            using (SqliteCommand command = CreateCommand(queryString))
            {
                return command.ExecuteNonQuery();
            }
        }

        public int Update<T>(string table, string key, T data)
        {
            // The command starts with no text so parameters can be added while the SET list is
            // built; its text is set afterwards.
            using (SqliteCommand command = CreateCommand(null))
            {
                List<string> assignments = new List<string>();
                // data must be an IDictionary<string, object>, or this cast throws
                // InvalidCastException. An empty one leaves the SET list empty, which SQLite
                // rejects.
                foreach (KeyValuePair<string, object> column in (IDictionary<string, object>)data)
                {
                    // For {"hp": 5, "name": "a"} this yields "hp" = @p0 and "name" = @p1.
                    assignments.Add(Quote(column.Key) + " = " + AddParameter(command, column.Value));
                }
                // key is inserted as written, so it must be a valid SQL condition, e.g. UPDATE
                // "player" SET "hp" = @p0 WHERE id = 1.
                command.CommandText = string.Format("UPDATE {0} SET {1} WHERE {2}", Quote(table), string.Join(", ", assignments.ToArray()), key);
                return command.ExecuteNonQuery();
            }
        }

        public int Delete(string table, string key)
        {
            // key goes into the WHERE clause as written; no parameters are bound.
            return ExecuteQuery(string.Format("DELETE FROM {0} WHERE {1}", Quote(table), key));
        }

        public int Insert<T>(string table, T data)
        {
            using (SqliteCommand command = CreateCommand(null))
            {
                List<string> names = new List<string>();
                List<string> values = new List<string>();
                foreach (KeyValuePair<string, object> column in (IDictionary<string, object>)data)
                {
                    names.Add(Quote(column.Key));
                    values.Add(AddParameter(command, column.Value));
                }
                // For {"a": 1, "b": 2} and table t this gives INSERT INTO "t" ("a", "b") VALUES
                // (@p0, @p1).
                command.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Quote(table), string.Join(", ", names.ToArray()), string.Join(", ", values.ToArray()));
                return command.ExecuteNonQuery();
            }
        }

        public T[] Select<T>(string queryString)
        {
            List<T> rows = new List<T>();
            using (SqliteCommand command = CreateCommand(queryString))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                // Each row gets a fresh dictionary keyed by column name; if two columns share a
                // name, the later value wins.
                while (reader.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    // T must be a type that a Dictionary<string, object> converts to by reference,
                    // such as object or IDictionary<string, object>, or this cast throws
                    // InvalidCastException.
                    rows.Add((T)(object)row);
                }
            }
            // A query that returns no rows gives an empty array.
            return rows.ToArray();
        }

        private SqliteCommand CreateCommand(string commandText)
        {
            if (m_Connection == null)
            {
                throw new GameFrameworkException("Local storage is not open.");
            }
            return new SqliteCommand(commandText, m_Connection);
        }

        private static string AddParameter(SqliteCommand command, object value)
        {
            // Names follow the count already on the command, so values become @p0, @p1 and so on,
            // and no name repeats within one command.
            string name = "@p" + command.Parameters.Count;
            command.Parameters.AddWithValue(name, value);
            return name;
        }

        private static string Quote(string name)
        {
            // Wraps the name in double quotes and doubles any quote inside it, so a"b becomes
            // "a""b"; a null name throws NullReferenceException.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
