/*
 * Runs stored procedures through an HTTP API instead of a direct database connection. Callers set
 * DbProcName, add positional parameters with the AddDb methods, and call one of the Execute
 * methods. BuildDbJsonString turns the name, the pool choice and the parameters into a JSON body
 * that ServerRequest posts, and retryable failures are repeated after a one-second pause. Result
 * sets come back as a JSON array of tables and are turned into a DataTable, DataSet, DataRow or
 * scalar. Parameters stay on the instance across calls until ClearDbParams.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Text;
using System.Threading;
using quaviVia.Settings;
using System.Web;


namespace quaviVia.ExternalComponents
{
    public class ServerDatabaseConnection : ServerRequest
    {
        private const string apiUrl = "https://api.example/demo/camera/call-procedure";
        
        private string dbProcName = string.Empty;
        /// <summary>
        /// Sends the "MASTER" pool when true and "SLAVE" when false; the default is MASTER.
        /// </summary>
        private bool useMasterDatabase = true;
        /// <summary>
        /// Holds the request body of the latest attempt; it is rebuilt on every retry.
        /// </summary>
        private string jsonString = string.Empty;

        /// <summary>
        /// Positional parameters, written in the order they were added.
        /// </summary>
        private List<DbParam> dbParams;
        private List<DbSubstitutionParam> dbSubstitutionParams;

        public string DbProcName
        {
            set { dbProcName = value; }
            get { return dbProcName; }
        }
        public bool UseMasterDatabase
        {
            set { useMasterDatabase = value; }
        }

        /// <summary>
        /// Total number of attempts, the first one included. With 6 there are at most five retries
        /// and five one-second waits. A value of 0 or 1 allows a single attempt.
        /// </summary>
        private int maxRetries = 6;
        public int MaxRetries
        {
            set { maxRetries = value; }
        }

        #region Constructor

        public ServerDatabaseConnection()
        {
            dbParams = new List<DbParam>();
            dbSubstitutionParams = new List<DbSubstitutionParam>();
        }

        #endregion Constructor

        #region Public methods

        public void AddDbIntParam(int value)
        {
            dbParams.Add(new DbParam(DbParamType.Int, value));
        }

        /// <summary>
        /// Booleans are sent as the integers 1 and 0.
        /// </summary>
        public void AddDbBoolParam(bool value)
        {
            if (value)
            {
                dbParams.Add(new DbParam(DbParamType.Int, 1));
            }
            else
            {
                dbParams.Add(new DbParam(DbParamType.Int, 0));
            }
        }
        
        public void AddDbLongParam(long value)
        {
            dbParams.Add(new DbParam(DbParamType.Long, value));
        }

        public void AddDbFloatParam(float value)
        {
            dbParams.Add(new DbParam(DbParamType.Float, value));
        }

        public void AddDbDoubleParam(double value)
        {
            dbParams.Add(new DbParam(DbParamType.Double, value));
        }

        public void AddDbStringParam(string value)
        {
            dbParams.Add(new DbParam(DbParamType.String, value));
        }

        public void AddDbBinaryParam(string base64EncodeValue)
        {
        }
        public void AddDbBinaryParam(byte[] value)
        {
        }

        public void AddDbNullParam()
        {
            // The stored 0 is ignored; the builder writes a JSON null for this type.
            dbParams.Add(new DbParam(DbParamType.Null, 0));
        }

        /// <summary>
        /// Parameters otherwise pile up across calls, so this must run before a different call is
        /// made on the same instance.
        /// </summary>
        public void ClearDbParams()
        {
            dbParams.Clear();
            dbSubstitutionParams.Clear();
        }
        
        /// <summary>
        /// Reports only success; any result set in the reply is not turned into an array.
        /// </summary>
        public bool ExecuteNonQuery()
        {
            JArray jArray;
            return Execute(false, out jArray);
        }

        /// <summary>
        /// Only the first table is used. An empty results array makes jArray[0] throw, and a reply
        /// without results leaves jArray null; both cases end in null with a message in LastError.
        /// </summary>
        public DataTable ExecuteDataTable()
        {
            JArray jArray;
            if (!Execute(true, out jArray)) { return null; }
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Converters = new List<JsonConverter> { new DataTableConverter() };
                DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(jArray[0].ToString(), settings);
                return dataTable;
            }
            catch(Exception e)
            {
                lastError = "unable to create data table: " + e.Message;
                return null;
            }
        }

        /// <summary>
        /// Each element of the results array becomes one table, in order.
        /// </summary>
        public DataSet ExecuteDataSet()
        {
            JArray jArray;
            if (!Execute(true, out jArray)) { return null; }
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Converters = new List<JsonConverter> { new DataTableConverter() };
                DataSet dataSet = new DataSet();
                foreach (JToken table in jArray)
                {
                    dataSet.Tables.Add(JsonConvert.DeserializeObject<DataTable>(table.ToString(), settings));
                }
                return dataSet;
            }
            catch (Exception e)
            {
                lastError = "unable to create data set: " + e.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns the first row of the first table. An empty table sets "no rows available" and
        /// returns null.
        /// </summary>
        public DataRow ExecuteDataRow()
        {
            DataTable dataTable = ExecuteDataTable();
            if (dataTable == null) { return null; }
            if (dataTable.Rows.Count == 0)
            {
                lastError = "no rows available";
                return null;
            }
            return dataTable.Rows[0];
        }

        /// <summary>
        /// The scalar is column 0 of the first row and may be DBNull. A false result means no table
        /// or no row came back.
        /// </summary>
        public bool ExecuteScalar(out object scalar)
        {
            scalar = null;
            DataRow dataRow = ExecuteDataRow();
            if (dataRow == null) { return false; }
            scalar = dataRow[0];
            return true;
        }

        #endregion Public methods

        #region Execute methods

        /// <summary>
        /// Retries only while the last failure is marked retryable and attempts remain. Example
        /// with maxRetries 6: attempts run while count is 1 to 6; then ++count gives 7 and the loop
        /// stops.
        /// </summary>
        private bool Execute(bool fillArray, out JArray jArray)
        {
            bool canRetry;
            int count = 1;
            bool result = Execute(fillArray, out jArray, out canRetry);
            while(!result)
            {
                if(!canRetry) { break; }
                if(++count > maxRetries) { break; }
                Thread.Sleep(1000);
                result = Execute(fillArray, out jArray, out canRetry);
            }
            return result;
        }

        private bool Execute(bool fillArray, out JArray jArray, out bool canRetry)
        {
            // Failures are retryable by default. Only the local errors below turn that off here,
            // and the request layer can also turn it off.
            canRetry = true;
            lastError = string.Empty;
            jsonString = string.Empty;
            jArray = null;
            if (string.IsNullOrEmpty(dbProcName))
            {
                lastError = "procedure name cannot be empty";
                Console.WriteLine(lastError);
                canRetry = false;
                return false;
            }
            try
            {
                // A build failure is not retried, because the same parameters would fail the same
                // way.
                jsonString = BuildDbJsonString();
            }
            catch (Exception e)
            {
                lastError = "calling api for" + dbProcName + " - build json error: " + e.Message;
                Console.WriteLine(lastError);
                canRetry = false;
                return false;
            }
            Console.WriteLine("calling api for" + dbProcName + " - " + jsonString);
            // ADMIN_CENTER_API_URL, when set, points the calls at another server (the stand-in on this machine).
            bool result = SendRequest(RequestMethod.Post, jsonString, Environment.GetEnvironmentVariable("ADMIN_CENTER_API_URL") ?? apiUrl, fillArray, out jArray, out canRetry);
            if(result) { Console.WriteLine("database api call succedded"); }
            return result;
        }

        private string BuildDbJsonString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            string pool = useMasterDatabase ? "MASTER" : "SLAVE";
            sb.Append("\"pool\": \"" + pool + "\",");
            sb.Append("\"name\": \"" + dbProcName + "\"");
            if (dbParams.Count > 0)
            {
                sb.Append(", \"attributes\": ");
                sb.Append("[");
                bool first = true;
                foreach(DbParam param in dbParams)
                {
                    if (first) { first = false; } else { sb.Append(","); }
                    // Each value is written as a bare JSON literal. Floats and doubles use the
                    // invariant culture, so the decimal separator is always a dot. Example: Int 5,
                    // String a"b, Double 1.5 and Null give [5,"a\"b",1.5,null].
                    switch (param.Key)
                    {
                        case DbParamType.Int:
                            sb.Append((int)param.Value);
                            break;
                        case DbParamType.Long:
                            sb.Append((long)param.Value);
                            break;
                        case DbParamType.Float:
                            sb.Append(((float)param.Value).ToString(CultureInfo.InvariantCulture));
                            break;
                        case DbParamType.Double:
                            sb.Append(((double)param.Value).ToString(CultureInfo.InvariantCulture));
                            break;
                        case DbParamType.String:
                            sb.Append("\"" + HttpUtility.JavaScriptStringEncode(param.Value.ToString()) + "\"");
                            break;
                        case DbParamType.Null:
                            sb.Append("null");
                            break;
                    }
                }
                sb.Append("]");
            }
            if (dbSubstitutionParams.Count > 0)
            {
                sb.Append(", \"substitution_attributes\": ");
                sb.Append("{");
                bool first = true;
                foreach (DbSubstitutionParam param in dbSubstitutionParams)
                {
                    if (first) { first = false; } else { sb.Append(","); }
                    // Each entry is written as "key": {"method": "value"}, inserted as given
                    // without escaping.
                    sb.Append("\"" + param.Key + "\": ");
                    sb.Append("{");
                    sb.Append("\"" + param.ServerMethod + "\": ");
                    sb.Append("\"" + param.Value + "\"");
                    sb.Append("}");
                }
                sb.Append("}");
            }
            sb.Append("}");
            return sb.ToString();
        }

        #endregion Execute methods

        #region Private classes

        /// <summary>
        /// The value kinds the JSON builder knows how to write.
        /// </summary>
        private enum DbParamType
        {
            Int,
            Long,
            Float,
            Double,
            String,
            Null
        };

        /// <summary>
        /// Pairs a type tag with a boxed value. The builder unboxes by the tag, so the boxed type
        /// must match it exactly: Int holds an int, Long a long, Float a float.
        /// </summary>
        private class DbParam
        {
            private DbParamType key;
            private object value;
            public DbParamType Key
            {
                get { return key; }
            }
            public object Value
            {
                get { return value; }
            }
            public DbParam(DbParamType key, object value)
            {
                this.key = key;
                this.value = value;
            }
        }

        /// <summary>
        /// One named entry of the substitution_attributes object: its key, the server method name,
        /// and the value.
        /// </summary>
        private class DbSubstitutionParam
        {
            private string key;
            private string value;
            private string serverMethod;
            public string Key
            {
                get { return key; }
            }
            public string Value
            {
                get { return value; }
            }
            public string ServerMethod
            {
                get { return serverMethod; }
            }
            public DbSubstitutionParam(string key, string value, string serverMethod)
            {
                this.key = key;
                this.value = value;
                this.serverMethod = serverMethod;
            }
        }

        #endregion Private classes
    }
}
