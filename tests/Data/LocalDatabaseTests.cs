using System;
using System.Data;
using System.IO;
using Xunit;

namespace Tests.Data
{
    /// <summary>
    /// The local settings database, driven with the SQL that quabeNor's DbLocal sends
    /// (DbLocal itself joins these tests once quabeNor builds).
    /// </summary>
    public class LocalDatabaseTests
    {
        static string NewDatabasePath()
        {
            string dir = Path.Combine(Path.GetTempPath(), "factory-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FactoryTool.sql"), Path.Combine(dir, "FactoryTool.sql"));
            return Path.Combine(dir, "FactoryTool.mdb");
        }

        static quaviVia.Database.Database Open(string path)
        {
            return new quaviVia.Database.Database("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=x;", quaviVia.Database.Database.ConnType.OLEDB);
        }

        // DbLocal.UpdateSettings: look the key up, then insert or update.
        static void UpdateSettings(string path, string key, string value)
        {
            var db = Open(path);
            IDataReader dr = db.ExecuteDataReader("select settings_value from settings where settings_key = '" + key.Replace("'", "''") + "'");
            bool found = dr.Read();
            dr.Close();
            string sql = found
                ? "update settings set settings_value = '" + value.Replace("'", "''") + "' where settings_key = '" + key.Replace("'", "''") + "'"
                : "insert into settings (settings_key, settings_value ) values ('" + key.Replace("'", "''") + "', '" + value.Replace("'", "''") + "' )";
            Assert.Equal(1, db.ExecuteNonQuery(sql));
            db.Clear();
        }

        [Fact]
        public void SavedSettingReadsBackAfterRestart()
        {
            string path = NewDatabasePath();
            UpdateSettings(path, "CommPortBarCode", "COM3");
            UpdateSettings(path, "CommPortBarCode", "COM4");
            UpdateSettings(path, "PrintLabelCustomText1", "it's");

            var db = Open(path);
            IDataReader dr = db.ExecuteDataReader("select * from settings where settings_key in ('CommPortBarCode', 'PrintLabelCustomText1')");
            var read = new System.Collections.Generic.Dictionary<string, string>();
            while (dr.Read()) read.Add(Convert.ToString(dr["settings_key"]), Convert.ToString(dr["settings_value"]));
            db.Clear();

            Assert.Equal(2, read.Count);
            Assert.Equal("COM4", read["CommPortBarCode"]);
            Assert.Equal("it's", read["PrintLabelCustomText1"]);
        }
    }
}
