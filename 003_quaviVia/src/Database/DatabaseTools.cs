using System;
using System.Data.SqlTypes;
using System.IO;
using System.Diagnostics;

namespace quaviVia.Database
{
    public class DatabaseTools
    {
        public static void Compact(string jetCompFolder, string dbPath)
        {
            String fileName = Path.GetFullPath(jetCompFolder + @"\jetcomp.exe");
            String dbFileName = Path.GetFullPath(dbPath);
            String tmpDbFileName = Path.GetFullPath(jetCompFolder + @"\brivedor_tmp.idr");

            if (!File.Exists(fileName))
                return;

            String args = "-src:\"" + dbFileName + "\"";
            args += " -dest:\"" + tmpDbFileName + "\"";
            args += " -w\"<DB_PASSWORD>\"";

            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = fileName;
            p.StartInfo.Arguments = args;
            p.StartInfo.UseShellExecute = false;
            try
            {
                p.Start();
                p.WaitForExit();
                p.Close();
            }
            catch
            {
                return;
            }

            if (File.Exists(tmpDbFileName))
            {
                try
                {
                    File.Copy(tmpDbFileName, dbFileName, true);
                }
                catch { }
                try
                {
                    File.Delete(tmpDbFileName);
                }
                catch { }
            }
        }
    }
}
