/*
 * Loads the X1 record stream into a ParserGpsX1, then runs one parser operation on it: header
 * parsing, data extraction with or without a date range, or writing an X2 file. BuildParser reads
 * every record and closes the reader. Each public method disposes the parser with using once its
 * operation returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using quaviVia.Gps;

namespace quaviVia.Extract.Gps
{
    class ExtractorBaseX1
    {
        public static void ExtractHeader(BinaryReader br, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            using (var parser = BuildParser(br, headerGps, GpsValidationList))
            {
                parser.ParseHeader();
            }
        }
        
        public static List<LineBase> ExtractData(BinaryReader br, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList, DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            List<LineBase> List;
            using (var parser = BuildParser(br, headerGps, GpsValidationList))
            {
                List = parser.ParseData(startDate, endDate, useLocalTime);
            }

            return List;
        }

        public static List<LineBase> ExtractData(BinaryReader br, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            List<LineBase> List;
            using (var parser = BuildParser(br, headerGps, GpsValidationList))
            {
                List = parser.ParseData();
            }

            return List;
        }


        public static void CreateFileGpsX2(BinaryReader br, HeaderGps headerGps, string pathGpsX2)
        {
            // No validation entries are supplied when converting to X2.
            List<GpsTrackerValidation> GpsValidationList = new List<GpsTrackerValidation>();

            using (var parser = BuildParser(br, headerGps, GpsValidationList))
            {
                parser.CreateFileGpsX2(pathGpsX2);
            }
        }

        /// <summary>
        /// Records are length-prefixed: an Int32 count, then that many characters, of which the
        /// first three name the type, compared case-insensitively. IGN gives an ignition line, KEY
        /// and FRC give driver-id lines, and anything else gives a GPS line. Ident numbers lines in
        /// read order, and only the ignition branch lets the parser change it through ref.
        /// </summary>
        static ParserGpsX1 BuildParser(BinaryReader br, HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            ParserGpsX1 parser = new ParserGpsX1(headerGps, GpsValidationList);

            int Ident = 0;
            try
            {
                while (true)
                {
                    int Tam = br.ReadInt32();
                    long remaining = br.BaseStream.Length - br.BaseStream.Position;
                    // A length shorter than the three tag characters, or longer than the bytes
                    // left, ends reading at that point.
                    if (Tam < 3 || Tam > remaining)
                    {
                        break;
                    }
                    char[] Str = new char[Tam];
                    br.Read(Str, 0, Tam);
                    string Tipo = String.Empty;
                    for (int i = 0; i < 3; i++)
                    {
                        Tipo = Tipo + Str[i];
                    }

                    if (Tipo.ToUpper() == "IGN")
                    {
                        IgnitionLine line = new IgnitionLine(Ident++, Str);
                        parser.AddLine(line, ref Ident);
                    }
                    else if (Tipo.ToUpper() == "KEY" || Tipo.ToUpper() == "FRC")
                    {
                        DriverIdLine line = new DriverIdLine(Ident++, Str);
                        parser.AddLine(line);
                    }
                    else
                    {
                        GpsLine line = new GpsLine(Ident++, Str);
                        parser.AddLine(line);
                    }
                }
            }
            catch
            {
            }

            // Reading a length at the exact end of the stream throws, so a complete file also ends
            // through the empty catch. Either way the reader is closed before the parser is
            // returned.
            br.Close();

            return parser;
        }

    }
}
