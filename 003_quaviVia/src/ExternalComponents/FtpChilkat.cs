/*
 * Uploads, downloads, deletes and lists files on one FTP server, using passive mode and explicit
 * TLS. Every public operation connects on demand and splits a file path into a folder and a bare
 * file name. It then moves the client's working directory to that folder one segment at a time and
 * acts on the bare name. Failures are not thrown to the caller: each method returns false and
 * leaves the message in LastError. The underlying client is rebuilt when the host or user changes,
 * and Dispose disconnects and releases it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Chilkat;
using quaviVia.Settings;

namespace quaviVia.ExternalComponents
{
    class FtpChilkat : IDisposable
    {
        /// <summary>
        /// Owned by this instance. The three-argument Connect disposes it and replaces it with a
        /// new one, and Dispose releases it.
        /// </summary>
        private Chilkat.Ftp2 ftp;
        /// <summary>
        /// Message of the most recent failure. Every failing path sets it, and Connect and a
        /// successful ChangeDirectory clear it.
        /// </summary>
        private string lastError = string.Empty;
        public string LastError
        {
            get { return lastError; }
        }

        /// <summary>
        /// Only configures the client; nothing goes over the network until Connect. AuthTls true
        /// with Ssl false asks for TLS to be negotiated after a plain connect, rather than
        /// connecting straight to an implicit TLS port.
        /// </summary>
        public FtpChilkat(string hostname, int port, string userName, string password)
        {
            ftp = new Chilkat.Ftp2();
            ftp.UnlockComponent(GlobalSettings.C_CHILKAT_UNLOCK_FTP);
            ftp.Hostname = hostname;
            ftp.Port = port;
            ftp.Username = userName;
            ftp.Password = password;
            ftp.Passive = true; //!Passive = true means active =  false
            ftp.AuthTls = true;
            ftp.Ssl = false;
        }

        /// <summary>
        /// Idempotent: when the client is already connected it returns true without contacting the
        /// server. A Connect call that returns without error but leaves the client disconnected is
        /// turned into an exception built by GetFtpConnectionError. Both failure paths therefore
        /// end with a message in LastError and a false result.
        /// </summary>
        public bool Connect()
        {
            lastError = string.Empty;
            if (!ftp.IsConnected)
            {
                try
                {
                    ftp.Connect();
                    if (!ftp.IsConnected)
                    {
                        throw new Exception(GetFtpConnectionError());
                    }
                }
                catch (Exception e)
                {
                    lastError = e.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the live session only when both host and user match and it is still connected. The
        /// password is not compared, so a matching host and user keep the existing session whatever
        /// password is passed. Otherwise the old client is torn down and a new one is built; the
        /// port is the only setting carried over.
        /// </summary>
        public bool Connect(string hostname, string userName, string password)
        {
            if (ftp.Hostname == hostname && ftp.Username == userName && ftp.IsConnected == true)
            {
                // the connection is already initialized
                return true;
            }

            // Read before the old client is disposed, because the new client has to be given the
            // port explicitly.
            int port = ftp.Port;
            if (ftp.IsConnected)
            {
                // Errors from Disconnect are swallowed so that the old client is always disposed.
                try { ftp.Disconnect(); }
                catch { }
            }
            ftp.Dispose();
            ftp = new Chilkat.Ftp2();

            ftp.UnlockComponent(GlobalSettings.C_CHILKAT_UNLOCK_FTP);
            ftp.Hostname = hostname;
            ftp.Port = port;
            ftp.Username = userName;
            ftp.Password = password;
            ftp.Passive = true; //!Passive = true means active =  false
            ftp.AuthTls = true;
            ftp.Ssl = false;
            // The parameterless Connect does the actual connect and records any error.
            return Connect();
        }

        /// <summary>
        /// Checks the remote path and the local file before connecting, so these errors cost no
        /// round trip. Example: "/in/cam/a.jpg" gives folder "/in/cam" and file "a.jpg". Splitting
        /// the folder on '/' gives "", "in" and "cam", so the walk enters "/" and then in and cam,
        /// creating each folder if it is missing.
        /// </summary>
        public bool UploadFile(string localPath, string remotePath)
        {
            string remoteFolder, remoteFileName;
            CheckRemotePath(remotePath, out remoteFolder, out remoteFileName);
            if (remoteFolder == string.Empty || remoteFileName == string.Empty)
            {
                lastError = "Invalid upload file format (" + remotePath + ")";
                return false;
            }
            
            if (!File.Exists(localPath))
            {
                lastError = "File: " + localPath + " not found";
                return false;
            }

            if (!Connect()) { return false; }

            string currentRemoteDir;
            if (!GetCurrentRemoteDir(out currentRemoteDir)) { return false; }

            // The walk is skipped when the current directory already equals the folder, compared
            // case-insensitively.
            if (remoteFolder.ToLower() != currentRemoteDir.ToLower())
            {
                string[] remoteSubDirs = remoteFolder.Split(new char[] { '/' });
                foreach(string remDir in remoteSubDirs)
                {
                    string remoteDir = remDir;
                    bool createIfNotExists = true;
                    // An empty segment comes from a leading slash and stands for the root, which
                    // is entered but never created. A folder without a leading slash is therefore
                    // walked relative to the current directory.
                    if(remoteDir == string.Empty)
                    {
                        remoteDir = "/";
                        createIfNotExists = false;
                    }
                    if (!ChangeDirectory(remoteDir, createIfNotExists)) { return false; }
                }
            }

            try
            {
                // Only the file name is passed because the working directory is already the target
                // folder. A false return is turned into an exception so that it reaches LastError
                // the same way a thrown error does.
                if(!ftp.PutFile(localPath, remoteFileName)) { throw new Exception(ftp.LastErrorText); }
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same folder walk as UploadFile, but never creates folders, so a missing folder
        /// fails with the server's error text.
        /// </summary>
        public bool DownloadFile(string remotePath, string localPath)
        {
            string remoteFolder, remoteFileName;
            CheckRemotePath(remotePath, out remoteFolder, out remoteFileName);
            if (remoteFolder == string.Empty || remoteFileName == string.Empty)
            {
                lastError = "Invalid download file format (" + remotePath + ")";
                return false;
            }

            if (!Connect()) { return false; }

            string currentRemoteDir;
            if (!GetCurrentRemoteDir(out currentRemoteDir)) { return false; }

            if (remoteFolder.ToLower() != currentRemoteDir.ToLower())
            {
                string[] remoteSubDirs = remoteFolder.Split(new char[] { '/' });
                foreach (string remDir in remoteSubDirs)
                {
                    string remoteDir = remDir != string.Empty ? remDir : "/";
                    if (!ChangeDirectory(remoteDir, false)) { return false; }
                }
            }

            try
            {
                // The remote size is read before the transfer and compared with the local file
                // afterwards. Example: 2048 bytes on the server and 1900 bytes locally fails, and
                // the message shows both sizes.
                int remoteFileSize = ftp.GetSizeByName(remoteFileName);
                if(!ftp.GetFile(remoteFileName, localPath)) { throw new Exception(ftp.LastErrorText); }
                if (!File.Exists(localPath)) { throw new Exception("The file " + localPath + " does not exists after download"); }
                int localFileSize = (int)(new FileInfo(localPath).Length);
                if (localFileSize != remoteFileSize) { throw new Exception("The files " + localPath + "(" + localFileSize.ToString() + ") - " + remoteFileName + "(" + remoteFileSize.ToString() + ") have different size after download"); }
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks to the folder without creating anything, then deletes the file by its bare name.
        /// </summary>
        public bool DeleteFile(string remotePath)
        {
            string remoteFolder, remoteFileName;
            CheckRemotePath(remotePath, out remoteFolder, out remoteFileName);
            if (remoteFolder == string.Empty || remoteFileName == string.Empty)
            {
                lastError = "Invalid download file format (" + remotePath + ")";
                return false;
            }

            if (!Connect()) { return false; }

            string currentRemoteDir;
            if (!GetCurrentRemoteDir(out currentRemoteDir)) { return false; }

            if (remoteFolder.ToLower() != currentRemoteDir.ToLower())
            {
                string[] remoteSubDirs = remoteFolder.Split(new char[] { '/' });
                foreach (string remDir in remoteSubDirs)
                {
                    string remoteDir = remDir != string.Empty ? remDir : "/";
                    if (!ChangeDirectory(remoteDir, false)) { return false; }
                }
            }

            try
            {
                if (!ftp.DeleteRemoteFile(remoteFileName)) { throw new Exception(ftp.LastErrorText); }
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Here remotePath is a folder, not a file, so it is walked directly without
        /// CheckRemotePath. FileList is never null: on failure it is empty or holds the entries
        /// read so far.
        /// </summary>
        public bool GetAllFiles(string remotePath, out List<RemoteFileInfo> FileList)
        {
            FileList = new List<RemoteFileInfo>();
            if (!Connect()) { return false; }
            
            string currentRemoteDir;
            if (!GetCurrentRemoteDir(out currentRemoteDir)) { return false; }

            if (remotePath.ToLower() != currentRemoteDir.ToLower())
            {
                string[] remoteSubDirs = remotePath.Split(new char[] { '/' });
                foreach (string remDir in remoteSubDirs)
                {
                    string remoteDir = remDir != string.Empty ? remDir : "/";
                    if (!ChangeDirectory(remoteDir, false)) { return false; }
                }
            }

            try
            {
                // The count covers directories as well as files, so both are added to FileList
                // with their reported size. Each full path is the given folder, a slash and the
                // entry name.
                ftp.ListPattern = "*.*";
                int numFilesAndDirs = ftp.NumFilesAndDirs;
                for (int i = 0; i < numFilesAndDirs; i++)
                { 
                    string fileName = ftp.GetFilename(i);
                    int fileSize = ftp.GetSize(i);
                    string fullRemotePath = remotePath + "/" + fileName;
                    FileList.Add(new RemoteFileInfo(fullRemotePath, fileName, fileSize));
                }
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Errors from Disconnect are ignored so the client is always released. Any member called
        /// after this works on a disposed client.
        /// </summary>
        public void Dispose()
        {
            if (ftp.IsConnected)
            {
                try { ftp.Disconnect(); }
                catch { }
            }
            ftp.Dispose();
        }

        /// <summary>
        /// Splits the path at its last slash. A path with no slash, or a null path, leaves both
        /// outputs empty, which every caller treats as invalid. Examples: "/a.jpg" gives folder "/"
        /// and file "a.jpg"; "/in/" gives folder "/in" and an empty file name, which is also
        /// rejected.
        /// </summary>
        private static void CheckRemotePath(string remotePath, out string remoteFolder, out string remoteFileName)
        {
            remoteFolder = string.Empty;
            remoteFileName = string.Empty;
            try
            {
                int sep = remotePath.LastIndexOf("/");
                if(sep == -1)
                {
                    // Thrown only to reach the catch block, which resets both outputs.
                    throw new Exception();
                }
                remoteFolder = remotePath.Substring(0, sep);
                if(remoteFolder == string.Empty)
                {
                    remoteFolder = "/";
                }
                remoteFileName = remotePath.Substring(sep + 1, remotePath.Length - sep - 1);
            }
            catch
            {
                remoteFolder = string.Empty;
                remoteFileName = string.Empty;
            }
        }

        /// <summary>
        /// Tries to enter the directory. If that fails and creation is allowed, it creates the
        /// directory and tries to enter it again. Each failing step overwrites lastError with its
        /// own message. lastError is cleared only when the directory is finally reached after being
        /// created.
        /// </summary>
        private bool ChangeDirectory(string directory, bool createIfNotExists)
        {
            // try to change directory
            bool result;
            try
            {
                result = ftp.ChangeRemoteDir(directory);
                if (!result)
                {
                    throw new Exception(ftp.LastErrorText);
                }
            }
            catch (Exception e)
            {
                lastError = e.Message;
                result = false;
            }

            // Without creation, the single attempt decides the result, and lastError keeps its
            // message on failure.
            if (!createIfNotExists) { return result; }
            if (result) { return true; }

            // create directory
            try
            {
                result = ftp.CreateRemoteDir(directory);
                if (!result)
                {
                    throw new Exception(ftp.LastErrorText);
                }
            }
            catch(Exception e)
            {
                lastError = e.Message;
                result = false;
            }

            // now change directory
            if (result)
            {
                try
                {
                    result = ftp.ChangeRemoteDir(directory);
                    if (!result)
                    {
                        throw new Exception(ftp.LastErrorText);
                    }
                }
                catch (Exception e)
                {
                    lastError = e.Message;
                    result = false;
                }
            }
            // Clears the message from the first failed change, because the directory was reached
            // after it was created.
            if (result) { lastError = string.Empty; }
            return result;
        }

        /// <summary>
        /// Any exception from the client becomes a false result with an empty directory, which
        /// makes callers stop before walking.
        /// </summary>
        private bool GetCurrentRemoteDir(out string currentRemoteDir)
        {
            try
            {
                currentRemoteDir = ftp.GetCurrentRemoteDir();
                return true;
            }
            catch(Exception e)
            {
                lastError = e.Message;
                currentRemoteDir = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Turns the client's connect-failure code into readable text. Codes not listed fall back
        /// to the client's full error text. Example: code 301 gives "FTP connection error: Login
        /// failure".
        /// </summary>
        private string GetFtpConnectionError()
        {
            string error = string.Empty;
            int errCode = ftp.ConnectFailReason;
            switch (errCode)
            {
                case 1:
                    error = "Empty hostname";
                    break;
                case 2:
                    error = "DNS lookup failed";
                    break;
                case 3:
                    error = "DNS timeout";
                    break;
                case 4:
                    error = "Aborted by application";
                    break;
                case 5:
                    error = "Internal failure";
                    break;
                case 6:
                    error = "Connect Timed Out";
                    break;
                case 7:
                    error = "Connect Rejected (or failed for some other reason)";
                    break;
                case 100:
                    error = "Internal schannel error";
                    break;
                case 101:
                    error = "Failed to create credentials";
                    break;
                case 102:
                    error = "Failed to send initial message to proxy";
                    break;
                case 103:
                    error = "Handshake failed";
                    break;
                case 104:
                    error = "Failed to obtain remote certificate";
                    break;
                case 105:
                    error = "Failed to verify server certificate";
                    break;
                case 200:
                    error = "Connected, but failed to receive greeting from FTP server";
                    break;
                case 201:
                    error = "Failed to do AUTH TLS or AUTH SSL";
                    break;
                case 300:
                    error = "Asynch op in progress";
                    break;
                case 301:
                    error = "Login failure";
                    break;
                default:
                    error = ftp.LastErrorText;
                    break;
            }
            return "FTP connection error: " + error;
        }
    }
}
