/*
 * Opens a GPS recording read-only, identifies it as X1 or X2 from an optional leading marker, and
 * passes the positioned BinaryReader to ExtractorBaseX1 or ExtractorBaseX2. Each public method
 * first builds a HeaderGps for the path and calls Open, which sets IsX1Type. If Open fails, the
 * method returns an unfilled header, an empty list, or nothing. After a successful open, the
 * extractor that receives the reader is responsible for closing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using quaviVia.Gps;
using quaviVia.Extract.Gps;

namespace quaviVia.Extract
{
    /// <summary>
    /// Opens a recording, detects its format and hands the open reader to the X1 or X2 extractor.
    /// (The callers know this class as ExtractGps.)
    /// </summary>
    class ExtractGps
    {
        #region Public methods

        public static HeaderGps ExtractHeader(string path, List<GpsTrackerValidation> GpsValidationList)
        {
            HeaderGps header = new HeaderGps(path);
            string error;
            // The error text is not passed on here; a null reader is the only failure signal.
            BinaryReader br = Open(path, header, out error);
            if (br == null)
            {
                return header;
            }

            if (header.IsX1Type)
            {
                ExtractorBaseX1.ExtractHeader(br, header, GpsValidationList);
            }
            else
            {
                ExtractorBaseX2.ExtractHeader(br, path, header, GpsValidationList);
            }

            return header;
        }

        public static List<LineBase> ExtractData(string path, List<GpsTrackerValidation> GpsValidationList, DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            HeaderGps header = new HeaderGps(path);
            string error;
            BinaryReader br = Open(path, header, out error);
            if (br == null)
            {
                return new List<LineBase>();
            }

            if (header.IsX1Type)
            {
                return ExtractorBaseX1.ExtractData(br, header, GpsValidationList, startDate, endDate, useLocalTime);
            }
            else
            {
                return ExtractorBaseX2.ExtractData(br, path, header, GpsValidationList, startDate, endDate, useLocalTime);
            }
        }

        public static List<LineBase> ExtractData(string path, List<GpsTrackerValidation> GpsValidationList)
        {
            HeaderGps header = new HeaderGps(path);
            string error;
            BinaryReader br = Open(path, header, out error);
            if (br == null)
            {
                return new List<LineBase>();
            }

            if (header.IsX1Type)
            {
                return ExtractorBaseX1.ExtractData(br, header, GpsValidationList);
            }
            else
            {
                return ExtractorBaseX2.ExtractData(br, path, header, GpsValidationList);
            }
        }

        /// <summary>
        /// Only X1 recordings are converted. For an X2 file the reader is just closed and nothing
        /// is written to pathGpsX2.
        /// </summary>
        public static void CreateFileGpsX2(string path, string pathGpsX2)
        {
            HeaderGps header = new HeaderGps(path);
            string error;
            BinaryReader br = Open(path, header, out error);
            if (br == null)
            {
                return;
            }

            if (header.IsX1Type)
            {
                ExtractorBaseX1.CreateFileGpsX2(br, header, pathGpsX2);
            }
            else
            {
                br.Close();
            }
        }

        #endregion

        #region Private methods

        static BinaryReader Open(string path, HeaderGps headerGps, out string error)
        {
            error = String.Empty;

            if (!File.Exists(path))
            {
                error = "File not found";
                return null;
            }

            BinaryReader br = null;
            try
            {
                // FileShare.ReadWrite lets the file open while another handle is writing to it.
                // ASCII decoding makes each char read exactly one byte, so char counts match byte
                // counts later.
                br = new BinaryReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.ASCII);
            }
            catch (Exception Ex)
            {
                error = Ex.Message;
                return null;
            }

            bool isX1Type;

            if (!ExtractType(br, out isX1Type))
            {
                br.Close();
                error = "Unable to identify the gps file type";
                return null;
            }

            headerGps.IsX1Type = isX1Type;
            return br;
        }

        /// <summary>
        /// If the file starts with the four characters TYPE, an Int32 code follows: 2 means X2, and
        /// any other value means X1. Without the marker the stream is rewound to offset 0 and the
        /// file is treated as X1, so its first bytes are read again as data.
        /// </summary>
        static bool ExtractType(BinaryReader br, out bool isX1Type)
        {
            isX1Type = true;
            bool Retorno = true;

            try
            {
                char[] Str = br.ReadChars(4);
                if ((Str[0] == 'T') && (Str[1] == 'Y') && (Str[2] == 'P') && (Str[3] == 'E'))
                {
                    int Tipo = br.ReadInt32();
                    isX1Type = !(Tipo == 2);
                }
                else
                {
                    br.BaseStream.Seek(0L, SeekOrigin.Begin);
                }
            }
            catch
            {
                // A read failure, for example a file too short for the marker check, leaves the
                // type unknown, and Open then closes the reader and fails.
                Retorno = false;
            }
            return Retorno;
        }

        #endregion
    }
}
