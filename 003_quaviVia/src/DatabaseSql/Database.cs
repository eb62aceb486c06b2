using System.Web;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using quaviVia.Settings;

namespace quaviVia.DatabaseSql
{
    public class Database
    {
        private static string connString = "";

        /// <summary>
        /// Returns the connection string. 
        /// </summary>
        public static string GetConnString
        {
            get { return connString; }
        }

        private static int commandTimeout = 0;

        public static int CommandTimeout
        {
            set { commandTimeout = value; }
        }

        /// <summary>
        /// Sets the connection string.
        /// </summary>
        public static void SetConnString(string host)
        {
            connString = "Data Source=" + host + ";Initial Catalog=" + GlobalSettings.C_SQL_DB_NAME + ";";
            connString += "User Id=" + EncryptUtils.Decrypt("W2ZOefpC/LG0/SyaA7myEg==") + ";";
            connString += "Password=" + EncryptUtils.Decrypt(GlobalSettings.C_SQL_PASSWORD) + ";";
        }

        /// <summary>
        /// Sets the connection string.
        /// </summary>
        public static void SetConnString()
        {
            connString = "Data Source=(local)\\SQLEXPRESS;Initial Catalog=" + GlobalSettings.C_SQL_DB_NAME + ";";
            connString += "User Id=" + EncryptUtils.Decrypt("W2ZOefpC/LG0/SyaA7myEg==") + ";";
            connString += "Password=" + EncryptUtils.Decrypt(GlobalSettings.C_SQL_PASSWORD) + ";";
        }

        /// <summary>
        /// Sets the connection string.
        /// </summary>
        public static void SetConnString(string host, string database)
        {
            connString = "Data Source=" + host + ";Initial Catalog=" + database + ";";
            connString += "User Id=" + EncryptUtils.Decrypt("W2ZOefpC/LG0/SyaA7myEg==") + ";";
            connString += "Password=" + EncryptUtils.Decrypt(GlobalSettings.C_SQL_PASSWORD) + ";";
        }

        /// <summary>
        /// Executes a stored procedure and returns the # of rows effected.
        /// </summary>
        public static int ExecuteNonQuery(string procName, params object[] parameters)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetStoredProcCommand(procName, parameters);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Executes a SQL query string and returns the # of rows effected.
        /// </summary>
        public static int ExecuteNonQuery(Query query)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetSqlStringCommand(query.QueryString);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Executes a stored procedure and returns the generated dataset.
        /// </summary>
        public static DataSet ExecuteDataSet(string procName, params object[] parameters)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetStoredProcCommand(procName, parameters);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Executes a SQL query string and returns the generated dataset.
        /// </summary>
        public static DataSet ExecuteDataSet(Query query)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetSqlStringCommand(query.QueryString);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Executes a stored procedure and returns the generated IDataReader datareader.
        /// </summary>
        public static IDataReader ExecuteDataReader(string procName, params object[] parameters)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetStoredProcCommand(procName, parameters);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteReader(dbCommand);
        }

        /// <summary>
        /// Executes a SQL query string and returns the generated IDataReader datareader.
        /// </summary>
        public static IDataReader ExecuteDataReader(Query query)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetSqlStringCommand(query.QueryString);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteReader(dbCommand);
        }

        /// <summary>
        /// Executes a stored procedure and returns the generated value.
        /// </summary>
        public static object ExecuteScalar(string procName, params object[] parameters)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetStoredProcCommand(procName, parameters);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteScalar(dbCommand);
        }

        /// <summary>
        /// Executes a SQL query string and returns the generated value.
        /// </summary>
        public static object ExecuteScalar(Query query)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetSqlStringCommand(query.QueryString);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            return database.ExecuteScalar(dbCommand);
        }

        /// <summary>
        /// Executes a stored procedure and load dataset.
        /// </summary>
        public static void LoadDataSet(DataSet dataset, string[] tableNames, string procName, params object[] parameters)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetStoredProcCommand(procName, parameters);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            database.LoadDataSet(dbCommand, dataset, tableNames);
        }

        /// <summary>
        /// Executes a SQL query string and load dataset.
        /// </summary>
        public static void LoadDataSet(DataSet dataset, string[] tableNames, Query query)
        {
            SqlDatabase database = new SqlDatabase(connString);
            DbCommand dbCommand = database.GetSqlStringCommand(query.QueryString);

            if (commandTimeout != 0)
                dbCommand.CommandTimeout = commandTimeout;

            database.LoadDataSet(dbCommand, dataset, tableNames);
        }
    }

    public class Query
    {
        private string queryString;
        public string QueryString { get { return queryString; } }

        /// <summary>
        /// Creates a new query with the query string.
        /// </summary>
        public Query(string queryString) { this.queryString = queryString; }
    }
}
