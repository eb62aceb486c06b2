using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Extract.Events;
using quaviVia.Player.Notes;
using quaviVia.Settings;

namespace quaviVia.ExportMovie
{
    /// <summary>
    /// Exports an event (eventPath) to one video file: the player's extractor writes the event's
    /// movies (X2, X3) or frames and sound (X1) to the temp folder, and ffmpeg puts the cameras
    /// side by side, draws each of PlayerNotes over its second and adds the sound when asked.
    /// Closes with DialogResult.OK once the video is written.
    /// </summary>
    public partial class FormExport : XtraForm
    {
        public string eventPath { get; set; }
        public List<PlayerNote> PlayerNotes { get; set; }

        public FormExport()
        {
            InitializeComponent();
            checkEdit_Audio.Checked = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (string.IsNullOrEmpty(eventPath))
            {
                return;
            }
            labelControl_Event.Text = "Event: " + Path.GetFileName(eventPath);
            textEdit_Target.Text = Path.Combine(Path.GetDirectoryName(eventPath), Path.GetFileNameWithoutExtension(eventPath) + ".mp4");
        }

        private void simpleButton_Browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "MP4 video (*.mp4)|*.mp4|AVI video (*.avi)|*.avi";
                dialog.OverwritePrompt = true;
                string target = textEdit_Target.Text.Trim();
                if (target != string.Empty)
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(target);
                    dialog.FileName = Path.GetFileName(target);
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textEdit_Target.Text = dialog.FileName;
                }
            }
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            string target = textEdit_Target.Text.Trim();
            if (target == string.Empty)
            {
                labelControl_Status.Text = "Choose where to save the video.";
                return;
            }

            labelControl_Status.Text = string.Empty;
            string error;
            bool result;
            WaitDialog.Show("Exporting the event...");
            try
            {
                result = Export(eventPath, target, checkEdit_Audio.Checked, PlayerNotes, out error);
            }
            finally
            {
                WaitDialog.Hide();
            }

            if (result)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelControl_Status.Text = "Export failed: " + error;
            }
        }

        private static bool Export(string eventPath, string target, bool addAudio, List<PlayerNote> notes, out string error)
        {
            HeaderEvent headerEvent = new HeaderEvent();
            List<FrameX1> framesX1 = new List<FrameX1>();
            string workFolder = Path.Combine(Path.GetTempPath(), "quaviVia", "export_" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(workFolder);
                Statistics statistics;
                if (!ExtractEvent.ExtractToPlayFast(eventPath, headerEvent, framesX1, new List<Frame>(), GforceExtractType.AsGforceType, false, out statistics))
                {
                    error = "the event could not be read.";
                    return false;
                }

                StringBuilder cmdLine = new StringBuilder();
                StringBuilder filter = new StringBuilder();
                string audio = null;
                if (headerEvent.IsX1Event)
                {
                    // The pictures are already composed side by side (camera 1, then camera 0); fps
                    // gives them the constant rate that AVI needs.
                    cmdLine.Append(" -f concat -safe 0 -i \"" + WriteFramesX1(framesX1, headerEvent, workFolder) + "\"");
                    filter.Append("[0:v]fps=25");
                    if (addAudio && headerEvent.SoundEnabled && File.Exists(headerEvent.AudioPathX1))
                    {
                        cmdLine.Append(" -i \"" + headerEvent.AudioPathX1 + "\"");
                        audio = "1:a";
                    }
                }
                else
                {
                    if (!headerEvent.H264Path_Outside_OK)
                    {
                        error = "the event holds no movie.";
                        return false;
                    }
                    cmdLine.Append(" -i \"" + headerEvent.H264Path_Outside + "\"");
                    if (headerEvent.InsideCameraEnabled && headerEvent.H264Path_Inside_OK)
                    {
                        // The inside camera is scaled to the outside camera's size and put on its right.
                        cmdLine.Append(" -i \"" + headerEvent.H264Path_Inside + "\"");
                        filter.Append("[1:v][0:v]scale2ref[inside][outside];[outside][inside]hstack");
                    }
                    else
                    {
                        filter.Append("[0:v]null");
                    }
                    // The sound travels in the outside movie.
                    if (addAudio)
                    {
                        audio = "0:a?";
                    }
                }

                int note = 0;
                foreach (PlayerNote playerNote in notes ?? new List<PlayerNote>())
                {
                    if (string.IsNullOrEmpty(playerNote.Text))
                    {
                        continue;
                    }
                    // The text goes through a file, so no character of the note needs escaping. The
                    // player counts seconds from 1: a note on second 2 shows from 1 s to 2 s.
                    string textPath = Path.Combine(workFolder, "note" + (note++).ToString() + ".txt");
                    File.WriteAllText(textPath, playerNote.Text);
                    filter.Append(",drawtext=expansion=none:textfile='" + FFMpeg.DrawTextFilterFormat(textPath) + "'" +
                        ":fontcolor=white:fontsize=24:box=1:boxcolor=black@0.5:x=10:y=h-th-10" +
                        ":enable='between(t," + (playerNote.Second - 1).ToString(CultureInfo.InvariantCulture) + "," +
                        playerNote.Second.ToString(CultureInfo.InvariantCulture) + ")'");
                }
                // H.264 needs even sizes.
                filter.Append(",scale=trunc(iw/2)*2:trunc(ih/2)*2[video]");

                cmdLine.Append(" -filter_complex \"" + filter + "\" -map \"[video]\"");
                cmdLine.Append(audio != null ? " -map " + audio : " -an");
                cmdLine.Append(" -c:v libx264 -pix_fmt yuv420p -y \"" + target + "\"");

                // ffmpeg's exit code is not read, so an older file at the target must not pass for
                // the export.
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                if (!FFMpeg.RunFFMpeg(cmdLine.ToString(), out error))
                {
                    return false;
                }
                if (!File.Exists(target) || new FileInfo(target).Length == 0)
                {
                    try
                    {
                        File.Delete(target);
                    }
                    catch
                    {
                    }
                    error = "ffmpeg wrote no video to " + target + ".";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            finally
            {
                headerEvent.DeleteAviFiles();
                FrameX1.CleanUp(framesX1);
                try
                {
                    Directory.Delete(workFolder, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes each X1 frame (both cameras composed) as a JPEG and returns an ffmpeg concat list
        /// that shows the frames of each second evenly over that second.
        /// </summary>
        private static string WriteFramesX1(List<FrameX1> framesX1, HeaderEvent headerEvent, string workFolder)
        {
            Size imageSize = headerEvent.BitmapSize.IsEmpty ? new Size(640, 480) : headerEvent.BitmapSize;
            StringBuilder list = new StringBuilder("ffconcat version 1.0\n");
            string last = null;
            int index = 0;
            foreach (FrameX1 frame in framesX1)
            {
                int count = Math.Max(frame.FrameCount, 1);
                for (int i = 1; i <= count; i++)
                {
                    // The frames hold GDI images (ExtractToPlayFast), so GetImage returns them as they are.
                    Image imgCamera1 = (Image)frame.GetImage(i, 1, imageSize.Width, imageSize.Height, false);
                    Image imgCamera0 = headerEvent.InsideCameraEnabled ? (Image)frame.GetImage(i, 0, imageSize.Width, imageSize.Height, false) : null;
                    last = Path.Combine(workFolder, (index++).ToString("000000") + ".jpg");
                    using (Image image = FrameX1.ComposeImages(imageSize, ref imgCamera1, ref imgCamera0, headerEvent.InsideCameraEnabled, "X", "Tahoma", 8f))
                    {
                        image.Save(last, ImageFormat.Jpeg);
                    }
                    list.Append("file '" + last.Replace("'", "'\\''") + "'\nduration " + (1.0 / count).ToString(CultureInfo.InvariantCulture) + "\n");
                }
            }
            // The concat demuxer takes the last picture's duration only when the picture is listed again.
            if (last != null)
            {
                list.Append("file '" + last.Replace("'", "'\\''") + "'\n");
            }
            string listPath = Path.Combine(workFolder, "frames.txt");
            File.WriteAllText(listPath, list.ToString());
            return listPath;
        }
    }
}
