/*
 * Builds a ParserGpsX2 for an X2 recording, runs header parsing or data extraction on it, and then
 * disposes it. The binary reader is used only for the header. The records that follow are read
 * again from the file by path, starting at the offset where the header ended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using quaviVia.Gps;

namespace quaviVia.Extract.Gps
{
    class ExtractorBaseX2
    {
        public static void ExtractHeader(BinaryReader br, string path, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            using (var parser = BuildParser(br, path, headerGps, GpsValidationList))
            {
                parser.ParseHeader();
            }
        }

        public static List<LineBase> ExtractData(BinaryReader br, string path, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList, DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            List<LineBase> List;
            using (var parser = BuildParser(br, path, headerGps, GpsValidationList))
            {
                List = parser.ParseData(startDate, endDate, useLocalTime);
            }

            return List;
        }

        public static List<LineBase> ExtractData(BinaryReader br, string path, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            List<LineBase> List;
            using (var parser = BuildParser(br, path, headerGps, GpsValidationList))
            {
                List = parser.ParseData();
            }

            return List;
        }

        static ParserGpsX2 BuildParser(BinaryReader br, string path, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            // Reading starts just after the type marker, and the position the header read leaves
            // is the data offset.
            headerGps.Extract(br);

            long seekPosition = 0;
            try
            {
                // If the position cannot be read, the offset stays 0 and deserialization starts at
                // the beginning of the file.
                seekPosition = br.BaseStream.Position;
            }
            catch { }

            // The reader is closed before Deserialize opens the file again by path.
            br.Close();

            List<GpsJsonX2> jsonDataList = GpsJsonX2.Deserialize(path, seekPosition);

            return new ParserGpsX2(headerGps, jsonDataList, GpsValidationList);
        }
    }
}
