/*
 * Lists the files on a connected camera over SSH and sorts each one into a kind for display and
 * import. EventsManager fills a SyncList of FileItem that is bound to an EventsList control.
 * Connect asks the WLAN manager once for an extended videos path, then starts and connects SSH,
 * loads the chosen folder and reports the connection status. Refresh and Reload reload the same
 * folder only while both the camera and SSH are connected. ValidateSelection and ValidateImport
 * check the current selection before an import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using quaviVia.Settings;
using quaviVia.DrivePad.Connection;
using WinSCP;
using quaviVia.Dialogs;
using Newtonsoft.Json;
using quaviVia.Extract;

namespace quaviVia.DrivePad.Modules.Events
{
    /// <summary>
    /// Wraps one remote file and fixes its kind and label once, in the constructor, by comparing
    /// the upper-cased file name with the device serial number.
    /// </summary>
    internal class FileItem
    {
        public enum ItemType
        {
            Event,
            Gps,
            DeviceLog,
            CustomFile,
            Other
        }

        private RemoteFileInfo fi;
        private ItemType itemType;

        public string Name { get { return fi.Name; } }
        public string FullName { get { return fi.FullName; } }
        public Int64 Length { get { return fi.Length; } }
        /// <summary>
        /// The remote timestamp's ticks are relabelled as UTC without being shifted, so a 10:00
        /// value stays 10:00 UTC and LastWriteTimeLocal converts it from there.
        /// </summary>
        public DateTime LastWriteTime 
        {
            get
            {
                DateTime date = fi.LastWriteTime;
                return new DateTime(date.Ticks, DateTimeKind.Utc);
            }
        }
        public DateTime LastWriteTimeLocal { get { return LastWriteTime.ToLocalTime(); } }
        public ItemType Item { get { return itemType; } }
        public string ItemDescription { get { return itemDescription; } }

        /// <summary>
        /// Every branch of the constructor sets this label; for a matching event file it comes from
        /// the file name itself.
        /// </summary>
        private string itemDescription;

        public FileItem(RemoteFileInfo fi, string serialNumber)
        {
            this.fi = fi;
            // Only the file name is upper-cased here; the serial number is compared as passed in
            // for the GPS and LOG names, while the event branch upper-cases both sides.
            var file = fi.Name.ToUpper();
            if(ExtractFile.IsBrivedorEvent(file))
            {
                string snRead = string.Empty;
                DateTime dt = DateTime.Now;
                // A file counts as an Event only when its name parses and the serial read from it
                // equals this device's serial, ignoring case; a file from another device or a name
                // that fails to parse becomes Other.
                if (ExtractFile.ExtractFromFileName(file, out snRead, out dt, out itemDescription))
                {
                    if (serialNumber.ToUpper() == snRead.ToUpper())
                    {
                        itemType = ItemType.Event;
                    }
                    else
                    {
                        itemType = ItemType.Other;
                        itemDescription = "Other";
                    }
                }
                else
                {
                    itemType = ItemType.Other;
                    itemDescription = "Other";
                }

			}
			else
			{
            // With serial "ABC123" this matches the name "ABC123.GPS" exactly.
            if (file == serialNumber + ".GPS")
            {
                itemType = ItemType.Gps;
                itemDescription = "Gps";
                return;
            }
            if (file == serialNumber + ".LOG")
            {
                itemType = ItemType.DeviceLog;
                itemDescription = "Device Log";
                return;
            }
            // Any file not caught by the checks above is labelled a Utility File or Other, as the
            // custom-file check decides.
            var cFi = ExtractCustomFile.CheckFile(fi.Name, serialNumber);
            if (cFi.isCustomFile)
            {
                itemType = ItemType.CustomFile;
                itemDescription = "Utility File";
                return;
            }
            else
            {
                itemType = ItemType.Other;
                itemDescription = "Other";
            }
			}
		}
    }

    public class EventsManager : BaseFile
    {
        /// <summary>
        /// Events reads the fixed eventsPath folder, and Videos reads the extended path reported by
        /// the device.
        /// </summary>
        internal enum SelectionType { Events, Videos }

        public event EventHandler PlaySelectedFile
        {
            add { eventsList.PlaySelectedFile += value; }
            remove { eventsList.PlaySelectedFile -= value; }
        }

        internal List<FileItem> SelectedFiles { get { return eventsList.SelectedFiles; } }

        private const string eventsPath = "/mnt/sdcard";
        private SelectionType selectionType = SelectionType.Events;
        private EventsList eventsList = null;

        /// <summary>
        /// Created with the list control and bound as its DataSource, so filling it fills the
        /// visible list.
        /// </summary>
        private SyncList<FileItem> FileSource = null;
        private string videoPath = string.Empty;
        /// <summary>
        /// Set only after a successful path query, so a failed query leaves it false and the next
        /// Connect asks again.
        /// </summary>
        private bool videoPathRequested = false;

        public EventsManager(ConnectionManager connectionManager, EventsList eventsList) : base(connectionManager)
        {
            FileSource = new SyncList<FileItem>(eventsList);
            eventsList.DataSource = FileSource;
			eventsList.EventsManager = this;
            this.eventsList = eventsList;
		}

        public void Connect()
        {
            if (!IsCameraConnected)
                return;
            // The work runs on a background task. A failed path query or a failed StartSsh returns
            // without reporting any status, while a failed ConnectSsh reports false.
            Task.Factory.StartNew(() =>
            {
                eventsList.EnableDisableSettings(false, false);
                if (!videoPathRequested)
                {
                    if (!wlanManager.GetExtendedVideosPath(out videoPath))
                        return;
                    eventsList.ShowSettings(!string.IsNullOrEmpty(videoPath));
                    videoPathRequested = true;
                }
                if (!StartSsh())
                    return;
                if (!ConnectSsh())
                {
                    SetConnectionStatus(new OperationAsyncArgs(false));
                    return;
                }

                SetFileSource(selectionType);
                SetConnectionStatus(new OperationAsyncArgs(true));
            });
        }

        /// <summary>
        /// Refresh loads the folder on a background task behind the wait indicator; Reload does the
        /// same work on the calling thread.
        /// </summary>
        public async Task Refresh()
        {
            if (!IsCameraConnected)
                return;
            if (!IsSshConnected)
                return;

            await SetPath(selectionType);
        }

        public void Reload()
        {
            if (!IsCameraConnected)
                return;
            if (!IsSshConnected)
                return;

            WaitManagerShow();
            SetFileSource(selectionType);
            WaitManagerClose();
        }

        /// <summary>
        /// An empty file list is reported before an empty selection, so only one error is shown.
        /// </summary>
        public bool ValidateSelection()
        {
            if (FileSource.Count == 0)
            {
                WriteError("Error", "There are no files available");
                return false;
            }
            if (SelectedFiles.Count == 0)
            {
                WriteError("Error", "Please select one or more files");
                return false;
            }

            return true;
        }

        public bool DeleteAfterImport(string path, out string error)
        {
            return RemoveFiles(path, out error);
        }

        public bool ValidateImport()
        {
            if (!ValidateSelection())
                return false;
            // At least one selected Event, Gps or Utility file is needed; a selection made only of
            // device logs or Other files is rejected, but a mixed selection passes.
            if (SelectedFiles.Count(item => item.Item == FileItem.ItemType.Event || item.Item == FileItem.ItemType.Gps || item.Item == FileItem.ItemType.CustomFile) == 0)
            {
                WriteError("Error", "The selected file(s) cannot be imported");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loading errors are swallowed, so WaitManagerClose runs even when the listing fails.
        /// </summary>
        internal async Task SetPath(SelectionType selectionType)
        {
            WaitManagerShow();
            await Task.Factory.StartNew(() => 
            {
                try
                {
                    SetFileSource(selectionType);
                }
                catch { }
            });
            WaitManagerClose();
        }

        protected override void SetConnectionStatus(OperationAsyncArgs e)
        {
            base.SetConnectionStatus(e);
        }

        protected override void SetConnectionLost()
        {
            eventsList.EnableDisableSettings(false, false);
            base.SetConnectionLost();
        }

        protected override void OnCameraDisconnected()
        {
            eventsList.EnableDisableSettings(false, false);
            base.OnCameraDisconnected();
        }

        /// <summary>
        /// With no video path the selection is forced to Events, whatever was asked for. The stored
        /// selection is what Refresh and Reload reuse later.
        /// </summary>
        private void SetFileSource(SelectionType selectionType)
        {
            string path;
            if (string.IsNullOrEmpty(videoPath) || selectionType == SelectionType.Events)
            {
                this.selectionType = SelectionType.Events;
                path = eventsPath;
            }
            else
            {
                this.selectionType = SelectionType.Videos;
                path = videoPath;
            }

            SetFileSource(path);

            // The two settings flags are set to (false, true) for Events and (true, false) for
            // Videos. With no video path they are left as Connect set them.
            if(!string.IsNullOrEmpty(videoPath))
            {
                if(this.selectionType == SelectionType.Events)
                    eventsList.EnableDisableSettings(false, true);
                else
                    eventsList.EnableDisableSettings(true, false);
            }
        }

        private void SetFileSource(string path)
        {
            // The list is cleared before listing, so a failed listing leaves it empty rather than
            // stale.
            FileSource.Clear();

            var files = GetFileInfo(path);
            if (files != null)
            {
                eventsList.BeginUpdate();
                foreach (var file in files)
                {
                    FileSource.Add(new FileItem(file, deviceSerial));
                }
                eventsList.EndUpdate();
            }
        }

        /// <summary>
        /// Returns null when the listing fails; otherwise it keeps only files, dropping directories
        /// and the "/", "." and ".." entries.
        /// </summary>
        private List<RemoteFileInfo> GetFileInfo(string path)
        {
            var files = ListDirectory(path);
            if (files != null)
                return files.Where(item => !item.IsDirectory && !item.Name.Equals("/") && !item.Name.Equals(".") && !item.Name.Equals("..")).ToList();
            else
                return null;
        }
    }
}
