/*
 * Base class for API calls. Each request is signed with headers built from a key pair and the
 * current Unix time, sent over HTTP, and its JSON reply envelope is checked. The protected
 * overloads all lead to one private SendRequest, which sets the process-wide TLS versions, builds
 * the token, performs the exchange and passes the body to ParseJsonResult. Errors come back
 * through lastError and the canRetry output instead of exceptions, and subclasses read both.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using quaviVia.Settings;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace quaviVia.ExternalComponents
{
    public class ServerRequest
    {
        private const string privateKey = "PRIVATE_KEY_PLACEHOLDER";
        private const string publicKey = "PUBLIC_KEY_PLACEHOLDER";
        protected string lastError = string.Empty;
        protected bool canRetry = true;
        public string LastError
        {
            get { return lastError; }
        }

        protected enum RequestMethod
        {
            Post,
            Get
        }

        /// <summary>
        /// This method is used to call the server (no data returned)
        /// </summary>
        protected bool SendRequest(RequestMethod method, string content, string apiUrl, out bool canRetry)
        {
            // Calls the full overload with fillArray false, so any results in the reply are not
            // turned into an array.
            bool fillArray = false;
            JArray jArray;
            return SendRequest(method, content, apiUrl, fillArray, out jArray, out canRetry);
        }

        /// <summary>
        /// This method is used to call the server (data returned is an array for multiple rows)
        /// </summary>
        protected bool SendRequest(RequestMethod method, string content, string apiUrl, bool fillArray, out JArray jArray, out bool canRetry)
        {
            // all supported versions are offered in a single handshake, the highest version common to both sides is negotiated
            SecurityProtocolType type = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            bool protocolTypeError;
            bool result = SendRequest(method, content, apiUrl, fillArray, out jArray, out canRetry, type, out protocolTypeError);
            if (result) { return true; }
            return false;
        }

        private bool SendRequest(RequestMethod method, string content, string apiUrl, bool fillArray, out JArray jArray, out bool canRetry, SecurityProtocolType protocolType, out bool protocolTypeError)
        {
            canRetry = true;
            lastError = string.Empty;
            jArray = null;
            protocolTypeError = false;

            // before sending the request set the security protocol
            try
            {
                // ServicePointManager.SecurityProtocol is process-wide, so this setting affects
                // every later HTTP connection in the process.
                ServicePointManager.SecurityProtocol = protocolType;
            }
            catch
            {
                canRetry = false;
                protocolTypeError = true;
                return false;
            }
            
            // Whole seconds since the Unix epoch in UTC. The same value is hashed into the token
            // and sent in the timestamp header.
            long timestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            string tokenData = publicKey + privateKey + timestamp;
            // The token is the lowercase hex MD5 of the public key, the private key and the
            // timestamp joined together. An empty token means hashing failed, and the call is not
            // retryable.
            string token = Encrypt(tokenData);
            if (string.IsNullOrEmpty(token))
            {
                canRetry = false;
                return false;
            }
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream requestStream = null;
            Stream responseStream = null;
            string jsonResult = string.Empty;
            bool sendResult = true;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(apiUrl);
                request.Method = method == RequestMethod.Post ? "POST" : "GET";
                request.ContentType = "application/json; charset=utf-8";
                request.Headers.Add("token", token);
                request.Headers.Add("timestamp", timestamp.ToString());
                request.Headers.Add("public-key", publicKey);
                // Only POST writes a body. ContentLength is the UTF-8 byte count, not the
                // character count, so non-ASCII text is sized correctly.
                if (method == RequestMethod.Post)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(content);
                    request.ContentLength = bytes.Length;
                    requestStream = request.GetRequestStream();
                    requestStream.Write(bytes, 0, bytes.Length);
                }
                // GetResponse throws for error HTTP status codes, so those also end in the catch
                // block with canRetry still true.
                response = (HttpWebResponse)request.GetResponse();
                responseStream = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(responseStream);
                jsonResult = streamReader.ReadToEnd();
            }
            catch (Exception e)
            {
                lastError = "api call error: " + e.Message;

                Console.WriteLine(lastError);
                sendResult = false;
                // Messages about a TLS channel or a closed connection set protocolTypeError. The
                // match is on lowercase English message text.
                if (e.Message.ToLower().Contains("could not create ssl/tls secure channel") || e.Message.ToLower().Contains("the underlying connection was closed"))
                {
                    protocolTypeError = true; // to try another protocol
                }
            }
            // The streams and the response are released whether the exchange succeeded or not,
            // before any parsing.
            if (responseStream != null) { responseStream.Dispose(); }
            if (requestStream != null) { requestStream.Dispose(); }
            if (response != null) { response.Close(); }
            if (!sendResult) { return false; }
            sendResult = ParseJsonResult(jsonResult, fillArray, out jArray);
            return sendResult;
        }

        /// <summary>
        /// Checks the reply envelope. Example: {"status":"ok","code":"200","results":[[...]]}
        /// passes, and with fillArray true its results become jArray.
        /// </summary>
        private bool ParseJsonResult(string jsonResult, bool fillArray, out JArray jArray)
        {
            lastError = string.Empty;
            jArray = null;
            try
            {
                JObject jObject = JObject.Parse(jsonResult);
                if (!jObject.TryGetValue("status", out JToken jStatus)) { lastError = "status field is missing from server response"; return false; }
                if (!jObject.TryGetValue("code", out JToken jCode)) { lastError = "code field is missing from server response"; return false; }
                string status = jStatus.Value<string>();
                string code = jCode.Value<string>();
                // The reply is rejected only when status is not "ok" and code is not "202"
                // together; either one alone lets it pass.
                if (!status.Equals("ok") && !code.Equals("202")) { lastError = "invalid status (" + status + ") or code (" + code + ") in server response"; return false; }
                // A missing results field still counts as success, with jArray left null.
                if (!jObject.TryGetValue("results", out JToken jResults)) { return true; }
                if (!fillArray) { return true; }
                jArray = JArray.FromObject(jResults);
            }
            catch(Exception e)
            {
                lastError = "parse server json error: " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method is used to encrypt content
        /// </summary>
        /// <param name="s">String that will be encrypted</param>
        /// <returns>Returns encrypted content</returns>
        private static string Encrypt(string s)
        {
            // https://stackoverflow.com/questions/24031467/md5-hash-string-to-hexadecimal-in-c-sharp/48348801
            try
            {
                // Each hash byte becomes two lowercase hex digits, so the 16-byte MD5 gives a
                // 32-character string.
                StringBuilder sba = new StringBuilder();
                using (MD5 md5 = MD5.Create())
                {
                    byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(s));
                    for (int i = 0; i < data.Length; i++)
                    {
                        sba.Append(data[i].ToString("x2"));
                    }
                }
                return sba.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }
    } 
}
