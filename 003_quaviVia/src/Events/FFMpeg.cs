/*
 * Runs the ffmpeg executable whose path is read from the path settings. When the progress wrapper
 * has a handler, it reads ffmpeg's standard error line by line and turns each line into a progress
 * step plus a status message. Otherwise it just waits for the process to exit. Success means only
 * that the process started and exited, since the exit code is never checked. It also escapes text
 * for ffmpeg's drawtext filter.
 */
using quaviVia.Settings;
using System;
using System.Diagnostics;

namespace quaviVia.Extract.Events
{
    class FFMpeg
    {
        public delegate void DataReceivedEventHandler(string data);

        public static bool RunFFMpeg(string cmdLine, out string error)
        {
            string ffmpegPath = PathSettingsExt.GetSettings(PathSettings.FFMpegPath);
            return RunFFMpeg(ffmpegPath, cmdLine, out error);
        }

        /// <summary>
        /// Progress rises by one per stderr line from minProgress and stops at maxProgress. With 10
        /// and 12, the lines report 11, 12, 12 and so on. Each line is also sent as status text at
        /// that value.
        /// </summary>
        public static bool RunFFMpeg(string cmdLine, ExtractorProgress progress, int minProgress, int maxProgress, out string error)
        {
            if (progress.runProgress)
            {
                int currentProgress = minProgress;

                DataReceivedEventHandler OnDataReceived = delegate(string data)
                {
                    if (currentProgress < maxProgress)
                    {
                        currentProgress++;
                        // This first call stores the new value and sends an empty status; the next
                        // call sends the line under that value.
                        progress.WriteProgress(currentProgress, "");
                    }

                    progress.WriteProgress(data);
                };

                return RunFFMpeg(cmdLine, OnDataReceived, out error);
            }

            return RunFFMpeg(cmdLine, out error);
        }

        private static bool RunFFMpeg(string cmdLine, DataReceivedEventHandler OnDataReceived, out string error)
        {
            string ffmpegPath = PathSettingsExt.GetSettings(PathSettings.FFMpegPath);
            return RunFFMpegAndRedirectOutput(ffmpegPath, cmdLine, OnDataReceived, out error);
        }

        private static bool RunFFMpeg(string ffMpegPath, string cmdLine, out string error)
        {
            error = string.Empty;

            Process proc = new Process();
            proc.StartInfo.FileName = ffMpegPath;
            proc.StartInfo.Arguments = cmdLine;
            proc.StartInfo.UseShellExecute = false; 

            bool result = true;

            try
            {
                proc.Start();
                // Only an exception from starting or waiting yields false, with the exception
                // message as error.
                proc.WaitForExit();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                proc.Close();
            }

            return result;
        }

        private static bool RunFFMpegAndRedirectOutput(string ffMpegPath, string cmdLine, DataReceivedEventHandler OnDataReceived, out string error)
        {
            error = string.Empty;

            Process process = new Process();

            process.StartInfo = new ProcessStartInfo(ffMpegPath, cmdLine)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };

            process.EnableRaisingEvents = true;

            process.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(delegate(object sender, DataReceivedEventArgs e)
            {
                OnDataReceived(e.Data);
            });

            bool result = true;

            try
            {
                process.Start();
                // Asynchronous reading must begin after Start. It makes ErrorDataReceived fire per
                // line while WaitForExit blocks this thread.
                process.BeginErrorReadLine();
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                process.Close();
            }

            return result;
        }

        /// <summary>
        /// Backslashes are doubled before colons are escaped, so the backslash added for each colon
        /// is not doubled again. For example, C:\a becomes C\:\\a.
        /// </summary>
        public static string DrawTextFilterFormat(string input)
        {
            string temp = input.Replace("\\", "\\\\");
            temp = temp.Replace(":", "\\:");

            return temp;
        }
    }
}
