// Stand-in for Devart.Data.MySql (dotConnect for MySQL): commands, readers and the adapter, handed on to MySqlConnector.
using System;
using System.Data;
using System.Text;

namespace Devart.Data.MySql
{
    /// <summary>
    /// A command. Devart names parameters ":name" in the text; MySqlConnector takes "@name".
    /// </summary>
    public class MySqlCommand
    {
        public MySqlCommand()
        {
            CommandType = CommandType.Text;
            Parameters = new MySqlParameterCollection();
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public MySqlConnection Connection { get; set; }

        public MySqlParameterCollection Parameters { get; private set; }

        public MySqlDataReader ExecuteReader()
        {
            return new MySqlDataReader(Create().ExecuteReader());
        }

        public object ExecuteScalar()
        {
            using (var cmd = Create()) return cmd.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Create()) return cmd.ExecuteNonQuery();
        }

        internal MySqlConnector.MySqlCommand Create()
        {
            if (Connection == null || Connection.Inner == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection must be opened.");
            if (MySqlMonitor.AnyActive) System.Diagnostics.Trace.WriteLine(CommandText, "MySqlMonitor");

            var cmd = new MySqlConnector.MySqlCommand(ToAtNames(CommandText), Connection.Inner);
            cmd.CommandType = CommandType;
            foreach (var p in Parameters.Items)
                cmd.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Rewrites ":name" to "@name", leaving quoted text as it is.</summary>
        private static string ToAtNames(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"' || c == '`')
                {
                    quote = c;
                }
                else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    c = '@';
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>The command's parameters, by name without the ':' prefix.</summary>
    public class MySqlParameterCollection
    {
        internal readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> Items =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();

        public void AddWithValue(string parameterName, object value)
        {
            Items.Add(new System.Collections.Generic.KeyValuePair<string, object>(parameterName.TrimStart(':', '@'), value));
        }
    }

    /// <summary>Rows of a command's result.</summary>
    public class MySqlDataReader : IDisposable
    {
        private readonly MySqlConnector.MySqlDataReader inner;

        internal MySqlDataReader(MySqlConnector.MySqlDataReader inner)
        {
            this.inner = inner;
        }

        public object this[int i] { get { return inner[i]; } }

        public object this[string name] { get { return inner[name]; } }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    /// <summary>Fills a DataSet with every result of its select command, one table each.</summary>
    public class MySqlDataAdapter
    {
        public MySqlCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (var cmd = SelectCommand.Create())
            using (var adapter = new MySqlConnector.MySqlDataAdapter(cmd))
            {
                return adapter.Fill(dataSet);
            }
        }
    }
}
