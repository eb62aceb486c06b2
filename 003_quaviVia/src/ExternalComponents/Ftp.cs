using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace quaviVia.ExternalComponents
{
    /// <summary>
    /// Base ftp class for Amazon S3 and common ftp client.
    /// </summary>
    public class Ftp : IDisposable
    {
        /// <summary>
        /// Both constructors set exactly one of these. The Connect overloads dispose the other one
        /// when they switch, and every call below goes to the S3 object first when it exists.
        /// </summary>
        private FtpAmazon ftpAmazon;
        private FtpChilkat ftpChilkat;

        /// <summary>
        /// Handlers attach to the FtpAmazon instance present at that moment. With an FTP client
        /// they are dropped, and they are lost if Connect switches to FTP and back. Only
        /// UploadFileMultiPart raises this event.
        /// </summary>
        public event EventHandler<TransferProgressArgs> UploadProgress
        {
            add
            {
                if (ftpAmazon != null)
                {
                    ftpAmazon.UploadProgress += value;
                }
            }
            remove
            {
                if (ftpAmazon != null)
                {
                    ftpAmazon.UploadProgress -= value;
                }
            }
        }

        /// <summary>
        /// Gets a description of the last error that occurred, if any.
        /// </summary>
        public string LastError
        {
            get
            {
                if (ftpAmazon != null)
                {
                    return ftpAmazon.LastError;
                }

                return ftpChilkat.LastError;
            }
        }

        public bool IsAmazon
        {
            get
            {
                if (ftpAmazon != null) return true;

                return false;
            }
        }

        /// <summary>
        /// Create an Amazon S3 ftp object.
        /// </summary>
        /// <param name="bucketName">Amazon S3 bucket name</param>
        /// <param name="regionEndPoint">Amazon S3 region system name</param>
        /// <param name="useHttp">Use http to connect to Amazon S3 (By default TLS ver 1.2 is used)</param>
        public Ftp(string bucketName, string regionEndPoint, bool useHttp)
        {
            // Credentials come from GlobalSettings, not from the caller, so every S3 object uses
            // the same account.
            string accessKeyId = GlobalSettings.C_AMAZON_ACCESS_KEY_ID;
            string secretAccessKeyID = GlobalSettings.C_AMAZON_SECRET_ACCESS_KEY_ID;

            ftpAmazon = new FtpAmazon(accessKeyId, secretAccessKeyID, bucketName, regionEndPoint, useHttp);
        }

        /// <summary>
        /// Create a common ftp object.
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public Ftp(string hostname, string userName, string password)
        {
            // Default port number : 21
            ftpChilkat = new FtpChilkat(hostname, 21, userName, password);
        }

        /// <summary>
        /// Connect with the default ftp client
        /// </summary>
        /// <returns>True if connection was successful, otherwise false</returns>
        public bool Connect()
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.Connect();
            }

            return ftpChilkat.Connect();
        }

        /// <summary>
        /// Connect or reconnect to another S3 bucket
        /// </summary>
        /// <param name="bucketName"></param>
        /// <param name="regionEndPoint"></param>
        /// <param name="useHttp">True to use http, false otherwise (HTTPS)</param>
        /// <returns>True if connection was successful, otherwise false</returns>
        public bool Connect(string bucketName, string regionEndPoint, bool useHttp)
        {
            // An empty bucket or region counts as success and leaves the current client unchanged.
            // Only empty strings are checked here, not null.
            if (bucketName == string.Empty || regionEndPoint == string.Empty)
            {
                // No info to connect.
                return true;
            }

            // Switching from FTP to S3 disposes the FTP client first, which keeps only one
            // connection alive.
            if (ftpChilkat != null)
            {
                ftpChilkat.Dispose();
                ftpChilkat = null;
            }

            if (ftpAmazon == null)
            {
                string accessKeyId = GlobalSettings.C_AMAZON_ACCESS_KEY_ID;
                string secretAccessKeyID = GlobalSettings.C_AMAZON_SECRET_ACCESS_KEY_ID;

                ftpAmazon = new FtpAmazon(accessKeyId, secretAccessKeyID, bucketName, regionEndPoint, useHttp);
                // A new object already holds this bucket and region, so the plain Connect is
                // enough. useHttp applies only here. An existing object keeps the setting it was
                // created with.
                return ftpAmazon.Connect();
            }

            // Rebuilds the S3 client only if the bucket or region differs from the current one.
            return ftpAmazon.Connect(bucketName, regionEndPoint);
        }

        /// <summary>
        /// Connect or reconnect to another ftp client.
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns>True if connection was successful, otherwise false</returns>
        public bool Connect(string hostname, string userName, string password)
        {
            // The password may be empty. Only the host name and user name must be set.
            if (hostname == string.Empty || userName == string.Empty)
            {
                // No info to connect.
                return true;
            }

            // Switching from S3 to FTP disposes the S3 client, which drops its subscribed
            // UploadProgress handlers.
            if (ftpAmazon != null)
            {
                ftpAmazon.Dispose();
                ftpAmazon = null;
            }

            if (ftpChilkat == null)
            {
                // Default port number: 21
                ftpChilkat = new FtpChilkat(hostname, 21, userName, password);

                return ftpChilkat.Connect();
            }
            
            return ftpChilkat.Connect(hostname, userName, password);
        }

        public bool UploadFile(string localPath, string remotePath)
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.UploadFile(localPath, remotePath);
            }

            return ftpChilkat.UploadFile(localPath, remotePath);
        }

        /// <summary>
        /// Upload a large file using multipart upload. Only for Amazon S3.
        /// </summary>
        /// <param name="localPath"></param>
        /// <param name="remotePath"></param>
        /// <returns></returns>
        public bool UploadFileMultiPart(string localPath, string remotePath)
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.UploadFileMultiPart(localPath, remotePath);
            }

            // FTP has no multipart path. This returns false and leaves LastError unchanged.
            return false;
        }

        public bool DownloadFile(string remotePath, string localPath)
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.DownloadFile(remotePath, localPath);
            }

            return ftpChilkat.DownloadFile(remotePath, localPath);
        }

        public bool DeleteFile(string remotePath)
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.DeleteFile(remotePath);
            }

            return ftpChilkat.DeleteFile(remotePath);
        }

        public bool GetAllFiles(string remotePath, out List<RemoteFileInfo> FileList)
        {
            if (ftpAmazon != null)
            {
                return ftpAmazon.GetAllFiles(remotePath, out FileList);
            }

            return ftpChilkat.GetAllFiles(remotePath, out FileList);
        }

        public void Dispose()
        {
            if (ftpAmazon != null)
            {
                ftpAmazon.Dispose();
            }

            if (ftpChilkat != null)
            {
                ftpChilkat.Dispose();
            }
        }

        /// <summary>
        /// Gets the display name and system name for all Amazon S3 regions.
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllAmazonS3Regions()
        {
            // Static, so the region list is available before any bucket or client exists.
            return FtpAmazon.GetAllRegions();
        }
    }

    /// <summary>
    /// Remote file information: Full path, filename and size
    /// </summary>
    public class RemoteFileInfo
    {
        private string fullPath;
        private string fileName;
        private long size;

        public string FullPath
        {
            get { return fullPath; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        public long Size
        {
            get { return size; }
        }

        internal RemoteFileInfo(string fullPath, string fileName, long size)
        {
            this.fullPath = fullPath;
            this.fileName = fileName;
            this.size = size;
        }
    }

    /// <summary>
    /// Use to track upload progress.
    /// </summary>
    public class TransferProgressArgs : EventArgs
    {
        public long totalBytes { get; private set; }
        public long transferredBytes { get; private set; }

        internal TransferProgressArgs(long totalBytes, long transferredBytes)
        {
            this.totalBytes = totalBytes;
            this.transferredBytes = transferredBytes;
        }
    }
}
