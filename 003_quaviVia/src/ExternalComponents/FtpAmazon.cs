/*
 * Wraps an Amazon S3 client to upload, download, delete and list objects in one bucket, addressed
 * by file-style paths. Every operation first calls Connect, which builds the client on first use
 * and then reuses it until Connect is called with a different bucket or region. Paths become S3
 * keys by dropping a leading slash, and listed keys become paths again by adding one. Each
 * operation catches any exception, stores a readable message in lastError and returns false, so
 * callers check the result and then read LastError.
 */
using System;
using System.Collections.Generic;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using System.Data;
using System.Net;

namespace quaviVia.ExternalComponents
{
    internal class FtpAmazon : IDisposable
    {
        /// <summary>
        /// Null until the first successful Connect; it is replaced when Connect is called with a
        /// different bucket or region.
        /// </summary>
        private IAmazonS3 client;

        private string accessKeyID;
        private string secretAccessKeyID;
        private string bucketName;
        private string regionSystemName;
        private bool useHttp;

        /// <summary>
        /// Raised only from UploadFileMultiPart's progress callback, with this object as the
        /// sender.
        /// </summary>
        public event EventHandler<TransferProgressArgs> UploadProgress;

        /// <summary>
        /// lastError is written only on failure, so after a later success it still holds the
        /// previous message.
        /// </summary>
        public string LastError
        {
            get { return lastError; }
        }

        // ReSharper disable once InconsistentNaming
        private string lastError = string.Empty;

        public FtpAmazon(string accessKeyID,
            string secretAccessKeyID,
            string bucketName,
            string regionSystemName,
            bool useHttp)
        {
            this.accessKeyID = accessKeyID;
            this.secretAccessKeyID = secretAccessKeyID;
            this.bucketName = bucketName;
            this.regionSystemName = regionSystemName;
            this.useHttp = useHttp;

            // This assignment sets the process-wide protocols used by ServicePointManager-based
            // connections, and it repeats on every construction, so it also affects other HTTP
            // traffic in the same process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                 | SecurityProtocolType.Tls11
                                                 | SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Gets the display name and system name for all Amazon S3 regions.
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRegions()
        {
            // Builds a two-column table with one row per region the SDK enumerates: display_name
            // reads "DisplayName (system-name)" for showing to a user, and system_name is the
            // value to pass back to the constructor or to Connect.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("display_name", typeof (string)));
            dataTable.Columns.Add(new DataColumn("system_name", typeof (string)));

            var regions = RegionEndpoint.EnumerableAllRegions;
            foreach (var region in regions)
            {
                string systemName = region.SystemName.Trim();
                string displayName = region.DisplayName + " (" + systemName + ")";

                DataRow dataRow = dataTable.NewRow();
                dataRow["display_name"] = displayName;
                dataRow["system_name"] = systemName;
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        public bool Connect()
        {
            // The client is built only once, and later calls return true without doing anything,
            // so true means a client object exists, not that the bucket was reached.
            if(client == null)
            {
                try
                {
                    RegionEndpoint region = RegionEndpoint.GetBySystemName(regionSystemName);
                    // With useHttp, the region must go through an AmazonS3Config so the UseHttp
                    // flag can be set; otherwise the region overload is used with the SDK's
                    // default scheme.
                    if (useHttp)
                    {
                        AmazonS3Config amazonS3Config = new AmazonS3Config();
                        amazonS3Config.UseHttp = true;
                        amazonS3Config.RegionEndpoint = region;

                        client = new AmazonS3Client(accessKeyID, secretAccessKeyID, amazonS3Config);
                    }
                    else
                    {
                        client = new AmazonS3Client(accessKeyID, secretAccessKeyID, region);
                    }

                }
                catch (Exception ex)
                {
                    lastError = WriteError(ex);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns at once when the existing client already targets the same bucket and region.
        /// Otherwise it disposes the old client before storing the new values, and Connect then
        /// builds a fresh client.
        /// </summary>
        public bool Connect(string bucketName, string regionSystemName)
        {
            if (client != null)
            {
                if (bucketName == this.bucketName && regionSystemName == this.regionSystemName)
                {
                    return true;
                }
                
                client.Dispose();
                client = null;
            }

            this.bucketName = bucketName;
            this.regionSystemName = regionSystemName;

            return Connect();
        }

        public bool UploadFile(string localPath, string remotePath)
        {
            // Sends the whole file in one PutObject request; UploadFileMultiPart is the path that
            // reports progress.
            if (!Connect()) return false;

            try
            {
                // Save file to hostname.
                PutObjectRequest putObjectRequest = new PutObjectRequest();
                putObjectRequest.BucketName = bucketName;
                // For example, "/videos/a.mp4" becomes the key "videos/a.mp4", and "" or "/"
                // becomes the key "/".
                putObjectRequest.Key = BuildKey(remotePath);
                putObjectRequest.FilePath = localPath;
                putObjectRequest.CannedACL = S3CannedACL.NoACL;
                putObjectRequest.StorageClass = S3StorageClass.Standard;

                client.PutObject(putObjectRequest);
            }
            catch (Exception ex)
            {
                lastError = WriteError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Upload a large file using multipart upload.
        /// </summary>
        /// <param name="localPath"></param>
        /// <param name="remotePath"></param>
        /// <returns></returns>
        public bool UploadFileMultiPart(string localPath, string remotePath)
        {
            if (!Connect()) return false;

            try
            {
                // Save file to hostname.
                TransferUtility transferUtility = new TransferUtility(client);
                // TransferUtility handles large files by uploading them in parts, and it reports
                // progress through UploadProgressEvent.
                TransferUtilityUploadRequest transferRequest = new TransferUtilityUploadRequest();
                transferRequest.BucketName = bucketName;
                transferRequest.Key = BuildKey(remotePath);
                transferRequest.FilePath = localPath;
                transferRequest.CannedACL = S3CannedACL.NoACL;
                transferRequest.StorageClass = S3StorageClass.Standard;
                // Routes SDK progress to DoUploadProgress, which converts it to
                // TransferProgressArgs so callers of Ftp do not handle SDK types.
                transferRequest.UploadProgressEvent += new EventHandler<UploadProgressArgs>(DoUploadProgress);

                transferUtility.Upload(transferRequest);
            }
            catch (Exception ex)
            {
                lastError = WriteError(ex);
                return false;
            }

            return true;
        }

        private void DoUploadProgress(object sender, UploadProgressArgs e)
        {
            // With no subscribers the SDK callback is ignored; otherwise total and transferred
            // byte counts are copied into the program's own argument type.
            if(UploadProgress != null)
            {
                TransferProgressArgs args = new TransferProgressArgs(e.TotalBytes, e.TransferredBytes);
                UploadProgress(this, args);
            }
        }

        public bool DownloadFile(string remotePath, string localPath)
        {
            if (!Connect()) return false;

            // Declared outside the try block so the finally block can dispose the response even
            // when writing the local file throws.
            GetObjectResponse s3Data = null;
            bool result = true;

            try
            {
                GetObjectRequest getObjectRequest = new GetObjectRequest();
                getObjectRequest.BucketName = bucketName;
                getObjectRequest.Key = BuildKey(remotePath);

                s3Data = client.GetObject(getObjectRequest);
                s3Data.WriteResponseStreamToFile(localPath);
            }
            catch (Exception ex)
            {
                lastError = WriteError(ex);
                result = false;
            }
            finally
            {
                // Dispose the response, otherwise this occurs: http://blogs.msdn.com/b/csharpfaq/archive/2004/03/21/do-i-need-to-close-http-connections-when-writing-net-code.aspx
                if (s3Data != null)
                {
                    s3Data.Dispose();
                }
            }

            return result;
        }

        public bool DeleteFile(string remotePath)
        {
            if (!Connect()) return false;

            try
            {
                DeleteObjectRequest deleteObjectRequest = new DeleteObjectRequest();
                deleteObjectRequest.BucketName = bucketName;
                deleteObjectRequest.Key = BuildKey(remotePath);

                client.DeleteObject(deleteObjectRequest);
            }
            catch (Exception ex)
            {
                lastError = WriteError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets full path, filename and size of all remote files. Directories are not included.
        /// </summary>
        /// <param name="remotePath"></param>
        /// <param name="FileList"></param>
        /// <returns></returns>
        public bool GetAllFiles(string remotePath, out List<RemoteFileInfo> FileList)
        {
            // The list is created before Connect so the out value is never null; if an exception
            // occurs during listing, the list keeps the entries already added.
            FileList = new List<RemoteFileInfo>();

            if (!Connect()) return false;

            try
            {
                ListObjectsRequest listObjectsRequest = new ListObjectsRequest();
                listObjectsRequest.BucketName = bucketName;
                // The prefix together with the "/" delimiter returns only objects directly under
                // that folder. Deeper keys come back as common prefixes, which are not read, so
                // subfolders and their files are left out. An empty prefix lists the bucket root.
                listObjectsRequest.Prefix = BuildPrefix(remotePath);
                listObjectsRequest.Delimiter = "/";

                // Each response holds one page of keys; NextMarker tells the next request where to
                // resume, and setting the request to null ends the loop.
                do
                {
                    var result = client.ListObjects(listObjectsRequest);

                    foreach (S3Object entry in result.S3Objects)
                    {
                        // Keys that end in '/' are folder placeholders and are skipped.
                        if (IsFile(entry))
                        {
                            // return file name only if exist
                            string fileName = GetFileName(entry.Key);
                            if (fileName != string.Empty)
                            {
                                string fullPath = GetFullPath(entry.Key);
                                FileList.Add(new RemoteFileInfo(fullPath, fileName, entry.Size));
                            }
                        }
                    }

                    // If response is truncated, set the marker to get the next
                    // set of keys.
                    if (result.IsTruncated)
                    {
                        listObjectsRequest.Marker = result.NextMarker;
                    }
                    else
                    {
                        listObjectsRequest = null;
                    }

                } while (listObjectsRequest != null);
            }
            catch (Exception ex)
            {
                lastError = WriteError(ex);
                return false;
            }

            return true;
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
            }
        }
        
        /// <summary>
        /// Turns any exception into one message line: S3 errors are prefixed "AWS error",
        /// credential codes get a fixed message, and every other exception is prefixed "General
        /// error".
        /// </summary>
        private static string WriteError(Exception ex)
        {
            string err = string.Empty;
            
            if (ex is AmazonS3Exception)
            {
                AmazonS3Exception amazonS3Exception = (AmazonS3Exception)ex;

                // The null check comes first because ErrorCode can be absent; both credential
                // codes map to one message.
                if (amazonS3Exception.ErrorCode != null && (amazonS3Exception.ErrorCode.Equals("InvalidAccessKeyId") || amazonS3Exception.ErrorCode.Equals("InvalidSecurity")))
                {
                    err = "Invalid AWS Credentials";
                }
                else
                {
                    err = "AWS error: " + amazonS3Exception.Message;
                }
            }
            else
            {
                err = "General error: " + ex.Message;
            }

            return err;
        }
        
        private static bool IsFile(S3Object entry)
        {
            string key = entry.Key;
            if (key.Length == 0)
            {
                return false;
            }

            return key[key.Length - 1] != '/';
        }

        /// <summary>
        /// Returns the text after the last '/': "videos/a.mp4" gives "a.mp4", and a key without a
        /// slash is returned whole.
        /// </summary>
        private static string GetFileName(string remotePath)
        {
            string fileName = string.Empty;

            try
            {
                int pos = remotePath.LastIndexOf("/");
                if (pos == -1)
                {
                    fileName = remotePath;
                }
                else
                {
                    fileName = remotePath.Substring(pos + 1, remotePath.Length - pos - 1);
                }
            }
            catch
            {
                fileName = string.Empty;
            }

            return fileName;
        }
        
        /// <summary>
        /// Adds a leading slash so listed keys read as absolute paths: "videos/a.mp4" becomes
        /// "/videos/a.mp4".
        /// </summary>
        private static string GetFullPath(string remotePath)
        {
            if (remotePath == string.Empty || remotePath == "/")
            {
                return "/";
            }

            string fullpath = remotePath;
            if (fullpath[0] != '/')
            {
                fullpath = "/" + fullpath;
            }

            return fullpath;
        }

        /// <summary>
        /// Inverse of GetFullPath for object keys: "/videos/a.mp4" becomes "videos/a.mp4", and a
        /// path without a leading slash is returned unchanged.
        /// </summary>
        private static string BuildKey(string remotePath)
        {
            if (remotePath == string.Empty || remotePath == "/")
            {
                // Just for amazon.
                return "/";
            }

            if (remotePath[0] != '/')
            {
                // S3 object doesn't have '/' at the beginning.
                return remotePath;
            }

            return remotePath.Substring(1);
        }

        /// <summary>
        /// Makes a folder prefix ending in '/': "/videos" and "videos/" both give "videos/", while
        /// "" and "/" give an empty prefix, which means the bucket root.
        /// </summary>
        private static string BuildPrefix(string remotePath)
        {
            if (remotePath == string.Empty || remotePath == "/")
            {
                return "";
            }

            string prefix = BuildKey(remotePath);
            if (prefix[prefix.Length - 1] != '/')
            {
                prefix += "/";
            }

            return prefix;
        }
    }
}
