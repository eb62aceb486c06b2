/*
 * Drives external command-line tools for AVI files and forwards D4 event conversion to
 * Events.ExtractConvertD4. The duration path runs the ffmpeg executable with "-i", reads the
 * "Duration: HH:MM:SS" text from its error stream and can turn that text into seconds.
 * SplitAviFile cuts a clip in two mencoder passes through a temporary file. Progress is parsed
 * from the tool's output lines and reported as 0–50 for the first pass and 50–100 for the second.
 * Every public method reports failure through its bool result and does not throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace quaviVia.Extract
{
    public static class ExtractAvi
    {
        /// <summary>
        /// Receives split progress as a percentage from 0 to 100; it may be called from the threads
        /// that read the process output.
        /// </summary>
        public delegate void OnSplitAviFileHandler(int percent);

        public static bool ExtractAndConvertD4(string eventPath, string outputEventPath, int imageWidth, int imageHeight, out string error)
        {
            return Events.ExtractConvertD4.ExtractAndConvert(eventPath, outputEventPath, imageWidth, imageHeight, out error);
        }

        /// <summary>
        /// Only the error stream is redirected because the duration report is read from there.
        /// </summary>
        public static bool ExtractDurationAviFile(string ffMpegPath, string aviPath, out string duration)
        {
            Process process = new Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.ErrorDialog = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.FileName = ffMpegPath;
            process.StartInfo.Arguments = "-i \"" + aviPath + "\"";
            bool result;
            try
            {
                process.Start();
                StreamReader standardError = process.StandardError;
                // Waits at most 2000 ms. ReadToEnd then returns what the stream holds until it
                // closes.
                process.WaitForExit(2000);
                string text = standardError.ReadToEnd();
                int num = text.IndexOf("Duration: ");
                if (num == -1)
                {
                    throw new FormatException();
                }
                // Takes the 8 characters after the marker; "Duration: 00:01:23.45," gives
                // "00:01:23". A missing marker throws FormatException and a short text throws in
                // Substring, and both lead to false with an empty duration.
                duration = text.Substring(num + "Duration: ".Length, "00:00:00".Length);
                standardError.Close();
                result = true;
            }
            catch
            {
                duration = string.Empty;
                result = false;
            }
            // Closing is guarded separately so that a failure here leaves the result already
            // decided.
            try
            {
                process.Close();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Chains the string overload with GetSecondsFromDuration; seconds stays 0 if either step
        /// fails.
        /// </summary>
        public static bool ExtractDurationAviFile(string ffMpegPath, string aviPath, out int seconds)
        {
            seconds = 0;
            string text;
            bool result = ExtractAvi.ExtractDurationAviFile(ffMpegPath, aviPath, out text);
            if (result)
            {
                result = ExtractAvi.GetSecondsFromDuration(text, out seconds);
            }
            return result;
        }

        public static bool ExtractDurationAviFile(string ffMpegPath, string aviPath, out string duration, out int seconds)
        {
            seconds = 0;
            bool result = ExtractAvi.ExtractDurationAviFile(ffMpegPath, aviPath, out duration);
            if (result)
            {
                result = ExtractAvi.GetSecondsFromDuration(duration, out seconds);
            }
            return result;
        }

        /// <summary>
        /// Turns "HH:MM:SS" into seconds; "00:01:23" gives 0*3600 + 1*60 + 23 = 83. Fewer than
        /// three fields or a non-numeric field is caught and returns false.
        /// </summary>
        private static bool GetSecondsFromDuration(string duration, out int seconds)
        {
            seconds = 0;
            bool result;
            try
            {
                string[] array = duration.Split(new char[] { ':' });
                int num = Convert.ToInt32(array[0]);
                int num2 = Convert.ToInt32(array[1]);
                int num3 = Convert.ToInt32(array[2]);
                seconds = num * 3600 + num2 * 60 + num3;
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Keeps the span from startSecond to endSecond. With startSecond 10 and endSecond 30, pass
        /// one keeps 0–30 s in a temporary file and pass two drops the first 10 s of that file,
        /// leaving 10–30 s.
        /// </summary>
        public static bool SplitAviFile(string mencoderPath, string aviPath, string splitAviFolder, string splitAviName, int startSecond, int endSecond, ExtractAvi.OnSplitAviFileHandler OnSplitAviFile)
        {
            bool result;
            if (!Directory.Exists(splitAviFolder))
            {
                try
                {
                    Directory.CreateDirectory(splitAviFolder);
                }
                catch
                {
                    result = false;
                    return result;
                }
            }
            // The folder and the name are joined without a separator, so splitAviFolder must
            // already end with one. The GUID keeps the temporary name from clashing with existing
            // files.
            string text = splitAviFolder + Guid.NewGuid().ToString();
            bool flag = !ExtractAvi.SplitFile(mencoderPath, aviPath, text, endSecond, OnSplitAviFile, true);
            if (flag)
            {
                result = false;
            }
            else
            {
                // SplitFile succeeds whenever the process ran, so a produced file is the only sign
                // that the pass actually worked.
                bool flag2 = !File.Exists(text);
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    string text2 = splitAviFolder + splitAviName;
                    // Pass two reads the temporary file rather than the source. The temporary file
                    // is deleted on every exit after this point, and errors while deleting are
                    // ignored.
                    bool flag3 = !ExtractAvi.SplitFile(mencoderPath, text, text2, startSecond, OnSplitAviFile, false);
                    if (flag3)
                    {
                        bool flag4 = File.Exists(text);
                        if (flag4)
                        {
                            try
                            {
                                File.Delete(text);
                            }
                            catch
                            {
                            }
                        }
                        result = false;
                    }
                    else
                    {
                        bool flag5 = !File.Exists(text2);
                        if (flag5)
                        {
                            bool flag6 = File.Exists(text);
                            if (flag6)
                            {
                                try
                                {
                                    File.Delete(text);
                                }
                                catch
                                {
                                }
                            }
                            result = false;
                        }
                        else
                        {
                            bool flag7 = File.Exists(text);
                            if (flag7)
                            {
                                try
                                {
                                    File.Delete(text);
                                }
                                catch
                                {
                                }
                            }
                            // Reports completion, because the parsed progress may never reach
                            // exactly 100.
                            bool flag8 = OnSplitAviFile != null;
                            if (flag8)
                            {
                                OnSplitAviFile.Invoke(100);
                            }
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs one mencoder pass that copies the streams without re-encoding. With fromEnd true it
        /// stops at the given second (-endpos); otherwise it skips that many seconds (-ss). Returns
        /// true once the process has exited, whatever its exit code.
        /// </summary>
        private static bool SplitFile(string mencoderPath, string aviPath, string outputPath, int startEndSecond, ExtractAvi.OnSplitAviFileHandler OnSplitAviFile, bool fromEnd)
        {
            Process process = new Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.ErrorDialog = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.FileName = mencoderPath;
            if (fromEnd)
            {
                process.StartInfo.Arguments = "-endpos " + startEndSecond.ToString() + " -ovc copy -oac copy ";
            }
            else
            {
                process.StartInfo.Arguments = "-ss " + startEndSecond.ToString() + " -ovc copy -oac copy ";
            }
            ProcessStartInfo startInfo = process.StartInfo;
            startInfo.Arguments = startInfo.Arguments + "\"" + aviPath + "\" -o ";
            startInfo.Arguments = startInfo.Arguments + "\"" + outputPath + "\"";
            // Progress lines can arrive on either stream, so both handlers parse them in the same
            // way.
            process.ErrorDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                bool flag = !string.IsNullOrEmpty(e.Data);
                if (flag)
                {
                    int percent;
                    bool percentFromSplitFileString = ExtractAvi.GetPercentFromSplitFileString(e.Data, out percent);
                    if (percentFromSplitFileString)
                    {
                        int percent2;
                        if (fromEnd)
                        {
                            // Maps pass progress into the overall range: 60% in pass one reports
                            // 30, and 60% in pass two reports 80.
                            percent2 = Math.Min(percent / 2, 50);
                        }
                        else
                        {
                            percent2 = Math.Min(50 + percent / 2, 100);
                        }
                        bool flag2 = OnSplitAviFile != null;
                        if (flag2)
                        {
                            OnSplitAviFile(percent2);
                        }
                    }
                }
            };
            process.OutputDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                bool flag = !string.IsNullOrEmpty(e.Data);
                if (flag)
                {
                    int percent;
                    bool percentFromSplitFileString = ExtractAvi.GetPercentFromSplitFileString(e.Data, out percent);
                    if (percentFromSplitFileString)
                    {
                        int percent2;
                        if (fromEnd)
                        {
                            percent2 = Math.Min(percent / 2, 50);
                        }
                        else
                        {
                            percent2 = Math.Min(50 + percent / 2, 100);
                        }
                        bool flag2 = OnSplitAviFile != null;
                        if (flag2)
                        {
                            OnSplitAviFile(percent2);
                        }
                    }
                }
            };
            bool result;
            try
            {
                process.Start();
                // Reading both streams asynchronously before WaitForExit keeps the process from
                // stalling on full output buffers.
                process.BeginErrorReadLine();
                process.BeginOutputReadLine();
                process.WaitForExit();
                process.Close();
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads the number between the first '(' and the first '%'; "Pos: 12.3s 300f (25%)" gives
        /// 25. Returns false when either character is missing, when '%' comes first, or when the
        /// text between them is not an integer.
        /// </summary>
        private static bool GetPercentFromSplitFileString(string logFile, out int percent)
        {
            percent = 0;
            int num = logFile.IndexOf('(');
            bool result;
            if (num == -1)
            {
                result = false;
            }
            else
            {
                int num2 = logFile.IndexOf('%');
                if (num2 == -1 || num2 < num)
                {
                    result = false;
                }
                else
                {
                    try
                    {
                        string value = logFile.Substring(num + 1, num2 - num - 1);
                        percent = Convert.ToInt32(value);
                        result = true;
                    }
                    catch
                    {
                        result = false;
                    }
                }
            }
            return result;
        }
    }
}
