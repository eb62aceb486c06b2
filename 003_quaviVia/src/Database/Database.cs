using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace quaviVia.Database
{
    /// <summary>
    /// The local database. No Jet provider runs here, so the SQL runs on an embedded SQLite
    /// engine, on the file that the connection string's Data Source names. The tables come from
    /// the schema shipped beside that file (same name, ".sql"), run at every open; its
    /// statements create what is missing and leave what is there.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Kind of connection string handed to Database.
        /// </summary>
        public enum ConnType
        {
            /// <summary>A Jet OLE DB connection string; its Data Source names the database file.</summary>
            OLEDB,
        }

        private readonly string path;
        private SqliteConnection connection;

        public Database(string connString, ConnType connType)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connString;
            path = Convert.ToString(builder["Data Source"]);
        }

        /// <summary>
        /// Runs a query. The reader stays usable until it is closed or Clear is called.
        /// </summary>
        public IDataReader ExecuteDataReader(string sql)
        {
            // The command stays undisposed: disposing it would close its reader.
            return new SqliteCommand(sql, Open()).ExecuteReader();
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it changed.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, Open()))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Closes the connection, with any reader still open on it.
        /// </summary>
        public void Clear()
        {
            if (connection == null) return;
            connection.Dispose();
            connection = null;
        }

        private SqliteConnection Open()
        {
            if (connection != null) return connection;

            SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            conn.Open();
            string schema = Path.ChangeExtension(path, ".sql");
            if (File.Exists(schema))
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            connection = conn;
            return connection;
        }
    }
}
