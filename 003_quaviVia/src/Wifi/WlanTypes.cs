using System;
using System.Runtime.InteropServices;

namespace quaviVia.Wifi
{
    /// <summary>
    /// Kind of the last failure of a WlanFileInterface call.
    /// </summary>
    public enum WlanErrors { NoError, SocketError, FileError, InternalError }

    /// <summary>
    /// First field of the text reply to WlanSendRequestFile / WlanSendRequestDate. 0 is left
    /// unused, so a reply that does not parse is rejected rather than read as a status.
    /// </summary>
    public enum WlanResponseStatus { Processing = 1, ReadyToTransfer = 2, TransferCompleted = 3, TransferError = 4 }

    /// <summary>
    /// A request: 4-byte command, 2-byte payload length, then the payload.
    /// </summary>
    public struct WlanPacketCmd
    {
        public UInt32 cmd;
        public UInt16 dataLen;
        public byte[] data;
    }

    /// <summary>
    /// Reply header, 8 bytes: type (0 = success, else the device's error code) and the length
    /// of the data that follows (file size, listing size or text length).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TCPDataHeader
    {
        public int type;
        public UInt32 dataLen;
    }

    /// <summary>
    /// Reply header with a text field, 58 bytes: the 8-byte header and 50 bytes of ASCII text,
    /// NUL-padded.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct TCPDataHeaderExt
    {
        public int type;
        public UInt32 dataLen;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string data;
    }

    /// <summary>
    /// The payload of the file and folder commands, 265 bytes on the wire: length, attribute
    /// (WlanFileInterface.IFREG / IFDIR) and a 260-byte (Windows' MAX_PATH) NUL-padded name, which
    /// holds the full device paths these commands carry. Also a file entry of the directory
    /// listing, whose entries are 52 bytes with a 47-byte name (FindFiles reads them by that size).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct WlanFileDef
    {
        public int len;
        public byte attrib;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string name;
    }

    public delegate void ProgressIndicator(long totalBytesTransferred, long totalFileSize);

    public delegate void RateIndicator(float rate);
}
