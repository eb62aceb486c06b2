// Stand-in for Chilkat.Ftp2 (Chilkat's FTP component), handed on to FluentFTP. Like the real
// component it works only once unlocked, and no unlock code is known here: UnlockComponent refuses
// every code, so each call fails with "component is not unlocked".
using System;
using System.Collections.Generic;
using System.IO;
using FluentFTP;

namespace Chilkat
{
    public class Ftp2 : IDisposable
    {
        private FtpClient client;
        private bool unlocked;
        private FtpListItem[] listing;

        public string Hostname { get; set; }
        public int Port { get; set; } = 21;
        public string Username { get; set; }
        public string Password { get; set; }
        public bool Passive { get; set; } = true;
        /// <summary>Explicit TLS (AUTH TLS) after connecting.</summary>
        public bool AuthTls { get; set; }
        /// <summary>Implicit TLS from the start.</summary>
        public bool Ssl { get; set; }
        public string ListPattern { get; set; } = "*";
        public string LastErrorText { get; private set; } = string.Empty;
        /// <summary>0 when the last Connect succeeded or failed for a reason with no code.</summary>
        public int ConnectFailReason { get; private set; }

        public bool IsConnected
        {
            get { return client != null && client.IsConnected; }
        }

        public bool UnlockComponent(string unlockCode)
        {
            unlocked = false;
            LastErrorText = "UnlockComponent: the unlock code is not valid.";
            return false;
        }

        public bool Connect()
        {
            ConnectFailReason = 0;
            return Run(() =>
            {
                if (string.IsNullOrEmpty(Hostname)) { ConnectFailReason = 1; throw new Exception("Empty hostname"); }
                Disconnect();
                client = new FtpClient(Hostname, Username, Password, Port);
                client.Config.DataConnectionType = Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
                client.Config.EncryptionMode = Ssl ? FtpEncryptionMode.Implicit : AuthTls ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
                client.Connect();
            });
        }

        public void Disconnect()
        {
            if (client == null) return;
            try { client.Disconnect(); } catch { }
            client.Dispose();
            client = null;
        }

        public bool PutFile(string localPath, string remoteName)
        {
            return Run(() => client.UploadFile(localPath, remoteName, FtpRemoteExists.Overwrite));
        }

        public bool GetFile(string remoteName, string localPath)
        {
            return Run(() =>
            {
                if (client.DownloadFile(localPath, remoteName) != FtpStatus.Success)
                    throw new IOException("Failed to download " + remoteName);
            });
        }

        /// <summary>The size of a remote file, -1 on failure.</summary>
        public int GetSizeByName(string remoteName)
        {
            long size = -1;
            Run(() => size = client.GetFileSize(remoteName));
            return (int)size;
        }

        public bool DeleteRemoteFile(string remoteName)
        {
            return Run(() => client.DeleteFile(remoteName));
        }

        public bool ChangeRemoteDir(string dir)
        {
            return Run(() => client.SetWorkingDirectory(dir));
        }

        public bool CreateRemoteDir(string dir)
        {
            return Run(() => { if (!client.CreateDirectory(dir)) throw new IOException("Failed to create " + dir); });
        }

        public string GetCurrentRemoteDir()
        {
            string dir = null;
            Run(() => dir = client.GetWorkingDirectory());
            return dir;
        }

        /// <summary>Lists the current remote directory, filtered by ListPattern.</summary>
        public int NumFilesAndDirs
        {
            get
            {
                var found = new List<FtpListItem>();
                Run(() =>
                {
                    string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(ListPattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                    foreach (FtpListItem item in client.GetListing())
                        if (System.Text.RegularExpressions.Regex.IsMatch(item.Name, pattern)) found.Add(item);
                });
                listing = found.ToArray();
                return listing.Length;
            }
        }

        public string GetFilename(int index)
        {
            return listing[index].Name;
        }

        public int GetSize(int index)
        {
            return (int)listing[index].Size;
        }

        public void Dispose()
        {
            Disconnect();
        }

        private bool Run(Action action)
        {
            if (!unlocked)
            {
                LastErrorText = "The component is not unlocked.";
                return false;
            }
            try
            {
                action();
                LastErrorText = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return false;
            }
        }
    }
}
