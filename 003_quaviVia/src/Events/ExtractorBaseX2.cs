/*
 * Reads an event file as a fixed sequence of sections through one BinaryReader. The sections are a
 * header parsed by HeaderEvent, a GPS and G-force block of HeaderEvent.GpsGforceBuffer bytes, one
 * or two camera thumbnails, and one or two H.264 movies copied to paths held in the header. Each
 * public entry point calls headerEvent.Extract first, then takes the later sections in that order,
 * decoding or seeking past each one, because each section is found only by consuming the ones
 * before it. When the header reports separators, a Separators call follows each section. The
 * header is shared state: it supplies sizes, camera flags and output paths, and receives speeds,
 * coordinates, the impact second and cleared paths.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using quaviVia.Gps;
namespace quaviVia.Events
{
	class ExtractorBaseX2
	{
		/// <summary>
		/// Fills FrameList with one Frame per second of GPS and G-force data and writes the movie
		/// files, logging each step to statistics; thumbnails are only skipped. A failure inside
		/// the GPS and G-force block is logged but does not stop the method, so thumbnails and
		/// movies are still processed. The reader is closed on every return path.
		/// </summary>
		public static bool ExtractToPlay(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
		{
			string error;
			if (!headerEvent.Extract(br))
			{
				br.Close();
				error=headerEvent.LastErrorHeader;
				statistics.Write(error,true);
				return false;
			}
			if(addStatistics)
				statistics.Write(headerEvent.WriteLog(),false);
			BuildEventSeconds(br,headerEvent,FrameList,gforceExtractType,addStatistics,statistics);			
			// This overload writes its own OK or NOT OK line, but the error text it returns is not
			// written to statistics here.
			if (!SkipThumbnails(br,headerEvent,statistics,out error))
			{
				br.Close();
				return false;
			}
			bool eof;
			// ExtractMovies returns false only when the first movie fails before the end of the
			// stream; a movie cut short by the end of the file still lets the method return true.
			if (!ExtractMovies(br,headerEvent,statistics,out eof,out error))
			{
				br.Close();
				statistics.Write(error, true);
				return false;
			}		
			br.Close();
			// The separators log is written only on success and only when addStatistics is set.
			if(addStatistics && headerEvent.HasSeparators)
			{
				string s=headerEvent.Separators.Log;
				statistics.WriteLine();
				statistics.Write("- Separators", true);
				statistics.Write(s, true);
			}
			return true;
		}
		/// <summary>
		/// Only the movies are wanted, so the GPS and G-force block and the thumbnails are passed
		/// over by seeking; error carries the message of the first step that fails.
		/// </summary>
		public static bool ExtractToConvertMovies(BinaryReader br, HeaderEvent headerEvent, out string error)
		{
			error = String.Empty;		
			if (!headerEvent.Extract(br))
			{
				br.Close();
				error = headerEvent.LastErrorHeader;
				return false;
			}			
			//gps gforce
			if (!SkipGpsGforce(br, headerEvent, out error))
			{
				br.Close();
				return false;
			}
			//thumbnails
			if (!SkipThumbnails(br, headerEvent, out error))
			{
				br.Close();
				return false;
			}
			//extract movie
			bool eof;
			if (!ExtractMovies(br, headerEvent, out eof, out error))
			{
				br.Close();
				return false;
			}			
			br.Close();
			return true;
		}
		/// <summary>
		/// Each middle section is either decoded or skipped according to its flag, and the movies
		/// are always written. With extractFrames set, a failure in the GPS and G-force block does
		/// not stop the method, unlike the skip path.
		/// </summary>
		public static bool ExtractToConvert(BinaryReader br, HeaderEvent headerEvent, bool extractImages, Size imageSize, out Image imgCamera1, out Image imgCamera0, bool extractFrames, List<Frame> FrameList, GforceExtractType gforceExtractType, out string error)
		{
			error = String.Empty;
			imgCamera1 = null;
			imgCamera0 = null;				
			if (!headerEvent.Extract(br))
			{
				br.Close();
				error = headerEvent.LastErrorHeader;
				return false;
			}
			//gps gforce
			if (extractFrames)
			{
				// A Statistics(false) instance takes the log output that BuildEventSeconds always
				// writes, since no log is kept on this path.
				Statistics statistics = new Statistics(false);
				BuildEventSeconds(br,headerEvent,FrameList, gforceExtractType, false, statistics);
			}
			else
			{
				if (!SkipGpsGforce(br, headerEvent, out error))
				{
					br.Close();
					return false;
				}
			}			
			//extract/skip thumbnails
			if (extractImages)
			{
				if (!ExtractThumbnails(br, headerEvent, imageSize, out imgCamera1, out imgCamera0, out error))
				{
					br.Close();
					return false;
				}			
			}
			else
			{
				if (!SkipThumbnails(br, headerEvent, out error))
				{
					br.Close();
					return false;
				}
			}
			//extract movie
			bool eof;
			if (!ExtractMovies(br, headerEvent, out eof, out error))
			{
				br.Close();				
				return false;
			}
			if (eof)
			{
				br.Close();
				return true;
			}						
			br.Close();
			return true;			
		}
		/// <summary>
		/// Builds a preview for an event: the header is updated with speed and coordinates from the
		/// GPS lines, and the two thumbnails are combined into one image that is either saved as a
		/// jpg or returned as a Bitmap. The movies are never read; the reader is closed right after
		/// the thumbnails.
		/// </summary>
		public static bool ExtractFirstTime(BinaryReader br, string eventName, string eventFolderPath, string firstImageFolderPath, bool writeImageFile, HeaderEvent headerEvent, out string firstImageName, out Image firstImage)
		{
			firstImageName = string.Empty;
			firstImage = null;
			string error = string.Empty;
			if (!headerEvent.Extract(br))
			{
				error = headerEvent.LastErrorHeader;
				br.Close();
				return false;
			}
			//gps
			List<String> GpsList = new List<string>();
			// The result is not checked; any GPS lines read before a bad record are still used,
			// and G-force records are skipped because no G-force list is passed.
			ExtractGpsGforce(br, headerEvent, GpsList, out error);
			//thumbnails
			Size imgSize = new Size(53, 40);
			Image imgCamera1;
			Image imgCamera0;
			// Both thumbnails are decoded at 53 by 40, the same size the composed image uses
			// below.
			if (!ExtractThumbnails(br, headerEvent, imgSize, out imgCamera1, out imgCamera0, out error))
			{
				br.Close();
				return false;
			}
			br.Close();			
			//frame
			if (GpsList.Count != 0)
			{
				ParserEvent gpsParser = new ParserEvent();
				foreach(string GpsLine in GpsList)
					gpsParser.AddLine(GpsLine);
				// Feeding every line to a parser lets WriteGps2Header set MaxSpeed, AvgSpeed and
				// coordinates; with no lines the header keeps its own values.
				WriteGps2Header(headerEvent,gpsParser);
				gpsParser.Dispose();
			}
			GpsList.Clear();
			Size size = new Size(53, 40);
			// When composing yields null, nothing is saved or returned and firstImageName stays
			// empty, yet the method still returns true.
			Image imgEvent = FrameX1.ComposeImages(size, ref imgCamera1, ref imgCamera0, headerEvent.InsideCameraEnabled, "X", "Tahoma", 8);
			if (imgEvent != null)
			{
				// Any exception from saving or copying the image is swallowed, so the method
				// returns true even if no file was written.
				try
				{
					if (writeImageFile)
					{
						// The extension is replaced after the last dot, so "event01.bin" gives
						// "event01.jpg" and a name without a dot gets ".jpg" appended.
						int dotIndex = eventName.LastIndexOf(".");
						if (dotIndex != -1)
							firstImageName = eventName.Substring(0, dotIndex) + ".jpg";
						else
							firstImageName = eventName + ".jpg";
						// Folder and file name are joined by plain concatenation, so the folder
						// paths must already end with a separator; an empty firstImageFolderPath
						// falls back to eventFolderPath.
						string s = (firstImageFolderPath == String.Empty) ? eventFolderPath + firstImageName : firstImageFolderPath + firstImageName;
						imgEvent.Save(s);
					}
					else				
					{
						// A separate Bitmap is returned because imgEvent is disposed right after
						// this block.
						firstImage = new Bitmap(imgEvent);
					}
				}
				catch
				{ }
				imgEvent.Dispose();
			}
			return true;
		}
		/// <summary>
		/// Builds frames with G-forces decoded as values (AsGforceType) and extracts both
		/// thumbnails at imageSize; the movies are neither read nor skipped.
		/// </summary>
		public static bool ExtractFirstTime(System.IO.BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, Size imageSize, out Image imgCamera1, out Image imgCamera0)
		{
			imgCamera1 = null;
			imgCamera0 = null;
			string error = string.Empty;
			if (!headerEvent.Extract(br))
			{
				error = headerEvent.LastErrorHeader;
				br.Close();
				return false;
			}
			//gps
			Statistics statistics = new Statistics(false); 
			BuildEventSeconds(br,headerEvent,FrameList,GforceExtractType.AsGforceType, false, statistics);			
			//thumbnails
			if (!ExtractThumbnails(br, headerEvent, imageSize, out imgCamera1, out imgCamera0, out error))
			{
				br.Close();				
				return false;
			}									
			br.Close();			
			return true;
		}
		public static bool ExtractFirstTimeGpsLine(BinaryReader br, HeaderEvent headerEvent, out string gpsLine)
		{
			gpsLine = string.Empty;
			if (!headerEvent.Extract(br))
			{
				br.Close();
				return false;
			}
			//gps
			List<String> GpsList = new List<string>();
			// With no G-force list, every G-force record is skipped and empty GPS lines are not
			// stored, so GpsList[0] is the first non-empty GPS line of the event.
			ExtractGpsGforce(br, headerEvent, GpsList);
			br.Close();
			if (GpsList.Count != 0)
				gpsLine = GpsList[0];
			GpsList.Clear();
			return true;
		}
		/// <summary>
		/// Parses only the header; the reader is closed whatever the result.
		/// </summary>
		public static bool ExtractHeader(BinaryReader br, HeaderEvent headerEvent)
		{
			bool ret = headerEvent.Extract(br);
			br.Close();	
			return ret;
		}		
		#region private functions
		/// <summary>
		/// Frames are built for seconds 1 through the larger of the two list counts. For example,
		/// 30 GPS lines and 28 G-force buffers give 30 frames, and seconds 29 and 30 take the
		/// missing-buffer branch for G-forces.
		/// </summary>
		private static void BuildEventSeconds(System.IO.BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
		{
			statistics.Write("- Extracting GPS and G-Forces: ", false);
			List<String> GpsList = new List<String>();
			List<byte[]> GforceList = new List<byte[]>();

			string error = string.Empty;
			if (ExtractGpsGforce(br, headerEvent, GpsList, GforceList, out error))
				statistics.Write("OK", true);
			else
			{
				statistics.Write("NOT OK", true);
				statistics.Write(error, true);
			}			
			statistics.WriteLine();

			int seconds = Math.Max(GpsList.Count, GforceList.Count);
			if (seconds != 0)
			{
				ParserEvent gpsParser = new ParserEvent();
				for (int i = 1; i <= seconds; ++i)
				{
					Frame frame = new Frame();
					// A fresh Frame is passed in and filled before it is added, so FrameList order
					// matches the second numbers.
					BuildEventSecond(i, gpsParser, frame, gforceExtractType, GpsList, GforceList, headerEvent.IsContinuousRecording, addStatistics, statistics);					
					FrameList.Add(frame);
				}
				// Corrections run once over all frames, after every line has been added, and
				// before the header takes speed and coordinates from the parser.
				gpsParser.DoCorrectionsAndCopy(null, FrameList);
				WriteGps2Header(headerEvent,gpsParser);
				gpsParser.Dispose();
			}					
			// This is set even when no seconds were found, in which case GetImpactSecond returns
			// 1.
			headerEvent.ImpactSecond = GetImpactSecond(seconds, headerEvent.ImpactSecond);

			GpsList.Clear();
			for (int i = 0; i < GforceList.Count; ++i)
				GforceList[i] = null;
			GforceList.Clear();
		}		
		/// <summary>
		/// currentSecond is 1-based, so entry currentSecond - 1 of each list belongs to it. For
		/// continuous recordings only the GPS line is handled, because ExtractGpsGforce stores no
		/// G-force buffers for them.
		/// </summary>
		private static void BuildEventSecond(int currentSecond, ParserEvent gpsParser, Frame frame, GforceExtractType gforceExtractType, List<String> GpsList, List<byte[]> GforceList, bool isContinuousRecording, bool addStatistics, Statistics statistics)
		{
			string str = String.Empty;
			statistics.Write("- Second: " + currentSecond.ToString(), true);
			//gps line
			if (currentSecond <= GpsList.Count && GpsList[currentSecond - 1] != String.Empty)
			{
				string gpsLine = GpsList[currentSecond - 1];
				gpsParser.AddLine(gpsLine);
				statistics.Write("GPS Line: " + gpsLine, true);
			}
			else
			{
				// When there is no line for this second, the frame's own GpsLine is added instead,
				// so the parser still receives exactly one line per frame.
				gpsParser.AddLine(frame.GpsLine);
				statistics.Write("Unable to extract GPS (buffer too small)", true);
			}
			if (isContinuousRecording)
			{ 
				statistics.WriteLine();
				return;
			}
			//gforce
			if (gforceExtractType == GforceExtractType.AsGforceType)
			{
				// AsGforceType decodes the bytes into values on the frame, and AsByte stores the
				// raw buffer; any other type leaves the frame without G-force data.
				if (currentSecond <= GforceList.Count && GforceList[currentSecond - 1] != null)
				{
					string srtX = String.Empty;
					string srtY = String.Empty;
					string srtZ = String.Empty;
					byte[] gForceBuffer = GforceList[currentSecond - 1];
					int nrRecordsGforce = ExtractGforce(gForceBuffer, frame, addStatistics, out srtX, out srtY, out srtZ, out str);
					if (nrRecordsGforce != -1)
					{		
						statistics.Write("Total G-Forces: " + nrRecordsGforce.ToString(), true);
						if (addStatistics && (srtX != "" || srtY != "" || srtZ != ""))
						{
							if (srtX != "")
								statistics.Write("    - G-force X: " + srtX, true);
							if (srtY != "")
								statistics.Write("    - G-force Y: " + srtY, true);
							if (srtZ != "")
								statistics.Write("    - G-force Z: " + srtZ, true);
						}
					}
					else
					{
						statistics.Write("Unable to extract G-Forces", true);
						statistics.Write("Error: " + str, true);
					}
				}
				else
				{
					statistics.Write("Unable to extract G-Forces (bufer too small)", true);
				}
			}
			else if (gforceExtractType == GforceExtractType.AsByte)
			{
				// A null buffer inside the list also reaches ExtractGforceBuffer as null, which
				// then adds an empty entry just like a second past the end of the list.
				if (currentSecond <= GforceList.Count)
				{
					byte[] gForceBuffer = GforceList[currentSecond - 1];					
					ExtractGforceBuffer(gForceBuffer, frame);			
				}
				else
				{
					ExtractGforceBuffer(null, frame);														
				}
			}
			statistics.WriteLine();
		}		
		/// <summary>
		/// Speeds and coordinates are copied only when GetSpeed succeeds. Coordinates that are both
		/// zero are treated as absent and leave the header's values in place.
		/// </summary>
		private static void WriteGps2Header(HeaderEvent headerEvent, ParserEvent gpsParser)
		{
			double maxSpeed, avgSpeed;
			if (gpsParser.GetSpeed(out maxSpeed, out avgSpeed))
			{
				double lat, lon;
				gpsParser.GetEventCoordinates(out lat, out lon);				
				headerEvent.MaxSpeed = maxSpeed;
				headerEvent.AvgSpeed = avgSpeed;
				if (lat != 0 || lon != 0)
				{
					headerEvent.Latitude = lat;
					headerEvent.Longitude = lon;
				}
			}
		}
		/// <summary>
		/// The header's value is kept only when it lies within 1..totalSeconds. For example, with
		/// 20 seconds a header value of 25 or 0 gives 10, a value of 7 stays 7, and 0 seconds gives
		/// 1.
		/// </summary>
		private static int GetImpactSecond(int totalSeconds, int impactSecondHeader)
		{
			if (totalSeconds == 0) 
				return 1;//both gps and gforce do not exist
			if (impactSecondHeader < 1 || impactSecondHeader > totalSeconds)
				return totalSeconds / 2; //take it at the midle of the buffer
			return impactSecondHeader;
		}
		/// <summary>
		/// The block is a run of records, each one a length-prefixed GPS string followed by a
		/// length-prefixed G-force byte buffer, one pair per second. The whole block is read into
		/// memory first and then parsed by index, stopping at the block's end, at the first bad
		/// record, or after 50000 records.
		/// </summary>
		private static bool ExtractGpsGforce(System.IO.BinaryReader br, HeaderEvent headerEvent, List<String> GpsList, List<byte[]> GforceList, out string error)
		{			
			error = String.Empty;
			byte[] buffer = null;
			int gpsGforceBuffer = headerEvent.GpsGforceBuffer;
			try
			{
				buffer = new byte[gpsGforceBuffer];
				// The count returned by Read is not checked, so if the stream ends early, the
				// unread tail of the buffer stays zero-filled.
				br.Read(buffer, 0, gpsGforceBuffer);
			}
			catch (Exception exc)
			{
				error = "Unable to extract the entire GPS and G-Force buffer" + Environment.NewLine;
				error = error + "Error: " + exc.Message;
				return false;
			}			
			// The separator belongs after the whole block, so it is read before parsing starts,
			// while the stream sits at its end.
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractGps(br);
			int bufferIndex = 0;
			int secondIndex = 1;
			// G-force buffers are kept only when a list was given and the event is not a
			// continuous recording. Otherwise they are skipped, but their length must still be
			// read to reach the next GPS record.
			while (bufferIndex < gpsGforceBuffer)
			{
				string lineError = string.Empty;
				string gpsLine;
				//gps	
				if (!ExtractGps(buffer, ref bufferIndex, out gpsLine, out lineError))
				{
					error = "Unable to extract GPS buffer at second " + secondIndex.ToString() + Environment.NewLine;
					error = error + "Error: " + lineError;
					return false;
				}
				//gforce			
				if (GforceList != null && !headerEvent.IsContinuousRecording)
				{
					byte[] gforceBuffer;
					if (!ExtractGforce(buffer, ref bufferIndex, out gforceBuffer, out lineError))
					{
						error = "Unable to extract G-Force buffer at second " + secondIndex.ToString() + Environment.NewLine;
						error = error + "Error: " + lineError;
						return false;
					}
					// A second with neither a GPS line nor a G-force buffer is not added. Otherwise both
					// lists get an entry, empty or null when missing, so a list index matches its second.
					if (gpsLine != String.Empty || gforceBuffer != null)
					{
						GpsList.Add(gpsLine);
						GforceList.Add(gforceBuffer);
					}
				}
				else
				{					
					// Here empty GPS lines are dropped, so list positions no longer match second
					// numbers once a line is missing.
					if (gpsLine != String.Empty)
						GpsList.Add(gpsLine);
					if (!SkipGforce(buffer, ref bufferIndex, out lineError))
					{
						error = "Unable to extract G-Force buffer at second " + secondIndex.ToString() + Environment.NewLine;
						error = error + "Error: " + lineError;
						return false;
					}
				}								
				++secondIndex;				
				// The 50000-record cap bounds the loop.
				if (secondIndex > 50000) break;
			}			
			return true;
		}
		private static bool ExtractGpsGforce(System.IO.BinaryReader br, HeaderEvent headerEvent, List<String> GpsList, out string error)
		{
			return ExtractGpsGforce(br, headerEvent, GpsList, null, out error);
		}
		private static bool ExtractGpsGforce(System.IO.BinaryReader br, HeaderEvent headerEvent, List<String> GpsList)
		{
			string error;
			return ExtractGpsGforce(br, headerEvent, GpsList, out error);
		}
		private static bool SkipGpsGforce(System.IO.BinaryReader br, HeaderEvent headerEvent, out string error)
		{
			bool ret = true;
			int gpsGforceBuffer = headerEvent.GpsGforceBuffer;			
			error = string.Empty;
			try
			{
				//gpsGforce
				long pos = br.BaseStream.Position + gpsGforceBuffer;
				// The seek target is relative to the current position, so the stream must be
				// positioned right after the header.
				br.BaseStream.Seek(pos, SeekOrigin.Begin);
			}
			catch (Exception exc)
			{
				ret = false;
				error = "Unable to skip the gps - gforce buffer" + Environment.NewLine;
				error = error + "Buffer length: " + gpsGforceBuffer + Environment.NewLine;
				error = error + "Error: " + exc.Message;
			}	
			// The separator is read even when the seek failed.
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractGps(br);
			return ret;
		}		
		private static bool ExtractGps(byte[] buffer, ref int bufferIndex, out string gpsLine, out string error)
		{
			gpsLine = string.Empty;
			int gpsLength = 0;
			if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gpsLength, out error))
				return false;
			// Lengths from 0 through 2400 are accepted; 0 is valid and yields an empty line
			// without reading any text.
			if (gpsLength < 0 || gpsLength > 2400)
			{
				error = "Invalid buffer length (" + gpsLength.ToString() + ")";
				return false;
			}
			if (gpsLength > 0)
			{
				if (!ExtractorUtil.ExtractString(buffer, gpsLength, ref bufferIndex, ref gpsLine, out error))
					return false;
				gpsLine = FixGps(gpsLine);
			}
			return true;
		}
		private static string FixGps(string gpsLine)
		{
			string s = string.Empty;
			// NUL characters are removed, and at most two characters after the first '*' are kept.
			// For example, "$GP...*4A\r\n" becomes "$GP...*4A". Any further '*' parts are dropped,
			// and a line without '*' is returned as is.
			String[] ss = gpsLine.Replace("\0", "").Split('*');
			if (ss.Length == 1)
				s = ss[0];
			else
			{
				string checkSum = String.Empty;
				if (ss[1].Length > 2)
					checkSum = ss[1][0].ToString() + ss[1][1].ToString();
				else
					checkSum = ss[1];
				s = ss[0] + "*" + checkSum;
			}
			return s;
		}
		private static bool ExtractGforce(byte[] buffer, ref int bufferIndex, out byte[] gforceBuffer, out string error)
		{
			gforceBuffer = null;
			int gforceLength = 0;
			if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gforceLength, out error))
				return false;
			if (gforceLength < 0 || gforceLength > 2400)
			{
				error = "Invalid buffer length (" + gforceLength.ToString() + ")";
				return false;
			}
			bool ret = true;
			if (gforceLength > 0)
			{
				try
				{
					gforceBuffer = new byte[gforceLength];
					// If the declared length runs past the block's end, Array.Copy throws and
					// false is returned, although bufferIndex is still advanced below.
					Array.Copy(buffer, bufferIndex, gforceBuffer, 0, gforceLength);
				}
				catch (Exception exc)
				{
					error = exc.Message;
					ret = false;
				}
				// The index moves past the buffer even on failure; callers stop at the first
				// false, so it is not used afterwards.
				bufferIndex += gforceLength;
			}
			return ret;
		}
		private static bool SkipGforce(byte[] buffer, ref int bufferIndex, out string error)
		{
			int gforceLength = 0;
			if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gforceLength, out error))
				return false;
			if (gforceLength < 0 || gforceLength > 2400)
			{
				error = "Invalid buffer length (" + gforceLength.ToString() + ")";
				return false;
			}
			bufferIndex += gforceLength;
			return true;
		}		
		/// <summary>
		/// Decodes the buffer as triplets of bytes in the order z, x, y, with 1 subtracted from z.
		/// They are passed to AddGforces as (y, x, z) and logged with y as X and x as Y. The return
		/// value is the byte length, not the triplet count: a 75-byte buffer adds 25 triplets and
		/// returns 75. A length that is not a multiple of 3 makes indexing throw and gives -1, but
		/// the complete triplets before it are already on the frame.
		/// </summary>
		private static int ExtractGforce(byte[] gforceBuffer, Frame currentFrame, bool addStatistics, out string gforceListX, out string gforceListY, out string gforceListZ, out string error)
		{
			error = String.Empty;
			gforceListX = string.Empty;
			gforceListY = string.Empty;
			gforceListZ = string.Empty;
			StringBuilder strbldgforceListX = new StringBuilder();
			StringBuilder strbldgforceListY = new StringBuilder();
			StringBuilder strbldgforceListZ = new StringBuilder();			
			try
			{
				int length = gforceBuffer.Length;
				int i = 0;
				while (i < length)
				{
					double z = ConvertGforce(gforceBuffer[i]) - 1;
					i++;
					double x = ConvertGforce(gforceBuffer[i]);
					i++;
					double y = ConvertGforce(gforceBuffer[i]);
					i++;
					currentFrame.AddGforces(y, x, z);
					if (addStatistics)
					{
						// After the first triplet i is 3, so a comma goes before every later
						// value.
						if (i > 3)
						{
							strbldgforceListX.Append(",");
							strbldgforceListY.Append(",");
							strbldgforceListZ.Append(",");
						}
						strbldgforceListX.Append(y.ToString(System.Globalization.CultureInfo.InvariantCulture));
						strbldgforceListY.Append(x.ToString(System.Globalization.CultureInfo.InvariantCulture));
						strbldgforceListZ.Append(z.ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
				}
				if (addStatistics)
				{
					gforceListX = strbldgforceListX.ToString();
					gforceListY = strbldgforceListY.ToString();
					gforceListZ = strbldgforceListZ.ToString();
				}
				return length;
			}
			catch(Exception exc)
			{
				error = exc.Message;
				return -1;	
			}			
		}
		/// <summary>
		/// The raw buffer is stored with a 2-byte length prefix from BitConverter, in machine byte
		/// order; accepted lengths of at most 2400 fit in a ushort. A null buffer adds an empty
		/// entry and returns false, and callers ignore the result.
		/// </summary>
		private static bool ExtractGforceBuffer(byte[] gforceBuffer, Frame currentFrame)
		{
			bool ret = true;
			if (gforceBuffer != null)
			{
				try
				{
					byte[] len = BitConverter.GetBytes((ushort)gforceBuffer.Length);
					currentFrame.AddGforceBuffer(len, gforceBuffer);
				}
				catch
				{
					ret = false;
				}
			}
			else
			{
				currentFrame.AddGforceBufferEmpty();
				ret = false;
			}
			return ret;
		}
		private static double ConvertGforce(byte sntValue)
		{
			Int16 wholeValue = sntValue;
			double doubleValue = wholeValue;
			if (sntValue > 127)
			{
				byte complement;
				// Bytes above 127 are read as two's complement negatives, then every value is
				// divided by 32. For example, 64 gives 2.0, 224 gives a complement of 32 and so
				// -1.0, and 128 gives a complement of 128 and so -4.0.
				complement = (byte)(~sntValue + 1);
				wholeValue = complement;
				doubleValue = -1 * wholeValue;
			}
			double doubleRet = doubleValue / 32;
			return doubleRet;
		}
		/// <summary>
		/// Writes the outside movie and then, if the inside camera is enabled, the inside movie.
		/// Only a non-end-of-stream failure of the first movie returns false; a failed inside movie
		/// only clears its path. Reaching the end of the stream stops further reading, and the
		/// method still returns true.
		/// </summary>
		private static bool ExtractMovies(System.IO.BinaryReader br, HeaderEvent headerEvent, out bool eof, out string error)
		{
			long movieLength;
			//extract movies
			bool ret = ExtractMovie(br, headerEvent.H264Path_Outside, out movieLength, out error, out eof);
			// On an end-of-stream failure the outside path is kept and processing continues,
			// though the inside movie is then not read.
			if (!ret && !eof)
			{
				headerEvent.H264Path_Outside = String.Empty;
				return false;
			}			
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractVideo0(br);
			if (headerEvent.InsideCameraEnabled && !eof)
			{
				ret = ExtractMovie(br, headerEvent.H264Path_Inside, out movieLength, out error, out eof);
				if (!ret && !eof)
				{
					headerEvent.H264Path_Inside = String.Empty;
				}
				if (headerEvent.HasSeparators && !eof)
					headerEvent.Separators.ExtractVideo1(br);
			}
			else
			{
				// Clearing the inside path when there is no second movie tells later code that no
				// inside file exists.
				headerEvent.H264Path_Inside = String.Empty;
			}
			return true;
		}
		/// <summary>
		/// Works like the overload above but writes progress and buffer lengths to statistics. The
		/// first movie's error text is not logged here, because the caller writes it when false is
		/// returned.
		/// </summary>
		private static bool ExtractMovies(System.IO.BinaryReader br, HeaderEvent headerEvent, Statistics statistics, out bool eof, out string error)
		{
			//extract movie
			statistics.Write("- Extracting H 264 file 1: ", false);
			long movieLength;
			bool correct = ExtractMovie(br, headerEvent.H264Path_Outside, out movieLength, out error, out eof);
			if (correct)
				statistics.Write("OK (buffer length = " + movieLength.ToString() + ")", true);
			else
			{
				statistics.Write("NOT OK", true);
				if (!eof)
				{
					headerEvent.H264Path_Outside = String.Empty;
					return false;
				}
			}
			statistics.Write("H 264 file 1: " + headerEvent.H264Path_Outside, true);
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractVideo0(br);
			if (headerEvent.InsideCameraEnabled && !eof)
			{
				statistics.Write("- Extracting H 264 file 2: ", false);
				correct = ExtractMovie(br, headerEvent.H264Path_Inside, out movieLength, out error, out eof);
				if (correct)
					statistics.Write("OK (buffer length = " + movieLength.ToString() + ")", true);
				else
				{
					statistics.Write("NOT OK", true);
					statistics.Write(error, true);
					if (!eof)
					{
						headerEvent.H264Path_Inside = String.Empty;
					}
				}
				if (headerEvent.H264Path_Inside != "")
					statistics.Write("H 264 file 2: " + headerEvent.H264Path_Inside, true);
				if (headerEvent.HasSeparators)
					headerEvent.Separators.ExtractVideo1(br);
			}
			else
			{
				headerEvent.H264Path_Inside = String.Empty;
			}
			return true;
		}		
		private static bool ExtractMovie(System.IO.BinaryReader br, string path, out long movieLength, out string error, out bool eof)
		{			
			error = String.Empty;
			eof = false;
			movieLength = 0;
			try
			{
				// An 8-byte length precedes each movie, and values of zero or less are rejected
				// before any file is created.
				movieLength = br.ReadInt64();
				if (movieLength <= 0)
				{
					throw new Exception("Invalid buffer length (" + movieLength.ToString() + ")");
				}
			}
			catch (Exception exc)
			{
				error = "Unable to extract the movie" + Environment.NewLine;
				error = error + "Error: " + exc.Message;
				return false;
			}			
			bool retVal = true;			
			long length = movieLength;
			BinaryWriter bwMovie = null;
			try
			{
				// FileMode.Create truncates an existing file, so a copy that fails part-way leaves
				// a partial file at path.
				bwMovie = new BinaryWriter(File.Open(path, FileMode.Create));
				
				int bufferLength = 4096;
				byte[] buffer = new byte[bufferLength];
				int read = 0;
				while(length > 0)
				{
					if (length >= bufferLength)
						read = bufferLength;
					else
						read = (int)length;	
					// Copying goes in 4096-byte chunks. For example, a length of 10000 reads 4096,
					// 4096 and then 1808 bytes.
					read = br.Read(buffer, 0, read);
					if (read > 0)
					{
						bwMovie.Write(buffer, 0, read);
					}
					else
					{
						// A zero-byte read at the stream's end marks eof and fails. A zero-byte
						// read elsewhere ends the loop with success and a shorter file.
						if (br.BaseStream.Position == br.BaseStream.Length)
						{
							eof = true;
							throw new Exception("Invalid buffer length (" + movieLength.ToString() + ") - EOF occured");
						}
						else
							break;
					}
					length -= read;
				}
			}
			catch(Exception exc)
			{
				error = "Unable to extract the movie" + Environment.NewLine;
				error = error + "Error: " + exc.Message;
				retVal = false;
			}
			if (bwMovie != null)
				bwMovie.Close();
			return retVal;
		}							
		/// <summary>
		/// Reads one thumbnail, or two when the inside camera is enabled, each decoded at imgSize.
		/// Each record carries its own camera number, and only the first record's number decides
		/// the final order.
		/// </summary>
		private static bool ExtractThumbnails(System.IO.BinaryReader br, HeaderEvent headerEvent, Size imgSize, out Image imgCameraOutside, out Image imgCameraInside, out string error)
		{
			imgCameraOutside = null;
			imgCameraInside = null;
			error = string.Empty;
			bool bInside = headerEvent.InsideCameraEnabled;			
			int nrCamera;
			if (!bInside)
			{
				//event first time
				if (!ExtractThumbnail(br, imgSize, out nrCamera, out imgCameraOutside, out error))
				{
					if (imgCameraOutside != null)
					{
						imgCameraOutside.Dispose();
						imgCameraOutside = null;
					}					
					return false;
				}
				if (headerEvent.HasSeparators)
					headerEvent.Separators.ExtractThumbnail(br);
				return true;
			}
			int nrCameraOutside; 
			if (!ExtractThumbnail(br, imgSize, out nrCameraOutside, out imgCameraOutside, out error))
			{
				if (imgCameraOutside != null)
				{
					imgCameraOutside.Dispose();
					imgCameraOutside = null;
					return false;
				}
			}			
			int nrCameraInside;
			if (!ExtractThumbnail(br, imgSize, out nrCameraInside, out imgCameraInside, out error))
			{
				if (imgCameraInside != null)
				{
					imgCameraInside.Dispose();
					imgCameraInside = null;
				}
				if (imgCameraOutside != null)
				{
					imgCameraOutside.Dispose();
					imgCameraOutside = null;
					return false;
				}
			}
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractThumbnail(br);
			//set the imgCamera0 (as inside camera) if img nr 1 is the first
			if (nrCameraOutside != 0)
			{
				// When the first record is tagged 1, the two images swap, so imgCameraOutside ends
				// up holding the second record's image.
				Image img = imgCameraInside;						
				imgCameraInside = imgCameraOutside;
				imgCameraOutside = img;
			}
			return true;
		}
		/// <summary>
		/// A record is a camera number, which must be 0 or 1, then a byte length from 1 through
		/// 999999, then that many image bytes.
		/// </summary>
		private static bool ExtractThumbnail(System.IO.BinaryReader br, Size imgSize, out int nrCamera, out Image imgCamera, out string error)
		{		
			imgCamera = null;		
			nrCamera = 1;
			error = string.Empty;
			byte[] thumbnail = null;			
			int thumbnailLength;						
			try
			{				
				//nrCamera
				nrCamera = br.ReadInt32();
				if (nrCamera != 0 && nrCamera != 1)
				{
					throw new Exception("Invalid camera number (" + nrCamera.ToString() + ")");
				}
				//thumbnailLength
				thumbnailLength = br.ReadInt32();
				// The length check runs before the array is allocated, so a corrupt value cannot
				// request a huge buffer.
				if (thumbnailLength <= 0 || thumbnailLength >= 1000000)
				{
					throw new Exception("Invalid buffer length (" + thumbnailLength.ToString() + ")");
				}
				//thumbnail
				thumbnail = new byte[thumbnailLength];
				// The count returned by Read is not checked; on a short read the rest of the array
				// stays zero before decoding.
				br.Read(thumbnail, 0, thumbnailLength);
			}			
			catch (Exception exc)
			{				
				error = "Unable to extract the thumbnail" + Environment.NewLine;
				error = error + "Error: " + exc.Message;
				return false;
			}
			if (thumbnail == null)
				return false;
			// Decoding and resizing are left to FrameX1.GetBufferImage; this method returns true
			// even if that yields null.
			imgCamera = FrameX1.GetBufferImage(thumbnail, imgSize);
			return true;
		}				
		private static bool SkipThumbnails(System.IO.BinaryReader br, HeaderEvent headerEvent, out string error)
		{
			bool bInside = headerEvent.InsideCameraEnabled;
			int thumbnailLength;
			if (!SkipThumbnail(br, out thumbnailLength, out error))
				return false;
			// The second record is skipped only when the inside camera is enabled, matching how
			// many thumbnails ExtractThumbnails reads.
			if (bInside && !SkipThumbnail(br, out thumbnailLength, out error))
				return false;
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractThumbnail(br);
			return true;
		}
		private static bool SkipThumbnails(System.IO.BinaryReader br, HeaderEvent headerEvent, Statistics statistics, out string error)
		{
			statistics.Write("- Skipping thumbnail image 1: ", false);
			int thumbnailLength;
			if (SkipThumbnail(br, out thumbnailLength, out error))
				statistics.Write("OK (buffer length = " + thumbnailLength.ToString() + ")", true);
			else
			{
				statistics.Write("NOT OK", true);
				return false;
			}
			bool bInside = headerEvent.InsideCameraEnabled;
			if (bInside)
			{
				statistics.Write("- Skipping thumbnail image 2: ", false);
				if (SkipThumbnail(br, out thumbnailLength, out error))
					statistics.Write("OK (buffer length = " + thumbnailLength.ToString() + ")", true);
				else
				{
					statistics.Write("NOT OK", true);
					return false;
				}
			}
			if (headerEvent.HasSeparators)
				headerEvent.Separators.ExtractThumbnail(br);
			return true;
		}	
		/// <summary>
		/// Reads the camera number and length without range checks and seeks forward only for a
		/// positive length, so a zero or negative length leaves the stream right after the two
		/// integers.
		/// </summary>
		private static bool SkipThumbnail(System.IO.BinaryReader br, out int thumbnailLength, out string error)
		{
			bool ret = true;
			error = string.Empty;
			thumbnailLength = -1;
			int nrCamera = -1;
			try
			{
				nrCamera = br.ReadInt32();
				thumbnailLength = br.ReadInt32();
				if (thumbnailLength > 0)
				{
					long pos = br.BaseStream.Position + thumbnailLength;
					br.BaseStream.Seek(pos, SeekOrigin.Begin);
				}
			}
			catch (Exception exc)
			{				
				ret = false;
				error = "Unable to skip the thumbnail" + Environment.NewLine;
				error = error + "Nr camera: " + nrCamera.ToString() + Environment.NewLine;
				error = error + "Buffer length: " + thumbnailLength.ToString() + Environment.NewLine;
				error = error + "Error: " + exc.Message;
				ret = false;
			}
			return ret;
		}
		private static bool SkipThumbnail(System.IO.BinaryReader br)
		{
			int thumbnailLength;
			string error;
			return SkipThumbnail(br, out thumbnailLength, out error);
		}		
		#endregion
	}
}
