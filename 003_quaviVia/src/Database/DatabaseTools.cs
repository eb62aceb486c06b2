/*
 * Compacts a database file by running jetcomp.exe from the given folder into a temporary file in
 * that same folder, then copying the result over the original.
 */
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

            // Without the tool nothing happens and the original file stays untouched.
            if (!File.Exists(fileName))
                return;

            String args = "-src:\"" + dbFileName + "\"";
            args += " -dest:\"" + tmpDbFileName + "\"";
            args += " -w\"<DB_PASSWORD>\"";

            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = fileName;
            p.StartInfo.Arguments = args;
            p.StartInfo.UseShellExecute = false;
            int exitCode;
            try
            {
                // A copy left by an earlier run must not pass for this run's.
                File.Delete(tmpDbFileName);
                p.Start();
                p.WaitForExit();
                exitCode = p.ExitCode;
                p.Close();
            }
            catch
            {
                // If the tool cannot be started or waited on, the original is left as it is.
                return;
            }

            // The original is overwritten only when the tool exits with code 0 and has produced
            // the temporary file. A failed copy is ignored, but the temporary file is still
            // deleted.
            if (exitCode == 0 && File.Exists(tmpDbFileName))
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
