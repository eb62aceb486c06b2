/*
 * Reads 32-bit separator values from an event file through a BinaryReader and renders the ones it
 * has read as a hex text log. Each public extract method except ExtractFooter reads the next four
 * bytes at the stream's current position into one nullable field, so the caller must position the
 * stream and call these methods in file order. ExtractFooter instead seeks to the last four bytes
 * of the stream itself. Fields stay null until read, and Log lists only the fields that are set. A
 * failed read returns false, and the variants with an error parameter also pass out the exception
 * message.
 */
using System;
using System.IO;

namespace quaviVia.Events
{
    internal class HeaderEventSeparators
    {
        /// <summary>
        /// Selects which field the shared Extract method fills; there is no member for the footer,
        /// which ExtractFooter reads and stores directly.
        /// </summary>
        private enum SeparatorType
        {
            // ReSharper disable InconsistentNaming

            Header = 0,
            Gps,
            Acc,
            Thumbnail1,
            Thumbnail0,
            Video1,
            Video0,
            FaceRecognition,
            Sdw,
            Dad,
            DadAi,
            Seatbelt,
            CoveredCamera,
            MetaData

            // ReSharper restore InconsistentNaming
        }

        /// <summary>
        /// Each field is null until its extract call succeeds; a failed read leaves the earlier
        /// value in place, and a repeated successful call overwrites it.
        /// </summary>
        private int? headerSeparator;
        private int? gpsSeparator;
        private int? accSeparator;
        private int? thumbnail1Separator;
        private int? thumbnail0Separator;
        private int? video1Separator;
        private int? video0Separator;
        private int? footerSeparator;
        private int? faceRecognitionSeparator;
        private int? sdwSeparator;
        private int? dadSeparator;
        private int? dadAiSeparator;
        private int? seatbeltSeparator;
        private int? coveredCameraSeparator;
        private int? metaDataSeparator;

        // ReSharper disable once InconsistentNaming
        public string Log
        {
            // Builds the text anew on every read, one line per field that has been read, in a
            // fixed order that lists thumbnail 0 before 1 and video 0 before 1. ToString("X")
            // gives uppercase hex without leading zeros, so 255 shows as 0xFF and -1 as
            // 0xFFFFFFFF.
            get
            {
                // An instance where nothing has been read yields an empty string, not null.
                string s = string.Empty;

                if (headerSeparator != null) s += "Header separator: 0x" + headerSeparator.Value.ToString("X") + Environment.NewLine;
                if (gpsSeparator != null) s += "Gps separator: 0x" + gpsSeparator.Value.ToString("X") + Environment.NewLine;
                if (accSeparator != null) s += "Acc separator: 0x" + accSeparator.Value.ToString("X") + Environment.NewLine;
                if (thumbnail0Separator != null) s += "Thumbnail0 separator: 0x" + thumbnail0Separator.Value.ToString("X") + Environment.NewLine;
                if (thumbnail1Separator != null) s += "Thumbnail1 separator: 0x" + thumbnail1Separator.Value.ToString("X") + Environment.NewLine;
                if (video0Separator != null) s += "Video 0 separator: 0x" + video0Separator.Value.ToString("X") + Environment.NewLine;
                if (video1Separator != null) s += "Video 1 separator: 0x" + video1Separator.Value.ToString("X") + Environment.NewLine;
                if (footerSeparator != null) s += "Footer separator: 0x" + footerSeparator.Value.ToString("X") + Environment.NewLine;
                if (faceRecognitionSeparator != null) s += "Face Recognition separator: 0x" + faceRecognitionSeparator.Value.ToString("X") + Environment.NewLine;
                if (sdwSeparator != null) s += "Sdw separator: 0x" + sdwSeparator.Value.ToString("X") + Environment.NewLine;
                if (dadSeparator != null) s += "Dad separator: 0x" + dadSeparator.Value.ToString("X") + Environment.NewLine;
                if (dadAiSeparator != null) s += "Dad AI separator: 0x" + dadAiSeparator.Value.ToString("X") + Environment.NewLine;
                if (seatbeltSeparator != null) s += "Seatbelt separator: 0x" + seatbeltSeparator.Value.ToString("X") + Environment.NewLine;
                if (coveredCameraSeparator != null) s += "Covered camera separator: 0x" + coveredCameraSeparator.Value.ToString("X") + Environment.NewLine;
                if (metaDataSeparator != null) s += "Metadata separator: 0x" + metaDataSeparator.Value.ToString("X") + Environment.NewLine;

                return s;
            }
        }

        /// <summary>
        /// Starts every separator unread, so Log stays empty until an extract call succeeds.
        /// </summary>
        public HeaderEventSeparators()
        {
            headerSeparator = null;
            gpsSeparator = null;
            accSeparator = null;
            thumbnail1Separator = null;
            thumbnail0Separator = null;
            video1Separator = null;
            video0Separator = null;
            footerSeparator = null;
            faceRecognitionSeparator = null;
            sdwSeparator = null;
            dadSeparator = null;
            dadAiSeparator = null;
            seatbeltSeparator = null;
            coveredCameraSeparator = null;
            metaDataSeparator = null;
        }

        /// <summary>
        /// Reads the four bytes at the current position. Like the other variants that have an error
        /// parameter, it passes out the exception message and returns false if fewer than four
        /// bytes remain or the read throws.
        /// </summary>
        public bool ExtractHeader(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.Header, out error);
        }

        public bool ExtractFaceRecognition(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.FaceRecognition, out error);
        }

        public bool ExtractSdw(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.Sdw, out error);
        }

        public bool ExtractDad(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.Dad, out error);
        }

        public bool ExtractDadAi(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.DadAi, out error);
        }

        public bool ExtractSeatbelt(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.Seatbelt, out error);
        }

        public bool ExtractCoveredCamera(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.CoveredCamera, out error);
        }

        public bool ExtractMetaData(BinaryReader br, out string error)
        {
            return Extract(br, SeparatorType.MetaData, out error);
        }

        /// <summary>
        /// This method and the other variants without an error parameter discard the failure
        /// message and report the outcome only through the return value.
        /// </summary>
        public bool ExtractGps(BinaryReader br)
        {
            return Extract(br, SeparatorType.Gps);
        }

        public bool ExtractAcc(BinaryReader br)
        {
            return Extract(br, SeparatorType.Acc);
        }

        public bool ExtractThumbnail1(BinaryReader br)
        {
            return Extract(br, SeparatorType.Thumbnail1);
        }

        public bool ExtractThumbnail0(BinaryReader br)
        {
            return Extract(br, SeparatorType.Thumbnail0);
        }

        public bool ExtractVideo1(BinaryReader br)
        {
            return Extract(br, SeparatorType.Video1);
        }

        public bool ExtractVideo0(BinaryReader br)
        {
            return Extract(br, SeparatorType.Video0);
        }

        /// <summary>
        /// Unlike the other extract methods, this one seeks, so it works from any current position
        /// but leaves the stream at its end; a sequential read after it must reposition the stream
        /// first. The stream must support seeking.
        /// </summary>
        public bool ExtractFooter(BinaryReader br, out string error)
        {
            error = string.Empty;

            // The offset is four bytes back from the end, so the footer is the last Int32; in a
            // 100-byte stream the read starts at position 96.
            long offset = 4;

            try
            {
                // In a stream shorter than four bytes this seeks before the start, which throws
                // and is reported through error with a false result.
                br.BaseStream.Seek(-offset, SeekOrigin.End);
                footerSeparator = br.ReadInt32();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared reader: it consumes exactly four bytes, which BinaryReader decodes as a
        /// little-endian Int32, advancing the position by four on success, then stores the value in
        /// the field chosen by separatorType.
        /// </summary>
        private bool Extract(BinaryReader br, SeparatorType separatorType, out string error)
        {
            error = string.Empty;

            try
            {
                // If this throws, no field changes, because the assignment happens after the read.
                int separator = br.ReadInt32();

                // ReSharper disable SwitchStatementMissingSomeCases
                switch (separatorType)
                {
                    case SeparatorType.Header:
                        headerSeparator = separator;
                        break;

                    case SeparatorType.Gps:
                        gpsSeparator = separator;
                        break;

                    case SeparatorType.Acc:
                        accSeparator = separator;
                        break;

                    case SeparatorType.Thumbnail1:
                        thumbnail1Separator = separator;
                        break;

                    case SeparatorType.Thumbnail0:
                        thumbnail0Separator = separator;
                        break;

                    case SeparatorType.Video1:
                        video1Separator = separator;
                        break;

                    case SeparatorType.Video0:
                        video0Separator = separator;
                        break;

                    case SeparatorType.FaceRecognition:
                        faceRecognitionSeparator = separator;
                        break;

                    case SeparatorType.Sdw:
                        sdwSeparator = separator;
                        break;

                    case SeparatorType.Dad:
                        dadSeparator = separator;
                        break;

                    case SeparatorType.DadAi:
                        dadAiSeparator = separator;
                        break;

                    case SeparatorType.Seatbelt:
                        seatbeltSeparator = separator;
                        break;

                    case SeparatorType.CoveredCamera:
                        coveredCameraSeparator = separator;
                        break;

                    case SeparatorType.MetaData:
                        metaDataSeparator = separator;
                        break;
                }
                // ReSharper restore SwitchStatementMissingSomeCases
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; the exception type and the stream position
                // after a partial read are not reported.
                error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overload for callers that need only the success flag; the message is read into a local
        /// and dropped.
        /// </summary>
        private bool Extract(BinaryReader br, SeparatorType separatorType)
        {
            string error;
            return Extract(br, separatorType, out error);
        }
    }
}
