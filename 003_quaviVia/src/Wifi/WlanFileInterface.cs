/*
 * Drives a command protocol with a remote device over one connected TCP socket that the caller
 * supplies. Each operation sends a 6-byte header (a 32-bit command code and a 16-bit payload
 * length), sometimes followed by a fixed-size file-definition payload. Most operations then read a
 * reply header whose type must be zero; extended replies carry up to 50 ASCII characters of text.
 * GetFile, PutFile and FindFiles stream raw bytes after the header and report through the Progress
 * and Rate events. Failures return false with a category in WlanError and text in LastError, and
 * every call shares the same socket and timeouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Collections;
using quaviVia.Settings;

namespace quaviVia.Wifi {
    /// <summary>
    /// The wlanError and lastError fields are overwritten by each call, so they describe only the
    /// most recent operation. All methods read and write the one socket passed to a constructor,
    /// and nothing here locks it.
    /// </summary>
    public class WlanFileInterface {
        #region Private Fields

        /// <summary>
        /// Chunk size for every socket read in GetFile and for FindFiles in chunked mode. PutFile
        /// also uses it as its send chunk when useSmallBufferSize is set.
        /// </summary>
        private readonly int TransferBufferSize_Receive = 1448;
        /// <summary>
        /// PutFile's send chunk in its default mode. The two-argument constructor also assigns this
        /// value to both socket timeouts, where it is read as milliseconds.
        /// </summary>
        private readonly int TransferBufferSize_Send = 10000;
        /// <summary>
        /// Directory name that StopCameraConnecting sends in a change-directory command in place of
        /// a real folder.
        /// </summary>
        private readonly string CloseSocketDirName = "NULL";
        /// <summary>
        /// GetFile uses this as a millisecond interval between Rate reports, not as an entry count.
        /// </summary>
        private readonly int C_MAX_NUM_ENTRIES = 500;
        /// <summary>
        /// GetFile throws a SocketException when this many seconds pass without any bytes arriving.
        /// </summary>
        private readonly int C_GET_FILE_TIMEOUT_SECONDS = 5;

        /// <summary>
        /// Category of the last failure, exposed through WlanError. The send and receive helpers
        /// reset it to NoError at the start of every call.
        /// </summary>
        private WlanErrors wlanError;
        private System.Net.Sockets.Socket socket;
        /// <summary>
        /// the last occurred error (empty string if no error occurred)
        /// </summary>
        private string lastError = "";

        #endregion

        #region Constants (Public)

        public const int IFREG = 32;
        public const int IFDIR = 64;

        #endregion

        #region Methods (Private)

        /// <summary>
        /// Opens the local target for GetFile and reports how many bytes already exist. It resumes
        /// only when canResume and resume are both set and the file exists; the writer is then
        /// placed at the end, and resumeDataLength is the file length, so a 4096-byte partial file
        /// gives 4096. Any failure there, or an empty existing file, falls back to creating or
        /// truncating the file with resumeDataLength 0. If even that fails, it tries to delete the
        /// file and returns null with the exception text in error.
        /// </summary>
        private static BinaryWriter GetFileWritter(
            string strLocalPath,
            bool canResume,
            bool resume,
            out int resumeDataLength,
            out string error)
        {
            resumeDataLength = 0;
            error = string.Empty;
            BinaryWriter bwr = null;
            if (canResume)
            {
                if (resume)
                {
                    if (File.Exists(strLocalPath))
                    {
                        try
                        {
                            // Convert.ToInt32 throws for lengths above Int32.MaxValue. The catch
                            // then drops the resume, and the file is recreated from scratch below.
                            resumeDataLength = Convert.ToInt32(new FileInfo(strLocalPath).Length);
                            bwr = new BinaryWriter(File.Open(strLocalPath, FileMode.Open));
                            bwr.BaseStream.Seek(resumeDataLength, SeekOrigin.Begin);
                        }
                        catch
                        {
                            resumeDataLength = 0;
                            if (bwr != null)
                            {
                                bwr.Flush();
                                bwr.Close();
                            }
                        }
                    }
                }
            }
            // Reached when no resume was asked for, and also when resuming failed or found an
            // empty file. File.Open opens without sharing, so any writer still open from the
            // resume attempt is closed before the file is opened again with Create.
            if (resumeDataLength == 0)
            {
                if (bwr != null)
                {
                    bwr.Close();
                    bwr = null;
                }
                // create/override the file
                try
                {
                    bwr = new BinaryWriter(File.Open(strLocalPath, FileMode.Create));
                }
                catch (Exception ex)
                {
                    if (bwr != null)
                    {
                        bwr.Flush();
                        bwr.Close();
                        bwr = null;
                    }
                    // attempt to delete the local file
                    if (File.Exists(strLocalPath))
                    {
                        try
                        {
                            File.Delete(strLocalPath);
                        }
                        catch { }
                    }
                    // The full exception text, stack trace included, goes back through the out
                    // parameter. GetFile passes its own lastError field here, so the text lands
                    // there directly.
                    error = ex.ToString();
                }

            }
            return bwr;
        }

        /// <summary>
        /// Cleanup used on every GetFile failure path. It flushes and closes the writer, then
        /// deletes the local file only when deleteFile is true, so a partial download can be kept
        /// for a later resume. Setting bwr to null changes only the parameter; the caller's
        /// variable still refers to the closed writer.
        /// </summary>
        private static void GetFileCloseWritterOnError(BinaryWriter bwr, string strLocalPath, bool deleteFile)
        {
            // close writter
            if (bwr != null)
            {
                bwr.Flush();
                bwr.Close();
                bwr = null;
            }
            // delete the local file
            if (deleteFile)
            {
                if (File.Exists(strLocalPath))
                {
                    try
                    {
                        File.Delete(strLocalPath);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// A null socket counts as disconnected. Socket.Connected reflects the state at the last
        /// operation, so a peer that has gone away may only show up when the next Send or Receive
        /// fails.
        /// </summary>
        private bool CheckSocket()
        {
            if (socket == null)
            {
                return false;
            }
            return socket.Connected;
        }

        /// <summary>
        /// Reports bytes so far against the total size; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void DoProgress(long totalBytesTransferred, long totalFileSize)
        {
            if (Progress != null)
            {
                Progress(totalBytesTransferred, totalFileSize);
            }
        }

        /// <summary>
        /// Concatenates two non-null arrays. The send helpers use it to build the 6-byte command
        /// header from the 4-byte command code and the 2-byte length.
        /// </summary>
        private static byte[] MergeByteArrays(byte[] firstArray, byte[] secondArray)
        {
            byte[] mergedArray = new byte[firstArray.Length + secondArray.Length];
            firstArray.CopyTo(mergedArray, 0);
            secondArray.CopyTo(mergedArray, firstArray.Length);
            return mergedArray;
        }

        /// <summary>
        /// Appends one byte. SendDataHeaderExt uses it to place the attrib byte right after the
        /// 4-byte len field.
        /// </summary>
        private static byte[] MergeByteArrayByte(byte[] array, byte b)
        {
            byte[] mergedArray = new byte[array.Length + 1];
            array.CopyTo(mergedArray, 0);
            mergedArray[array.Length] = b;
            return mergedArray;
        }

        /// <summary>
        /// Accepts only letters, digits and the characters . _ - ( ); an empty name fails.
        /// char.IsLetter and char.IsNumber accept any Unicode letter or numeric character, not only
        /// ASCII. For example, "clip_01.mp4" passes and "clip 01.mp4" fails on the space, so
        /// FindFiles drops the second when validation is on.
        /// </summary>
        private static bool ValidateItemName(string itemName)
        {
            if (itemName.Length == 0)
                return false;
            bool valid = true;
            foreach (char c in itemName)
            {
                if (!char.IsNumber(c) && !char.IsLetter(c) &&
                    c != '.' && c != '_' && c != '-' &&
                    c != '(' && c != ')')
                {
                    valid = false;
                    break;
                }
            }
            return valid;
        }

        /// <summary>
        /// Builds the "&lt;Operation&gt; failed: &lt;detail&gt;" text. Public methods wrap the
        /// helpers' messages with it, so LastError after most failures starts with the public
        /// method's name.
        /// </summary>
        private static string FormatError(string procName, string error)
        {
            return procName + " failed: " + error;
        }

        /// <summary>
        /// Sends a command with no payload: 4 bytes of command code, then a 2-byte length of 0, in
        /// BitConverter's machine byte order. Both error fields are cleared first, so a true return
        /// leaves NoError and an empty LastError. A disconnected socket or a SocketException gives
        /// SocketError, and any other exception gives InternalError.
        /// </summary>
        private bool SendDataHeader(WlanCommands command)
        {
            this.wlanError = WlanErrors.NoError;
            this.lastError = String.Empty;

            if (!CheckSocket())
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = "socket disconnected";
                return false;
            }

            WlanPacketCmd cleWp = new WlanPacketCmd();
            cleWp.cmd = (UInt32)command;
            cleWp.dataLen = 0;

            try
            {
                // Here the 6-byte header is the whole request. SendDataHeaderExt sends the same
                // header and then the payload in a second Send.
                byte[] data = MergeByteArrays(BitConverter.GetBytes(cleWp.cmd), 
                    BitConverter.GetBytes(cleWp.dataLen));
                socket.Send(data, data.Length, SocketFlags.None);
            }
            catch (SocketException se)
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = se.Message;
                return false;
            }
            catch (Exception e)
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends a command with a file-definition payload. The header's length field is the
        /// marshalled size of WlanFileDef, and exactly that many bytes follow: the 4-byte len, the
        /// attrib byte, the ASCII name, one 0x00 terminator, then 0xCC filler. For the name "abc",
        /// bytes 0-3 hold len, byte 4 holds attrib, bytes 5-7 hold "abc", byte 8 is 0x00 and the
        /// rest are 0xCC. A name longer than the remaining room is cut off with no terminator.
        /// </summary>
        private bool SendDataHeaderExt(WlanCommands command, string fileDefName, byte fileDefAttrib, int fileDefLen)
        {
            this.wlanError = WlanErrors.NoError;
            this.lastError = String.Empty;

            if (!CheckSocket())
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = "socket disconnected";
                return false;
            }

            WlanFileDef fileDef;
            fileDef.name = fileDefName;
            fileDef.attrib = fileDefAttrib;
            fileDef.len = fileDefLen;

            WlanPacketCmd cleWp = new WlanPacketCmd();
            cleWp.cmd = (UInt32)command;
            // Cast to UInt16 because the header's length field is two bytes wide.
            cleWp.dataLen = (UInt16)System.Runtime.InteropServices.Marshal.SizeOf(fileDef);

            try
            {

                byte[] data = MergeByteArrays(BitConverter.GetBytes(cleWp.cmd), 
                    BitConverter.GetBytes(cleWp.dataLen));
                socket.Send(data, data.Length, SocketFlags.None);

                // Encoding.ASCII replaces characters outside 7-bit ASCII with '?', so a non-ASCII
                // name reaches the device altered.
                data = MergeByteArrays(MergeByteArrayByte(BitConverter.GetBytes(fileDef.len), fileDef.attrib),
                    Encoding.ASCII.GetBytes(fileDef.name));
                cleWp.data = new byte[cleWp.dataLen];
                // The loop fills exactly dataLen bytes whatever the name length, so the payload
                // size always matches what the header announced.
                for (int i = 0; i < cleWp.dataLen; i++)
                {
                    cleWp.data[i] = 0xCC;
                    if (i < data.Length)
                    {
                        cleWp.data[i] = data[i];
                    }
                    if (i == data.Length)
                    {
                        // attach string terminal
                        cleWp.data[i] = 0x00;
                    }
                }
                socket.Send (cleWp.data, (int) cleWp.dataLen, SocketFlags.None);
            }
            catch (SocketException se)
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = se.Message;
                return false;
            }
            catch (Exception e)
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overload for payloads that carry only a number in len, such as PutFile's file size;
        /// attrib is sent as 0.
        /// </summary>
        private bool SendDataHeaderExt(WlanCommands command, string fileDefName, int fileDefLen)
        {
            return this.SendDataHeaderExt(command, fileDefName, 0, fileDefLen);
        }

        /// <summary>
        /// Overload for commands whose byte argument travels in attrib, such as ChangeDirectory's
        /// create flag or a string length; len is sent as 0.
        /// </summary>
        private bool SendDataHeaderExt(WlanCommands command, string fileDefName, byte fileDefAttrib)
        {
            return this.SendDataHeaderExt(command, fileDefName, fileDefAttrib, 0);
        }

        /// <summary>
        /// Payload with the name only; attrib and len are both 0.
        /// </summary>
        private bool SendDataHeaderExt(WlanCommands command, string fileDefName)
        {
            return this.SendDataHeaderExt(command, fileDefName, 0, 0);
        }

        /// <summary>
        /// Reads a reply header: type as an Int32 at offset 0 and dataLen as a UInt32 at offset 4.
        /// It issues a single Receive and treats only a return of zero or less as a closed
        /// connection. A non-zero type becomes FileError with a "data header error code N" message.
        /// The parsed header is still handed out, so callers can inspect the code, as GetFile does.
        /// </summary>
        private bool ReceiveDataHeader(out TCPDataHeader tcpDataHeader)
        {
            this.wlanError = WlanErrors.NoError;
            this.lastError = String.Empty;

            tcpDataHeader = new TCPDataHeader();

            if (!CheckSocket())
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = "socket disconnected";
                return false;
            }

            // The buffer is sized from the struct's marshalled layout, so the number of bytes read
            // per reply follows the definition of TCPDataHeader.
            int tcpDataHeaderLen = System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader);

            byte[] dataHdr = new byte[tcpDataHeaderLen];

            try
            {
                int dataHdrLen = socket.Receive(dataHdr, tcpDataHeaderLen, SocketFlags.None);
                if (dataHdrLen <= 0)
                {
                    this.wlanError = WlanErrors.SocketError;
                    this.lastError = "0 bytes received from socket";
                    return false;
                }

                tcpDataHeader.type = BitConverter.ToInt32(dataHdr, 0);
                tcpDataHeader.dataLen =
                    BitConverter.ToUInt32(dataHdr,
                        System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader.type));
            }
            catch (SocketException se)
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = se.Message;
                return false;
            }
            catch (Exception e)
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = e.Message;
                return false;
            }
            // Any non-zero type is a device-reported failure. Its number appears only in the
            // message text.
            if (tcpDataHeader.type != 0)
            {
                this.wlanError = WlanErrors.FileError;
                this.lastError = GetDataHeaderError(tcpDataHeader.type);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Header-only check for commands whose reply carries nothing the caller needs.
        /// </summary>
        private bool ReceiveDataHeader() {
            TCPDataHeader tcpDataHeader = new TCPDataHeader();
            return ReceiveDataHeader(out tcpDataHeader);
        }

        /// <summary>
        /// Works like ReceiveDataHeader but for replies that carry text. When dataLen is zero, data
        /// keeps its default value, which is null for a string, so callers that call Replace on it
        /// fall into their catch blocks. If the struct is smaller than 58 bytes, the decode below
        /// throws and is reported as FileError.
        /// </summary>
        private bool ReceiveDataHeaderExt(out TCPDataHeaderExt tcpDataHeader)
        {
            this.wlanError = WlanErrors.NoError;
            this.lastError = String.Empty;

            tcpDataHeader = new TCPDataHeaderExt();

            if (!CheckSocket())
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = "socket disconnected";
                return false;
            }

            int tcpDataHeaderLen = System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader);

            byte[] dataHdr = new byte[tcpDataHeaderLen];

            int dataHdrLen;
            try
            {
                dataHdrLen = socket.Receive(dataHdr, tcpDataHeaderLen, SocketFlags.None);
                if (dataHdrLen <= 0) {
                    this.wlanError = WlanErrors.SocketError;
                    this.lastError = "0 bytes received from socket";
                    return false;
                }

                tcpDataHeader.type = BitConverter.ToInt32(dataHdr, 0);
                tcpDataHeader.dataLen =
                    BitConverter.ToUInt32(dataHdr,
                        System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader.type));
            }
            catch (SocketException se)
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = se.Message;
                return false;
            }
            catch (Exception e)
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = e.Message;
                return false;
            }
            if (tcpDataHeader.type != 0)
            {
                this.wlanError = WlanErrors.FileError;
                this.lastError = GetDataHeaderError(tcpDataHeader.type);
                return false;
            }

            if (tcpDataHeader.dataLen != 0)
            {
                try
                {
                    Encoding enc = Encoding.ASCII;
                    // Decodes 50 bytes at offset 8 of the same header buffer, whatever dataLen
                    // says. Trailing NULs stay in the string, which is why callers strip them with
                    // Replace.
                    tcpDataHeader.data = enc.GetString(dataHdr, 8, 50);
                }
                catch (Exception e)
                {
                    this.wlanError = WlanErrors.FileError;
                    this.lastError = e.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Text for non-zero reply types; the code is shown as a number and not translated into a
        /// message.
        /// </summary>
        private static string GetDataHeaderError(int errorType)
        {
            return "data header error code " + errorType.ToString();
        }

        #endregion

        #region Methods (Public)

        /// <summary>
        /// Read it right after a method returns false, because the next call resets it. Some
        /// failures after a good reply, such as parse errors, set only LastError and leave this at
        /// NoError.
        /// </summary>
        public WlanErrors WlanError
        {
            get { return this.wlanError; }
        }

        /// <summary>
        /// the last occurred error (empty string if no error occurred)
        /// </summary>
        public string LastError
        {
            get { return this.lastError; }
        }

        #endregion

        #region Events (Public)

        /// <summary>
        /// Raised with the bytes transferred so far and the total size during GetFile and PutFile
        /// when applyProgress is set. It runs synchronously on the thread doing the transfer.
        /// </summary>
        public event ProgressIndicator Progress;

        /// <summary>
        /// Raised only by GetFile, with a rate in KB per second, when applyRate is set.
        /// </summary>
        public event RateIndicator Rate;

        #endregion

        #region Constructors (Public)

        /// <summary>
        /// WlanFileInterface constructor - set default send and receive timeout to 10000 ms
        /// </summary>
        /// <param name="s"></param>
        public WlanFileInterface(System.Net.Sockets.Socket s, bool skipTimeout)
        {
            // The socket is used as given and must already be connected, since every send checks
            // Connected before writing.
            this.socket = s;
            if (!skipTimeout)
            {
                // Both timeouts become TransferBufferSize_Send, that is 10000 ms. When skipTimeout
                // is set, the socket keeps the timeouts it already has.
                this.socket.ReceiveTimeout = TransferBufferSize_Send;
                this.socket.SendTimeout = TransferBufferSize_Send;
            }
            this.wlanError = WlanErrors.NoError;
        }

        public WlanFileInterface(System.Net.Sockets.Socket s)
            : this(s, false)
        {
        }

        /// <summary>
        /// Takes explicit timeouts in milliseconds. wlanError is not assigned here, so it keeps its
        /// default value until the first call.
        /// </summary>
        public WlanFileInterface(System.Net.Sockets.Socket s, int sendTimeout, int receiveTimeout)
        {
            this.socket = s;
            this.socket.ReceiveTimeout = receiveTimeout;
            this.socket.SendTimeout = sendTimeout;
        }

        #endregion

        #region Methods (Public)

        /// <summary>
        /// Asks for the product type and parses the numeric text of the reply into deviceType. A
        /// 2-second receive timeout applies, and any receive exception, including that timeout, is
        /// treated as success with deviceType 1. A device that never answers this command therefore
        /// reports type 1. The reply is parsed inline, not through ReceiveDataHeaderExt, so its
        /// type field is read but not checked. The previous receive timeout is restored on every
        /// path after the send.
        /// </summary>
        public bool GetDeviceType(out int deviceType)
        {
            deviceType = 1;

            if (!SendDataHeader(WlanCommands.WlanGetProductType))
            {
                this.lastError = FormatError("GetDeviceType", this.lastError);
                return false;
            }

            if (!CheckSocket())
            {
                this.wlanError = WlanErrors.SocketError;
                this.lastError = "socket disconnected";
                return false;
            }

            // The original timeout is saved here because the shorter 2-second value would
            // otherwise stay on the shared socket for every later call.
            int originalReceiveTimeout = this.socket.ReceiveTimeout;
            this.socket.ReceiveTimeout = 2000; // set receive timeout to 2 seconds
            TCPDataHeaderExt tcpDataHeader = new TCPDataHeaderExt();
            int tcpDataHeaderLen = System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader);
            byte[] dataHdr = new byte[tcpDataHeaderLen];
            try
            {
                // A timeout here lands in the catch below and returns true with the default type
                // 1.
                int dataHdrLen = socket.Receive(dataHdr, dataHdr.Length, SocketFlags.None);
                if (dataHdrLen <= 0)
                {
                    this.socket.ReceiveTimeout = originalReceiveTimeout;
                    this.wlanError = WlanErrors.SocketError;
                    this.lastError = "0 bytes received from socket";
                    return false;
                }
            }
            catch
            {
                this.socket.ReceiveTimeout = originalReceiveTimeout;
                deviceType = 1;
                return true;
            }
            this.socket.ReceiveTimeout = originalReceiveTimeout;
            try
            {
                tcpDataHeader.type = BitConverter.ToInt32(dataHdr, 0);
                tcpDataHeader.dataLen =
                    BitConverter.ToUInt32(
                        dataHdr, 
                        System.Runtime.InteropServices.Marshal.SizeOf(tcpDataHeader.type));
                Encoding enc = Encoding.ASCII;
                tcpDataHeader.data = enc.GetString(dataHdr, 8, 50);
                // A parse failure returns false with the raw exception message in LastError, not
                // wrapped by FormatError, and WlanError left at NoError.
                deviceType = Convert.ToInt32(tcpDataHeader.data);
            }
            catch (Exception e)
            {
                this.lastError = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requests the firmware version and parses the reply text with the invariant culture, so
        /// "2.15" reads as 2.15 whatever the machine locale. A reply with no payload leaves data
        /// null, Convert.ToDecimal turns null into 0, and the call succeeds with version 0.
        /// </summary>
        public bool GetFirmwareVersion(out decimal firmwareVersion)
        {
            firmwareVersion = 0;

            if (!SendDataHeader(WlanCommands.WlanGetFirmware))
            {
                this.lastError = FormatError("GetFirmwareVersion", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetFirmwareVersion", this.lastError);
                return false;
            }
            try
            {
                // A comma as the decimal separator is not read as one under the invariant culture,
                // so such text may throw or parse differently.
                firmwareVersion = Convert.ToDecimal(tcpDataHeader.data, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                firmwareVersion = 0;
                this.lastError = FormatError("GetFirmwareVersion", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as GetFirmwareVersion for the kernel version, including a 0 result with
        /// true when the reply has no text.
        /// </summary>
        public bool GetKernelVersion(out decimal kernelVersion)
        {
            kernelVersion = 0;

            if (!SendDataHeader(WlanCommands.WlanGetKernel))
            {
                this.lastError = FormatError("GetKernelVersion", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetKernelVersion", this.lastError);
                return false;
            }
            try {
                kernelVersion = Convert.ToDecimal(tcpDataHeader.data, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e) {
                kernelVersion = 0;
                this.lastError = FormatError("GetKernelVersion", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as GetFirmwareVersion for the Aosp version.
        /// </summary>
        public bool GetAospVersion(out decimal aospVersion) {
            aospVersion = 0;

            if (!SendDataHeader(WlanCommands.WlanGetAosp)) {
                this.lastError = FormatError("GetAospVersion", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader)) {
                this.lastError = FormatError("GetAospVersion", this.lastError);
                return false;
            }
            try {
                aospVersion = Convert.ToDecimal(tcpDataHeader.data, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e) {
                aospVersion = 0;
                this.lastError = FormatError("GetAospVersion", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Default listing: the current receive timeout is kept and name validation is on.
        /// </summary>
        public bool FindFiles(out List<WlanFileDef> dirInfoEntries, bool useAllBuffer)
        {
            return this.FindFiles(out dirInfoEntries, useAllBuffer, null, true);
        }

        /// <summary>
        /// Lists the device's current directory. The reply header's dataLen gives the listing size.
        /// The body is a run of 52-byte entries: a 4-byte length, 1 attribute byte, and 47 bytes of
        /// UTF-8 name padded with NULs. Entries are dropped for two reserved file names, for
        /// invalid names when validateItemName is set, and for a name equal to the previous one;
        /// the rest are added in order. A non-null receiveTimeout applies only to this call and is
        /// restored on every return path.
        /// </summary>
        public bool FindFiles(out List<WlanFileDef> dirInfoEntries, bool useAllBuffer, int? receiveTimeout, bool validateItemName)
        {
            int currentReceiveTimeout = this.socket.ReceiveTimeout;
            if (receiveTimeout != null)
            {
                this.socket.ReceiveTimeout = (int)receiveTimeout;
            }

            dirInfoEntries = new List<WlanFileDef>();
            if (!SendDataHeader(WlanCommands.WlanGetDirFiles))
            {
                // restore timeout if necessary
                if (receiveTimeout != null)
                {
                    this.socket.ReceiveTimeout = currentReceiveTimeout;
                }
                this.lastError = FormatError("FindFiles", this.lastError);
                return false;
            }
            TCPDataHeader tcpDataHeader;
            if (!ReceiveDataHeader(out tcpDataHeader))
            {
                // restore timeout if necessary
                if (receiveTimeout != null)
                {
                    this.socket.ReceiveTimeout = currentReceiveTimeout;
                }
                this.lastError = FormatError("FindFiles", this.lastError);
                return false;
            }

            // 52 bytes per entry; the parsing below reads each entry as 4 + 1 + 47 bytes.
            int entryLen = 1 + 1 + 50;
            // For example, a dataLen of 520 gives 10 entries. A count of 15000 or more is rejected
            // before any body bytes are read, and those bytes stay on the socket.
            int numEntries = (int)((long)tcpDataHeader.dataLen / entryLen);
            if (numEntries < 0 || numEntries >= 15000)
            {
                // restore timeout if necessary
                if (receiveTimeout != null)
                {
                    this.socket.ReceiveTimeout = currentReceiveTimeout;
                }
                this.wlanError = WlanErrors.FileError;
                this.lastError = FormatError("FindFiles", "invalid number of entries " + numEntries.ToString());
                return false;
            }

            int remainingBytes = (int)tcpDataHeader.dataLen;

            byte[] response;
            // Reads the whole listing with one Receive. It can return fewer bytes than asked for;
            // the tail of response then stays zero-filled and parses as entries with empty names,
            // which ValidateItemName rejects when validation is on.
            if (useAllBuffer)
            {
                response = new byte[(int)tcpDataHeader.dataLen];
                try
                {
                    this.socket.Receive(response, (int)tcpDataHeader.dataLen, SocketFlags.None);
                }
                catch (Exception e)
                {
                    // restore timeout if necessary
                    if (receiveTimeout != null)
                    {
                        this.socket.ReceiveTimeout = currentReceiveTimeout;
                    }
                    this.wlanError = WlanErrors.SocketError;
                    this.lastError = FormatError("FindFiles", e.Message);
                    dirInfoEntries.Clear();
                    return false;
                }
            }
            else
            {
                // Chunked mode reads at most 1448 bytes per call until dataLen bytes have arrived
                // or the peer returns 0. A dataLen of 3000 is read as 1448, 1448 and 104, or in
                // more pieces if Receive returns short counts.
                List<byte> responseList = new List<byte>();

                try
                {
                    while (remainingBytes > 0)
                    {
                        int bufSize = Math.Min(this.TransferBufferSize_Receive, remainingBytes);
                        byte[] buffer = new byte[bufSize];
                        int dataLen = this.socket.Receive(buffer, bufSize, SocketFlags.None);
                        if (dataLen == 0)
                            break;

                        // Short reads copy only the received prefix, so the list holds exactly the
                        // bytes that arrived.
                        if (dataLen >= bufSize)
                        {
                            responseList.AddRange(buffer);
                        }
                        else
                        {
                            byte[] newBuffer = new byte[dataLen];
                            Array.Copy(buffer, newBuffer, dataLen);
                            responseList.AddRange(newBuffer);
                        }
                        remainingBytes -= dataLen;
                    }
                }
                catch (Exception e)
                {
                    // restore timeout if necessary
                    if (receiveTimeout != null)
                    {
                        this.socket.ReceiveTimeout = currentReceiveTimeout;
                    }
                    this.wlanError = WlanErrors.SocketError;
                    this.lastError = FormatError("FindFiles", e.Message);
                    dirInfoEntries.Clear();
                    return false;
                }

                response = responseList.ToArray();
            }

            // Cleared before parsing, but any entry that throws below sets lastError again while
            // the method still returns true. A true return can therefore come with a non-empty
            // LastError.
            this.lastError = String.Empty;

            int i = 0;
            string lastFileName = string.Empty;
            // Steps through whole entries. If the response length is not a multiple of 52, the
            // last partial entry throws inside the try and is skipped.
            while (i < response.Length) {
                WlanFileDef fileDef = new WlanFileDef();
                bool validEntry = true;
                try
                {
                    fileDef.len = BitConverter.ToInt32(response, i);
                    fileDef.attrib = response[i + 4];
                    fileDef.name =
                        Encoding.UTF8.GetString(response, i + 5, entryLen - 5).Replace("\0", "");
                    // don't include witness log or settings file
                    if (fileDef.name.ToLower() == "witness.wns" || fileDef.name.ToLower() == "settings.db")
                    {
                        validEntry = false;
                    }
                    if (validEntry)
                    {
                        if (validateItemName)
                        {
                            validEntry = ValidateItemName(fileDef.name);
                        }
                    }
                    if (validEntry)
                    {
                        // Only adjacent repeats are dropped: a, a, b, a keeps a, b, a.
                        // lastFileName starts empty, so a leading empty name is dropped even with
                        // validation off.
                        if (fileDef.name == lastFileName)
                        {
                            validEntry = false;
                        }
                        else
                        {
                            lastFileName = fileDef.name;
                        }
                    }
                }
                catch (Exception e)
                {
                    this.lastError = e.Message;
                    validEntry = false;
                }
                // add new entry
                if (validEntry)
                {
                    dirInfoEntries.Add(fileDef);
                }
                i += entryLen;
            }

            // restore timeout if necessary
            if (receiveTimeout != null)
            {
                this.socket.ReceiveTimeout = currentReceiveTimeout;
            }

            return true;
        }

        /// <summary>
        /// Sends a change-directory request and waits for a plain reply header. The attrib byte is
        /// 1 when the folder should be created if missing and 0 otherwise. The name is subject to
        /// the ASCII encoding and length limit of SendDataHeaderExt.
        /// </summary>
        public bool ChangeDirectory(string strDirName, bool bCreateIfAbsent)
        {
            if (!this.SendDataHeaderExt(WlanCommands.WlanChangeDir, strDirName,
                bCreateIfAbsent ? (byte)0x01 : (byte)0x00))
            {
                this.lastError = FormatError("ChangeDirectory", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("ChangeDirectory", this.lastError);
                return false;
            }
            return true;
        }

        public bool ChangeDirectory(string strDirName)
        {
            return this.ChangeDirectory(strDirName, false);
        }

        /// <summary>
        /// Sends the change-directory command with the reserved name "NULL" instead of a real
        /// folder. By default no reply is read, so the call returns as soon as the request is
        /// written. With allowReceiveData the reply header is awaited, and a failure there is
        /// reported under the ChangeDirectory name.
        /// </summary>
        public bool StopCameraConnecting(bool allowReceiveData)
        {
            if (!this.SendDataHeaderExt(WlanCommands.WlanChangeDir, this.CloseSocketDirName, 0x00))
            {
                this.lastError = FormatError("StopCameraConnecting", this.lastError);
                return false;
            }

            if (allowReceiveData)
            {
                if (!ReceiveDataHeader())
                {
                    this.lastError = FormatError("ChangeDirectory", this.lastError);
                    return false;
                }
            }

            return true;
        }

        public bool StopCameraConnecting()
        {
            return this.StopCameraConnecting(false);
        }

        /// <summary>
        /// Sends the name only, then expects a plain reply header; a non-zero reply type comes back
        /// as FileError carrying the device's code.
        /// </summary>
        public bool DeleteFile(string strFileName)
        {
            if (!this.SendDataHeaderExt(WlanCommands.WlanDeleteFile, strFileName))
            {
                this.lastError = FormatError("DeleteFile", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("DeleteFile", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same request-and-reply shape as DeleteFile, using the remove-directory command.
        /// </summary>
        public bool DeleteDirectory(string strDirName)
        {
            if (!this.SendDataHeaderExt(WlanCommands.WlanRemoveDir, strDirName))
            {
                this.lastError = FormatError("DeleteDirectory", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("DeleteDirectory", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same shape as DeleteFile, using the make-directory command.
        /// </summary>
        public bool MakeDirectory(string strDirName)
        {
            if (!this.SendDataHeaderExt(WlanCommands.WlanMakeDir, strDirName))
            {
                this.lastError = FormatError("MakeDirectory", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("MakeDirectory", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Downloads one remote file to strLocalPath. The local file is opened first; when
        /// canResume is set, the request name gets "|offset" appended, such as "clip.mp4|4096"
        /// after 4096 bytes were kept or "clip.mp4|0" for a fresh start. The reply's dataLen is the
        /// full file size. Only the bytes after the offset are read, in chunks of up to 1448, and
        /// written to disk with stall detection and progress and rate reporting.
        /// </summary>
        public bool GetFile(string strRemoteName, string strLocalPath,
            bool applyProgress, bool applyRate, bool canResume, bool resume)
        {
            int resumeDataLength;
            // The writer's error text goes straight into lastError through the out parameter.
            BinaryWriter bwr = GetFileWritter(strLocalPath, canResume, resume, out resumeDataLength, out this.lastError);
            if (bwr == null)
            {
                this.lastError = FormatError("GetFile", this.lastError);
                this.wlanError = WlanErrors.InternalError;
                return false;
            }
            string fileName = strRemoteName;
            if (canResume)
            {
                fileName += "|" + resumeDataLength.ToString();
            }
            if (!SendDataHeaderExt(WlanCommands.WlanGetFile, fileName))
            {
                // Deletes the local file only when nothing was kept from an earlier attempt, so a
                // partial file survives a failed request.
                GetFileCloseWritterOnError(
                    bwr,
                    strLocalPath,
                    (resumeDataLength == 0));
                this.lastError = FormatError("GetFile", this.lastError);
                return false;
            }
            TCPDataHeader tcpDataHeader;
            if (!ReceiveDataHeader(out tcpDataHeader))
            {
                // if device cannot resume then try to transfer the file from beginning
                if (tcpDataHeader.type == 12 && resumeDataLength != 0)
                {
                    // The partial file is discarded and recreated, and resumeDataLength becomes 0.
                    // The transfer continues with the header already received, so count below
                    // covers the whole file; no new request is sent.
                    this.wlanError = WlanErrors.NoError;
                    GetFileCloseWritterOnError(bwr, strLocalPath, true);
                    bwr = GetFileWritter(strLocalPath, false, false, out resumeDataLength, out this.lastError);
                    if (bwr == null)
                    {
                        this.lastError = FormatError("GetFile", this.lastError);
                        this.wlanError = WlanErrors.InternalError;
                        return false;
                    }
                }
                else
                {
                    GetFileCloseWritterOnError(
                        bwr,
                        strLocalPath,
                        (resumeDataLength == 0));
                    this.lastError = FormatError("GetFile", this.lastError);
                    return false;
                }
            }
            // A zero-length reply means there is nothing to download, and the local file is
            // deleted even when resuming.
            if (tcpDataHeader.dataLen == 0)
            {
                GetFileCloseWritterOnError(bwr, strLocalPath, true);
                this.wlanError = WlanErrors.FileError;
                this.lastError = FormatError("GetFile", "invalid file detected");
                return false;
            }

            // For example, a dataLen of 10000 with 4096 bytes resumed gives count 5904 and
            // fileSize 10000. If the local file is already as long as the remote one or longer,
            // Math.Max keeps count at 0, the loop is skipped and true is returned.
            int count = Math.Max((int)tcpDataHeader.dataLen - resumeDataLength, 0);
            int fileSize = (int)tcpDataHeader.dataLen;
            if (applyProgress)
            {
                // The first progress report starts at the resumed offset, not at 0.
                this.DoProgress(resumeDataLength, fileSize);
            }

            byte[] response = new byte[this.TransferBufferSize_Receive];

            int bufSize = 0;
            int totalBytesTransferred = resumeDataLength;
            int lastBytesTransferred = 0;
            DateTime lastProgressTime = DateTime.Now;
            DateTime lastTransferTime = DateTime.Now;
            System.Threading.Thread.Sleep(100);
            try
            {
                while (count > 0)
                {
                    int prevCount = count;
                    bufSize = Math.Min(this.TransferBufferSize_Receive, count);
                    // Receive may return fewer bytes than requested; only what arrived is written
                    // to disk and subtracted from count.
                    bufSize = socket.Receive(response, bufSize, SocketFlags.None);
                    bwr.Write(response, 0, bufSize);
                    count -= bufSize;
                    lastBytesTransferred += bufSize;
                    totalBytesTransferred += bufSize;
                    // lastTransferTime moves only when a read returned bytes. A run of zero-byte
                    // reads lasting 5 seconds throws the SocketException below. A blocking Receive
                    // that hits the socket's ReceiveTimeout throws on its own.
                    if (count != prevCount)
                    {
                        lastTransferTime = DateTime.Now;
                    }
                    TimeSpan spanWithoutTransfer = DateTime.Now - lastTransferTime;
                    if (spanWithoutTransfer.TotalSeconds >= C_GET_FILE_TIMEOUT_SECONDS)
                    {
                        this.wlanError = WlanErrors.SocketError;
                        throw new SocketException();
                    }
                    if (applyProgress)
                    {
                        this.DoProgress(totalBytesTransferred, fileSize);
                    }
                    TimeSpan timeSpan = DateTime.Now - lastProgressTime;
                    // Rate is reported when more than C_MAX_NUM_ENTRIES (500) ms have passed,
                    // and once more when the last byte has arrived.
                    if (timeSpan.TotalMilliseconds > this.C_MAX_NUM_ENTRIES || count == 0)
                    {
                        // For example, 51200 bytes over 500 ms gives 51200 * 1000 / 500 / 1024 =
                        // 100 KB/s. The byte counter and timer reset after each report, so each
                        // rate covers only the time since the previous report.
                        float rate;
                        if (timeSpan.TotalMilliseconds == 0)
                        {
                            rate = 0;
                        }
                        else
                        {
                            // don't include last period
                            rate = ((float)lastBytesTransferred) * 1000 / ((float)timeSpan.TotalMilliseconds) / 1024;
                        }
                        lastBytesTransferred = 0;
                        lastProgressTime = DateTime.Now;
                        if (applyRate && Rate != null)
                        {
                            Rate(Math.Abs(rate));
                        }
                    }
                }
                // The writer is closed here only on success; failure paths close it through
                // GetFileCloseWritterOnError.
                bwr.Flush();
                bwr.Close();
            }
            catch (SocketException se)
            {
                // Partial data is kept whenever canResume or resume is set, so a later call can
                // continue from it. Otherwise the incomplete file is deleted.
                bool deleteFile = (!canResume && !resume);
                GetFileCloseWritterOnError(
                    bwr, 
                    strLocalPath,
                    deleteFile);
                if (this.wlanError == WlanErrors.FileError)
                {
                    this.lastError = FormatError("GetFile", "invalid file detected");
                }
                else {
                    this.wlanError = WlanErrors.SocketError;
                    // The message ends with the socket's numeric error code in parentheses after
                    // the exception text.
                    this.lastError =
                        FormatError("GetFile", se.Message + " (" + se.ErrorCode + ")");
                }
                return false;
            }
            catch (Exception e)
            {
                bool deleteFile = (!canResume && !resume);
                GetFileCloseWritterOnError(
                    bwr,
                    strLocalPath,
                    deleteFile);
                this.wlanError = WlanErrors.InternalError;
                this.lastError = FormatError("GetFile", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uploads a local file. A missing file fails with InternalError. An empty file succeeds
        /// without contacting the device and only reports progress of 0 of 0. Otherwise the header
        /// announces the size in the payload's len field, and the file bytes follow in chunks of
        /// 1448 or 10000. No reply header is read, so success means the bytes were handed to the
        /// socket.
        /// </summary>
        public bool PutFile(string strLocalName, string strRemotePath, bool applyProgress, 
            bool useSmallBufferSize)
        {
            this.lastError = String.Empty;
            this.wlanError = WlanErrors.NoError;

            if (!File.Exists(strLocalName))
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = FormatError("PutFile", "the file does not exist");
                return false;
            }

            string remoteFilePath = strRemotePath;
            
            // get local file properties
            FileInfo fileInfo = new FileInfo(strLocalName);
            int nFileSize = (int)fileInfo.Length;
            int nTotalSize = nFileSize;

            System.Threading.Thread.Sleep(100);

            // Returns before the file is opened or any command is sent, so the device never hears
            // about empty files.
            if (nFileSize == 0)
            {
                // display progress indicator
                if (applyProgress)
                {
                    this.DoProgress(0, nTotalSize);
                }
                return true;
            }

            // open file & send file data header
            FileStream fileStream = null;
            BinaryReader binaryReader = null;
            try
            {
                fileStream = new FileStream(strLocalName, FileMode.Open, FileAccess.Read);
                binaryReader = new BinaryReader(fileStream);
            }
            catch (Exception e)
            {
                this.wlanError = WlanErrors.InternalError;
                this.lastError = FormatError("PutFile", e.ToString());
                return false;
            }
            // The file size travels in len, and attrib is 0.
            if (!SendDataHeaderExt(WlanCommands.WlanPutFile, remoteFilePath, nFileSize))
            {
                binaryReader.Close();
                this.lastError = FormatError("PutFile", this.lastError);
                return false;
            }

            // A 25000-byte file goes out as 10000, 10000 and 5000 by default, or with small
            // buffers as 17 sends of 1448 and one of 384.
            int bufSize = useSmallBufferSize ? this.TransferBufferSize_Receive : this.TransferBufferSize_Send;

            byte[] buffer = new byte[bufSize];
            int totalBytesTransferred = 0;
            while (nFileSize > 0)
            {
                
                int nActualTransferred = Math.Min(bufSize, nFileSize);

                
                binaryReader.Read(buffer, 0, nActualTransferred);

                // Set again on every pass in large-buffer mode: a 100000 ms send timeout and a
                // send buffer just over one chunk. These settings stay on the socket after PutFile
                // returns.
                if (!useSmallBufferSize)
                {
                    this.socket.SendTimeout = 100000;
                    this.socket.SendBufferSize = bufSize + 100;
                }
                try
                {
                    nActualTransferred = socket.Send(buffer, nActualTransferred, SocketFlags.None);
                    totalBytesTransferred += nActualTransferred;
                }
                catch (SocketException e)
                {
                    // Busy-socket errors are retried. The reader steps back by the chunk length
                    // just read, nActualTransferred becomes 0 so nFileSize is unchanged, and after
                    // 30 ms the same chunk is read and sent again. Any other socket error ends the
                    // upload.
                    if (e.SocketErrorCode == SocketError.WouldBlock ||
                        e.SocketErrorCode == SocketError.IOPending ||
                        e.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                    {
                        //Socket busy
                        binaryReader.BaseStream.Seek(-nActualTransferred, SeekOrigin.Current);
                        nActualTransferred = 0;
                        System.Threading.Thread.Sleep(30);
                    }
                    else
                    {
                        binaryReader.Close();
                        this.wlanError = WlanErrors.SocketError;
                        this.lastError = FormatError("PutFile", e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    binaryReader.Close();
                    this.wlanError = WlanErrors.InternalError;
                    this.lastError = FormatError("PutFile", e.Message);
                    return false;
                }

                // nFileSize counts down by the count Send reported, and the loop ends when it
                // reaches 0.
                nFileSize -= nActualTransferred;

                // display progress indicator
                if (applyProgress)
                {
                    this.DoProgress(totalBytesTransferred, nTotalSize);
                }
            }
            binaryReader.Close();

            return true;
        }

        /// <summary>
        /// The request name is "source|dest", such as "a.mp4|b.mp4", and its length goes in the
        /// attrib byte. Convert.ToByte throws OverflowException for a combined length over 255,
        /// before anything is sent and outside any catch here.
        /// </summary>
        public bool MoveFile(string sourceRemoteName, string destRemoteName)
        {
            string moveFileParams = sourceRemoteName + "|" + destRemoteName;
            if (!SendDataHeaderExt(WlanCommands.WlanMove, moveFileParams, Convert.ToByte(moveFileParams.Length)))
            {
                this.lastError = FormatError("MoveFile", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("MoveFile", this.lastError);
                return false;
            }

            return true;
        }

        public bool SetReconnectDelay(int conn_retry_count, int conn_retry_dealy)
        {
            // Two byte arguments select the overload with name, attrib and len. The retry count
            // travels in attrib and the delay in len, under the fixed name "SetConnDelay_". A
            // value outside 0-255 makes Convert.ToByte throw before sending.
            if (!SendDataHeaderExt(WlanCommands.WlanSetRecconectDelay, "SetConnDelay_", 
                    Convert.ToByte(conn_retry_count), Convert.ToByte(conn_retry_dealy)))
            {
                this.lastError = FormatError("SetReconnectDelay", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SetReconnectDelay", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Command with no payload, followed by a plain reply header.
        /// </summary>
        public bool SendUploadConfirm()
        {
            if (!SendDataHeader(WlanCommands.WlanUploadConfirm))
            {
                this.lastError = FormatError("SendUploadConfirm", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendUploadConfirm", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The version is rounded to a whole number before sending. Convert.ToInt32 on a decimal
        /// rounds halves to even, so 3.5 is sent as "4" and 2.5 as "2". The text length goes in
        /// attrib.
        /// </summary>
        public bool SendKernelUploadConfirm(decimal kernelVersion)
        {
            string kernelVersion2 = string.Empty;
            try
            {
                kernelVersion2 = Convert.ToInt32(kernelVersion).ToString();
            }
            catch (Exception e)
            {
                this.lastError = FormatError("SendKernelUploadConfirm", e.Message);
                return false;
            }
            if (!SendDataHeaderExt(WlanCommands.WlanKernelUploadConfirm, kernelVersion2, 
                Convert.ToByte(kernelVersion2.Length)))
            {
                this.lastError = FormatError("SendKernelUploadConfirm", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendKernelUploadConfirm", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sent with invariant formatting, so 9.1 becomes "9.1". A decimal keeps its scale, so 9.10
        /// is sent as "9.10".
        /// </summary>
        public bool SendAospUploadConfirm(decimal aospVersion) {
            string aospVersion2 = aospVersion.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (!SendDataHeaderExt(WlanCommands.WlanAospUploadConfirm, aospVersion2, 
                Convert.ToByte(aospVersion2.Length)))
            {
                this.lastError = FormatError("SendAospUploadConfirm", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendAospUploadConfirm", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Waits with the socket's current receive timeout, unlike FormatSdCardQuick, which takes
        /// its own.
        /// </summary>
        public bool FormatSdCard()
        {
            if (!SendDataHeader(WlanCommands.WlanFormatSdCard))
            {
                this.lastError = FormatError("FormatSdCard", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("FormatSdCard", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The receive timeout is replaced for this call only and restored on every return path.
        /// </summary>
        public bool FormatSdCardQuick(int receiveTimeout)
        {
            // remember original receive timeout
            int originalReceiveTimeout = this.socket.ReceiveTimeout;

            // set new receive timeout
            this.socket.ReceiveTimeout = receiveTimeout;

            if (!SendDataHeader(WlanCommands.WlanFormatSdCardQuick))
            {
                // restore original receive timeout
                this.socket.ReceiveTimeout = originalReceiveTimeout;
                this.lastError = FormatError("FormatSdCardQuick", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                // restore original receive timeout
                this.socket.ReceiveTimeout = originalReceiveTimeout;
                this.lastError = FormatError("FormatSdCardQuick", this.lastError);
                return false;
            }

            // restore original receive timeout
            this.socket.ReceiveTimeout = originalReceiveTimeout;

            return true;
        }

        /// <summary>
        /// Same shape as FormatSdCard, using the scan-disk command and the current receive timeout.
        /// </summary>
        public bool RunScanDisk()
        {
            if (!SendDataHeader(WlanCommands.WlanScanDisk))
            {
                this.lastError = FormatError("RunScanDisk", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("RunScanDisk", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the reply text as received: up to 50 characters including trailing NULs, or null
        /// when the reply had no payload.
        /// </summary>
        public bool GetApMac(out string apMac)
        {
            apMac = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetAPMAC))
            {
                this.lastError = FormatError("GetApMac", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetApMac", this.lastError);
                return false;
            }
            apMac = tcpDataHeader.data;

            return true;
        }

        /// <summary>
        /// Same raw-text pattern as GetApMac, NULs included.
        /// </summary>
        public bool GetDeviceMac(out string deviceMac)
        {
            deviceMac = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetDeviceMAC))
            {
                this.lastError = FormatError("GetDeviceMac", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetDeviceMac", this.lastError);
                return false;
            }
            deviceMac = tcpDataHeader.data;

            return true;
        }

        public bool GetImei(out string imei)
        {
            imei = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetImei))
            {
                this.lastError = FormatError("GetImei", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetImei", this.lastError);
                return false;
            }
            imei = tcpDataHeader.data;

            return true;
        }

        public bool GetImsi(out string imsi)
        {
            imsi = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetImsi))
            {
                this.lastError = FormatError("GetImsi", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetImsi", this.lastError);
                return false;
            }
            imsi = tcpDataHeader.data;

            return true;
        }

        public bool GetIccid(out string iccid)
        {
            iccid = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetIccid))
            {
                this.lastError = FormatError("GetIccid", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetIccid", this.lastError);
                return false;
            }
            iccid = tcpDataHeader.data;

            return true;
        }

        public bool GetCellConnectionStatus(out string cellConnectionStatus)
        {
            cellConnectionStatus = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanCheckCellConnStatus))
            {
                this.lastError = FormatError("GetCellConnectionStatus", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetCellConnectionStatus", this.lastError);
                return false;
            }
            cellConnectionStatus = tcpDataHeader.data;

            return true;
        }

        public bool GetCellOperators(out string cellOperators)
        {
            cellOperators = string.Empty;
            if (!SendDataHeader(WlanCommands.WlanGetCellOperators))
            {
                this.lastError = FormatError("GetCellOperators", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetCellOperators", this.lastError);
                return false;
            }
            cellOperators = tcpDataHeader.data;

            return true;
        }

        /// <summary>
        /// Only a parsed value of exactly 1 gives true. "0", "2" or unparsable text all give false,
        /// and the call still returns true.
        /// </summary>
        public bool GetGpsStatus(out bool gpsValid)
        {
            gpsValid = false;

            if (!SendDataHeader(WlanCommands.WlanGetGpsStatus))
            {
                this.lastError = FormatError("GetGpsStatus", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetGpsStatus", this.lastError);
                return false;
            }
            // no error checking (just convert the resulting value to 0 if any error)
            string value = tcpDataHeader.data;
            int intValue = Conversion.ToInteger(value, 0);
            gpsValid = intValue == 1;

            return true;
        }

        /// <summary>
        /// Same rule as GetGpsStatus: only a value of 1 counts as valid.
        /// </summary>
        public bool GetAccStatus(out bool accValid) {
            accValid = false;

            if (!this.SendDataHeader(WlanCommands.WlanGetAccStatus)) {
                this.lastError = FormatError("GetAccStatus", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!this.ReceiveDataHeaderExt(out tcpDataHeader)) {
                this.lastError = FormatError("GetAccStatus", this.lastError);
                return false;
            }
            // no error checking (just convert the resulting value to 0 if any error)
            string value = tcpDataHeader.data;
            int intValue = Conversion.ToInteger(value, 0);
            accValid = (intValue == 1);

            return true;
        }

        /// <summary>
        /// Parses the reply text as a 64-bit integer. A reply without payload leaves data null,
        /// which Convert.ToInt64 turns into 0 with a true return.
        /// </summary>
        public bool GetDiskSize(out Int64 diskSize)
        {
            diskSize = 0;

            if (!SendDataHeader(WlanCommands.WlanGetDiskSize))
            {
                this.lastError = FormatError("GetDiskSize", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetDiskSize", this.lastError);
                return false;
            }
            try
            {
                diskSize = Convert.ToInt64(tcpDataHeader.data);
            }
            catch (Exception e)
            {
                this.lastError = FormatError("GetDiskSize", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The length byte comes from serialNumber.Length. A null argument throws
        /// NullReferenceException, and a length over 255 throws OverflowException, both before
        /// sending and uncaught here.
        /// </summary>
        public bool SendSerialNumber(string serialNumber)
        {
            if (!SendDataHeaderExt(WlanCommands.WlanPutSerialNumber, serialNumber, Convert.ToByte(serialNumber.Length)))
            {
                this.lastError = FormatError("SendSerialNumber", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendSerialNumber", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Address and mask are joined with a '\n', and the combined length travels in attrib, so
        /// together they must stay within 255 characters.
        /// </summary>
        public bool SendDeviceIP(string deviceIP, string subnetMask)
        {
            string ret = deviceIP + "\n" + subnetMask;
            if (!SendDataHeaderExt(WlanCommands.WlanPutDeviceIP, ret, Convert.ToByte(ret.Length)))
            {
                this.lastError = FormatError("SendDeviceIP", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendDeviceIP", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same shape as SendSerialNumber: the text as the name and its length in attrib.
        /// </summary>
        public bool SendServerIP(string serverIP)
        {
            if (!SendDataHeaderExt(WlanCommands.WlanPutServerIP, serverIP, Convert.ToByte(serverIP.Length)))
            {
                this.lastError = FormatError("SendServerIP", this.lastError);
                return false;
            }
            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("SendServerIP", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After NULs are stripped, the serial must be exactly 12 characters. Any other length, or
        /// a reply with no payload, returns false with only LastError set.
        /// </summary>
        public bool GetSerialNumber(out string serialNumber)
        {
            serialNumber = string.Empty;

            if (!SendDataHeader(WlanCommands.WlanGetSerialNumber))
            {
                this.lastError = FormatError("GetSerialNumber", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetSerialNumber", this.lastError);
                return false;
            }
            serialNumber = tcpDataHeader.data;

            try
            {
                serialNumber = serialNumber.Replace("\0", "");
                if (serialNumber.Length != 12) {
                    throw new Exception(
                        "wrong number of characters in serial number (" + serialNumber + ")");
                }
            }
            catch (Exception e)
            {
                this.lastError = FormatError("GetSerialNumber", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Invariant-culture decimal parse, as in GetFirmwareVersion; no payload gives 0 with true.
        /// </summary>
        public bool GetGforceValue(out decimal gforceValue)
        {
            gforceValue = 0;

            if (!SendDataHeader(WlanCommands.WlanGetGforce))
            {
                this.lastError = FormatError("GetGforceValue", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetGforceValue", this.lastError);
                return false;
            }
            try
            {
                gforceValue = Convert.ToDecimal(tcpDataHeader.data, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                gforceValue = 0;
                this.lastError = FormatError("GetGforceValue", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The reply is "windowX|windowY|thresholdX|thresholdY"; "10|20|1.5|2.5" gives 10, 20, 1.5
        /// and 2.5. Fewer than four parts throws IndexOutOfRangeException, caught as a failure, and
        /// the outs assigned before that keep their parsed values.
        /// </summary>
        public bool GetGforceThresholds(out int windowX, out int windowY, out decimal thresholdX, out decimal thresholdY)
        {
            windowX = 0;
            windowY = 0;
            thresholdX = 0;
            thresholdY = 0;

            if (!SendDataHeader(WlanCommands.WlanGetGforceThresholds))
            {
                this.lastError = FormatError("GetGforceThresholds", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetGforceThresholds", this.lastError);
                return false;
            }
            try
            {
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });
                windowX = Convert.ToInt32(resultParts[0]);
                windowY = Convert.ToInt32(resultParts[1]);
                thresholdX = Convert.ToDecimal(resultParts[2], System.Globalization.CultureInfo.InvariantCulture);
                thresholdY = Convert.ToDecimal(resultParts[3], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                this.lastError = FormatError("GetGforceThresholds", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// No payload gives null data, which Convert.ToInt32 turns into 0 with a true return.
        /// </summary>
        public bool GetResolutionMode(out int resolutionMode)
        {
            resolutionMode = 0;

            if (!SendDataHeader(WlanCommands.WlanGetResolutionMode))
            {
                this.lastError = FormatError("GetResolutionMode", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetResolutionMode", this.lastError);
                return false;
            }
            try
            {
                resolutionMode = Convert.ToInt32(tcpDataHeader.data);
            }
            catch (Exception e)
            {
                resolutionMode = 0;
                this.lastError = FormatError("GetResolutionMode", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The reply is an integer bit mask: bit 0 is frontal, bit 1 lateral and bit 2 vertical.
        /// "5" is binary 101, so frontal and vertical are enabled and lateral is not. A BitArray
        /// built from one int has 32 bits, so indexes 0-2 always exist.
        /// </summary>
        public bool GetAxesValues(out bool frontalAxisEnabled, out bool lateralAxisEnabled, out bool verticalAxisEnabled)
        {
            frontalAxisEnabled = false;
            lateralAxisEnabled = false;
            verticalAxisEnabled = false;

            if (!SendDataHeader(WlanCommands.WlanGetAxisValues))
            {
                this.lastError = FormatError("GetAxisValues", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetAxisValues", this.lastError);
                return false;
            }
            try
            {
                int intValue = Convert.ToInt32(tcpDataHeader.data);
                BitArray axisBitArray = new BitArray(new int[1] {intValue});
                bool[] axisValues = new bool[axisBitArray.Count];
                axisBitArray.CopyTo(axisValues, 0);
                frontalAxisEnabled = axisValues[0];
                lateralAxisEnabled = axisValues[1];
                verticalAxisEnabled = axisValues[2];
            }
            catch (Exception e)
            {
                this.lastError = FormatError("GetAxisValues", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After NULs are stripped, a reply of "1" means the file exists and anything else means it
        /// does not. With no payload, data is null, Replace throws and the call fails.
        /// </summary>
        public bool FileExists(string file, out bool fileExists)
        {
            fileExists = false;

            if (!SendDataHeaderExt(WlanCommands.WlanFileExists, file, Convert.ToByte(file.Length)))
            {
                this.lastError = FormatError("FileExists", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("FileExists", this.lastError);
                return false;
            }
            try
            {
                string data = tcpDataHeader.data;
                data = data.Replace("\0", "");
                fileExists = (data == "1");
            }
            catch (Exception e)
            {
                this.lastError = FormatError("FileExists", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the device to prepare a file and polls until it is ready. It asks by name when
        /// requestedFile is non-empty and otherwise by a timestamp built from requestedDate. Each
        /// round resends the request and reads "status|file|size". ReadyToTransfer fills the outs
        /// and returns true; TransferCompleted returns true with the outs empty. TransferError,
        /// unknown statuses and timeouts return false with only LastError set.
        /// </summary>
        public bool SendWifiRequest(
            string requestedFile, 
            DateTime requestedDate, 
            out string responseFile, 
            out Int64 responseFileSize)
        {
            // init response file and response file size
            responseFile = string.Empty;
            responseFileSize = 0;

            // get file name depending on filtering by date
            string requestedFileName = string.Empty;
            if (requestedFile != string.Empty)
            {
                requestedFileName = requestedFile;
            }
            else
            {
                // Builds the year followed by month, day, hour, minute and second, each
                // zero-padded to two digits, the same as the "yyyyMMddHHmmss" format for
                // four-digit years.
                int year = requestedDate.Year;
                requestedFileName = year.ToString();
                if (requestedDate.Month <= 9)
                {
                    requestedFileName += "0" + requestedDate.Month.ToString();
                }
                else
                {
                    requestedFileName += requestedDate.Month.ToString();
                }
                if (requestedDate.Day <= 9)
                {
                    requestedFileName += "0" + requestedDate.Day.ToString();
                }
                else
                {
                    requestedFileName += requestedDate.Day.ToString();
                }
                if (requestedDate.Hour <= 9)
                {
                    requestedFileName += "0" + requestedDate.Hour.ToString();
                }
                else
                {
                    requestedFileName += requestedDate.Hour.ToString();
                }
                if (requestedDate.Minute <= 9)
                {
                    requestedFileName += "0" + requestedDate.Minute.ToString();
                }
                else
                {
                    requestedFileName += requestedDate.Minute.ToString();
                }
                if (requestedDate.Second <= 9)
                {
                    requestedFileName += "0" + requestedDate.Second.ToString();
                }
                else
                {
                    requestedFileName += requestedDate.Second.ToString();
                }
            }

            // get request command
            WlanCommands requestCommand = requestedFile != string.Empty ?
                WlanCommands.WlanSendRequestFile :
                WlanCommands.WlanSendRequestDate;

            // wait for the result for all this time
            int TIMEOUT_FOR_RESULT = 180000;
            // duration of the iteration
            int ITERATION_DURATION = 5000;

            // Each Processing reply adds 5000 ms before the sleep. The 37th Processing reply in a
            // row brings the total to 185000, which exceeds 180000 and ends the loop, so at most
            // 36 waits of 5 s happen, plus the time spent on the exchanges.
            int totalDuration = 0;
            int duration = ITERATION_DURATION;

            // main loop
            bool result = false;
            while (!result)
            {
                // send command
                if (!SendDataHeaderExt(requestCommand, requestedFileName, Convert.ToByte(requestedFileName.Length)))
                {
                    this.lastError = FormatError("SendWifiRequest", this.lastError);
                    break;
                }

                // get response
                TCPDataHeaderExt tcpDataHeader;
                if (!ReceiveDataHeaderExt(out tcpDataHeader))
                {
                    this.lastError = FormatError("SendWifiRequest", this.lastError);
                    break;
                }
                int resultStatus = 0;
                try
                {
                    string resultString = tcpDataHeader.data;
                    if (string.IsNullOrEmpty(resultString))
                    {
                        throw new Exception("empty string returned");
                    }
                    resultString = resultString.Replace("\0", "");
                    string[] resultParts = resultString.Split(new char[] { '|' });
                    resultStatus = Conversion.ToInteger(resultParts[0], 0);
                    // Any status outside the four known ones ends the loop with false, and the raw
                    // reply text appears in the message.
                    if (resultStatus != (int)WlanResponseStatus.Processing &&
                        resultStatus != (int)WlanResponseStatus.ReadyToTransfer &&
                        resultStatus != (int)WlanResponseStatus.TransferCompleted && 
                        resultStatus != (int)WlanResponseStatus.TransferError)
                    {
                        throw new Exception("invalid string returned: " + resultString);
                    }
                    if (resultStatus == (int)WlanResponseStatus.Processing)
                    {
                        // continue with iteration
                    }
                    else if (resultStatus == (int)WlanResponseStatus.TransferCompleted)
                    {
                        // device will not send another respons - we can go on
                        result = true;
                    }
                    else if (resultStatus == (int)WlanResponseStatus.ReadyToTransfer)
                    {
                        // file is ready for transfer, this function can exit
                        if (resultParts.Length < 3)
                        {
                            throw new Exception("invalid string returned: " + resultString);
                        }
                        responseFile = resultParts[1];
                        // A ready reply of the form status|clip.mp4|10240 sets responseFile to
                        // clip.mp4 and the size to 10240; a size of 0 or less is rejected. When a
                        // specific file was requested, a different returned name clears
                        // responseFile and fails.
                        responseFileSize = Conversion.ToBigInteger(resultParts[2], 0);
                        if (responseFileSize <= 0)
                        {
                            throw new Exception("invalid string returned: " + resultString);
                        }
                        if (requestedFile != string.Empty && responseFile != requestedFile)
                        {
                            string mismatchMessage = "the response file: " + responseFile + 
                                " is not the same with the requested file: " + requestedFile;
                            responseFile = string.Empty;
                            throw new Exception(mismatchMessage);
                        }
                        result = true;
                    }
                    else if (resultStatus == (int)WlanResponseStatus.TransferError)
                    {
                        if (resultParts.Length > 1)
                        {
                            throw new Exception("device error message: " + resultParts[1]);
                        }
                        throw new Exception("device error message");
                    }
                }
                catch (Exception e)
                {
                    this.lastError = FormatError("SendWifiRequest", e.Message);
                    break;
                }
                
                if (resultStatus == (int)WlanResponseStatus.Processing)
                {
                    // wait some time
                    totalDuration += duration;
                    if (totalDuration > TIMEOUT_FOR_RESULT)
                    {
                        this.lastError = FormatError("SendWifiRequest", "processing request timeout");
                        break;
                    }
                    System.Threading.Thread.Sleep(duration);
                }
            }

            // This 100 ms pause runs on every exit from the loop, whether it succeeded or failed.
            System.Threading.Thread.Sleep(100);

            return result;
        }

        /// <summary>
        /// Reads a status reply of up to eight '|'-separated fields: ssid, flags, frequency,
        /// quality, level, noise, mac and networks. Numeric fields stay null when they cannot be
        /// parsed. The method returns true whenever the reply header was good, even if the text
        /// could not be parsed at all.
        /// </summary>
        public bool GetNetworkStatus(
            out string ssid, 
            out string flags, 
            out int? frequency, 
            out int? quality, 
            out int? level, 
            out int? noise,
            out string mac,
            out int? networks
            )
        {
            ssid = string.Empty;
            flags = string.Empty;
            frequency = null;
            quality = null;
            level = null;
            noise = null;
            mac = string.Empty;
            networks = null;

            if (!SendDataHeader(WlanCommands.WlanNetworkStatus))
            {
                this.lastError = FormatError("GetNetworkStatus", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetNetworkStatus", this.lastError);
                return false;
            }
            try
            {
                // For example, the reply "net|x|7" fills ssid, flags and frequency. The inner
                // catches swallow the missing parts 3 to 5; then resultParts[6] throws outside an
                // inner try, so mac stays empty and networks stays null.
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });

                ssid = resultParts[0];
                flags = resultParts[1];
                try
                {
                    frequency = Convert.ToInt32(resultParts[2]);
                }
                catch { }
                try
                {
                    quality = Convert.ToInt32(resultParts[3]);
                }
                catch { }
                try
                {
                    level = Convert.ToInt32(resultParts[4]);
                }
                catch { }
                try
                {
                    noise = Convert.ToInt32(resultParts[5]);
                }
                catch { }
                mac = resultParts[6];
                try
                {
                    networks = Convert.ToInt32(resultParts[7]);
                }
                catch { }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Reads four fields, each parsed on its own, so one bad field leaves only itself null.
        /// Storage of 0 or less becomes null. The method returns true after any good header.
        /// </summary>
        public bool GetSdCardStatus(
            out int? sdCardStatus, 
            out int? scanDiskStatus, 
            out long? sdCardStorage, 
            out long? sdCardUsage)
        {
            sdCardStatus = null;
            scanDiskStatus = null;
            sdCardStorage = null;
            sdCardUsage = null;

            if (!SendDataHeader(WlanCommands.WlanGetSdCardStatus))
            {
                this.lastError = FormatError("GetSdCardStatus", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetSdCardStatus", this.lastError);
                return false;
            }
            try
            {
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });

                try
                {
                    sdCardStatus = Convert.ToInt32(resultParts[0]);
                }
                catch { }
                try
                {
                    scanDiskStatus = Convert.ToInt32(resultParts[1]);
                }
                catch { }
                try
                {
                    sdCardStorage = Convert.ToInt64(resultParts[2]);
                    if (sdCardStorage.Value <= 0)
                    {
                        sdCardStorage = null;
                    }
                }
                catch { }
                try
                {
                    // Usage below 0 becomes null; otherwise it is multiplied by 1024, so 2048
                    // becomes 2097152, and 0 stays 0.
                    sdCardUsage = Convert.ToInt64(resultParts[3]);
                    if (sdCardUsage.Value < 0)
                    {
                        sdCardUsage = null;
                    }
                    else
                    {
                        // convert to bytes (KB to bytes)
                        sdCardUsage = sdCardUsage * 1024;
                    }
                }
                catch { }
            }
            catch { }

            return true; 
        }
        
        /// <summary>
        /// Returns the vendor text with NULs removed and surrounding whitespace trimmed. With no
        /// payload, Replace throws inside the try, the vendor stays empty, and the call still
        /// returns true.
        /// </summary>
        public bool GetSdCardVendor(out string sdCardVendor)
        {
            sdCardVendor = string.Empty;
            
            if (!SendDataHeader(WlanCommands.WlanGetSdCardVendor))
            {
                this.lastError = FormatError("GetSdCardVendor", this.lastError);
                return false;
            }
            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetSdCardVendor", this.lastError);
                return false;
            }
            try
            {
                string resultString = tcpDataHeader.data.Replace("\0", "").Trim();
                sdCardVendor = resultString;
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Sends "key=value", such as "mode=2", with its length in attrib. The 255-character limit
        /// of Convert.ToByte applies to the combined text.
        /// </summary>
        public bool UploadConfigKeyValue(string key, string value)
        {
            string keyValue = key + "=" + value;

            if (!SendDataHeaderExt(WlanCommands.WlanUploadConfigKeyValue, keyValue, Convert.ToByte(keyValue.Length)))
            {
                this.lastError = FormatError("UploadConfigKeyValue", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("UploadConfigKeyValue", this.lastError);
                return false;
            }

            return true;
        }

        public bool UploadConfigSave()
        {
            if (!SendDataHeader(WlanCommands.WlanUploadConfigSave))
            {
                this.lastError = FormatError("UploadConfigSave", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("UploadConfigSave", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up one value by key. An empty or missing payload gives an empty value with true;
        /// otherwise NULs are stripped. The key's length goes in attrib.
        /// </summary>
        public bool GetConfigValue(string key, out string value)
        {
            value = string.Empty;

            if (!SendDataHeaderExt(WlanCommands.WlanGetConfigValue, key, Convert.ToByte(key.Length)))
            {
                this.lastError = FormatError("GetConfigValue", this.lastError);
                return false;
            }

            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetConfigValue", this.lastError);
                return false;
            }
            
            try
            {
                if (!string.IsNullOrEmpty(tcpDataHeader.data))
                {
                    value = tcpDataHeader.data.Replace("\0", "");
                }
                else
                {
                    value = string.Empty;
                }
                return true;
            }
            catch(Exception e)
            {
                this.lastError = FormatError("GetConfigValue", e.Message);
                value = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Plain command plus reply header, like FormatSdCard. The stop-flicker, buzzer,
        /// serial-display and shipment commands below use the same shape.
        /// </summary>
        public bool LedFlickerLabelPrint()
        {
            if (!SendDataHeader(WlanCommands.WlanLedFlickerLabelPrint))
            {
                this.lastError = FormatError("LedFlickerLabelPrint", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("LedFlickerLabelPrint", this.lastError);
                return false;
            }

            return true;
        }

        public bool LedFlickerStopLabelPrint()
        {
            if (!SendDataHeader(WlanCommands.WlanLedStopFlickerLabelPrint))
            {
                this.lastError = FormatError("LedFlickerStopLabelPrint", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("LedFlickerStopLabelPrint", this.lastError);
                return false;
            }

            return true;
        }

        public bool CheckBuzzer()
        {
            if (!SendDataHeader(WlanCommands.WlanCheckBuzzer))
            {
                this.lastError = FormatError("CheckBuzzer", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("CheckBuzzer", this.lastError);
                return false;
            }

            return true;
        }

        public bool DisplaySerialNumber()
        {
            if (!SendDataHeader(WlanCommands.WlanDisplaySerialNumber))
            {
                this.lastError = FormatError("DisplaySerialNumber", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("DisplaySerialNumber", this.lastError);
                return false;
            }

            return true;
        }

        public bool MakeCleanForShipment()
        {
            if (!SendDataHeader(WlanCommands.WlanMakeCleanForShipment))
            {
                this.lastError = FormatError("MakeCleanForShipment", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("MakeCleanForShipment", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only sends; no reply header is read. KeepAliveWithResponse below is the variant that
        /// waits for one.
        /// </summary>
        public bool KeepAlive()
        {
            if (!SendDataHeader(WlanCommands.WlanDummy))
            {
                this.lastError = FormatError("KeepAlive", this.lastError);
                return false;
            }
            return true;
        }

        public bool KeepAliveWithResponse() {
            if (!this.SendDataHeader(WlanCommands.WlanKeepAliveWithResponse)) {
                this.lastError = FormatError("WlanKeepAliveWithResponse", this.lastError);
                return false;
            }

            if (!this.ReceiveDataHeader()) {
                this.lastError = FormatError("WlanKeepAliveWithResponse", this.lastError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The parameters become "camera|ir|protocol", with ir as 1 or 0; camera 2 with infrared on
        /// and protocol 1 gives "2|1|1".
        /// </summary>
        public bool StartStreaming(int camera, bool turnOnInfraRed, int streamProtocolType)
        {
            string strParam = camera.ToString() + "|";
            if (turnOnInfraRed)
            {
                strParam += "1";
            }
            else
            {
                strParam += "0";
            }
            strParam += "|" + streamProtocolType.ToString();

            if (!SendDataHeaderExt(WlanCommands.WlanStartStreaming, strParam, Convert.ToByte(strParam.Length)))
            {
                this.lastError = FormatError("StartStreaming", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("StartStreaming", this.lastError);
                return false;
            }

            return true;
        }

        public bool StopStreaming()
        {
            if (!SendDataHeader(WlanCommands.WlanStopStreaming))
            {
                this.lastError = FormatError("StopStreaming", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("StopStreaming", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts a diagnostic run and reads back three '|'-separated integers: a command type, a
        /// timeout and a buffer length. Fewer than three parts fails, with the raw reply text in
        /// the message.
        /// </summary>
        public bool StartSelfDiagnostic(
            int sendCmdType,
            out int receiveCmdType,
            out int receiveTimeout,
            out int receiveBufferLength)
        {
            receiveCmdType = 0;
            receiveTimeout = 0;
            receiveBufferLength = 0;
            
            string strParam = sendCmdType.ToString();
            if (!SendDataHeaderExt(WlanCommands.WlanStartSelfDiagnostic, strParam, Convert.ToByte(strParam.Length)))
            {
                this.lastError = FormatError("StartSelfDiagnostic", this.lastError);
                return false;
            }

            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("StartSelfDiagnostic", this.lastError);
                return false;
            }
            try
            {
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });
                if (resultParts.Length < 3)
                {
                    throw new Exception("Invalid response: " + tcpDataHeader.data);
                }
                receiveCmdType = Convert.ToInt32(resultParts[0]);
                receiveTimeout = Convert.ToInt32(resultParts[1]);
                receiveBufferLength = Convert.ToInt32(resultParts[2]);
            }
            catch (Exception e)
            {
                this.lastError = FormatError("StartSelfDiagnostic", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads raw bytes with no protocol header: one Receive into a buffer of bufferLength
        /// bytes, decoded as ASCII with NULs removed. A zero-byte read fails. A short read leaves
        /// the unused tail as NULs, which are stripped. The wait is bounded by the socket's receive
        /// timeout.
        /// </summary>
        public bool SelfDiagnostic(int bufferLength, out string message)
        {
            message = string.Empty;

            try
            {
                byte[] dataInf = new byte[bufferLength];
                int dataInfLen = socket.Receive(
                    dataInf,
                    dataInf.Length,
                    SocketFlags.None);
                if (dataInfLen == 0)
                {
                    throw new Exception("0 bytes received from socket");
                }
                message = UTF8Encoding.ASCII.GetString(dataInf).Replace("\0", "").ToString();
            }
            catch (Exception e)
            {
                this.lastError = FormatError("SelfDiagnostic", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only sends the stop command; no reply header is read.
        /// </summary>
        public bool StopSelfDiagnostic()
        {
            if (!SendDataHeader(WlanCommands.WlanStopSelfDiagnostic))
            {
                this.lastError = FormatError("StopSelfDiagnostic", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The reply is "user|password"; fewer than two parts fails, and extra parts are ignored.
        /// </summary>
        public bool StartSsh(out string userName, out string password)
        {
            userName = string.Empty;
            password = string.Empty;

            if (!SendDataHeader(WlanCommands.WlanStartSsh))
            {
                this.lastError = FormatError("StartSsh", this.lastError);
                return false;
            }

            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("StartSsh", this.lastError);
                return false;
            }
            try
            {
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });
                if (resultParts.Length < 2)
                {
                    throw new Exception("Invalid response: " + tcpDataHeader.data);
                }
                userName = resultParts[0];
                password = resultParts[1];
            }
            catch (Exception e)
            {
                this.lastError = FormatError("StartSsh", e.Message);
                return false;
            }

            return true;
        }

        public bool StopSsh()
        {
            if (!SendDataHeader(WlanCommands.WlanStopSsh))
            {
                this.lastError = FormatError("StopSsh", this.lastError);
                return false;
            }

            if (!ReceiveDataHeader())
            {
                this.lastError = FormatError("StopSsh", this.lastError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The reply is "flag|path", and the path is filled only when the flag converts to true.
        /// The method returns true after any good header, even for unparsable text, so an empty
        /// path is the only sign that none was returned.
        /// </summary>
        public bool GetExtendedVideosPath(out string path)
        {
            path = string.Empty;

            if (!SendDataHeader(WlanCommands.WlanGetExtendedVideosPath))
            {
                this.lastError = FormatError("GetExtendedVideosPath", this.lastError);
                return false;
            }

            TCPDataHeaderExt tcpDataHeader;
            if (!ReceiveDataHeaderExt(out tcpDataHeader))
            {
                this.lastError = FormatError("GetExtendedVideosPath", this.lastError);
                return false;
            }
            try
            {
                string[] resultParts = tcpDataHeader.data.Replace("\0", "").Split(new char[] { '|' });
                // don't check error buffer size
                bool success = Conversion.ToBool(resultParts[0], false);
                if (success)
                {
                    path = resultParts[1];
                }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Closes the socket this instance was given and ignores any exception. Later calls then
        /// fail the Connected check with "socket disconnected".
        /// </summary>
        public void Close()
        {
            try
            {
                socket.Close();
            }
            catch {}
        }

        #endregion
    }
}
