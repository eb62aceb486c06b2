/*
 * Polls Windows Management Instrumentation every 100 ms for a plug-and-play device whose caption
 * contains a given description and a bracketed port name, and reports the result through
 * OnSerialDetectionStatus. Each tick also records whether the count of error-free plug-and-play
 * entities changed. The refresh counts as finished once the last 50 ticks saw no change. An event
 * is raised on the first tick after enabling, and afterwards only when the detected flag, the port
 * name or the refresh flag differs from the last report. That report is one SerialDetectionArgs
 * object updated in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.IO.Ports;
using System.Threading;
using System.Timers;

namespace quabeNor
{
    namespace Gsm
    {
        //=========================================================================================================

        class SerialDetection : IDisposable
        {
            //====================================================================================================
            public event EventHandler<SerialDetectionArgs> OnSerialDetectionStatus;
            
            /// <summary>
            /// Elapsed is raised on thread-pool threads, so OnTimerEvent does not run on the thread
            /// that created this object.
            /// </summary>
            private System.Timers.Timer portTimer;

            //====================================================================================================
            private SerialDetectionArgs serialArgs;

            /// <summary>
            /// Set by Dispose and checked both before and after the slow WMI query, so a tick
            /// already in progress stops before it builds or sends arguments.
            /// </summary>
            private bool disposing;

            /// <summary>
            /// Per-tick change flags, newest at index 0, capped at 100 entries. ScanChanges locks
            /// this list because ticks run on thread-pool threads.
            /// </summary>
            private List<bool> ChangesList;

            /// <summary>
            /// The count from the previous tick. It starts at 0, so the first tick that sees any
            /// entities counts as a change.
            /// </summary>
            private int totalPorts;

            public bool Enabled
            {
                set
                {
                    if(portTimer.Enabled == value)
                    {
                        return;
                    }

                    portTimer.Enabled = value;

                    // Clearing the last report makes the next tick raise an event whatever was
                    // reported before.
                    serialArgs = null;
                }
            }

            //====================================================================================================
            public SerialDetection()
            {
                // The 100 ms interval means 50 ticks, the window ScanChanges uses, span about 5 s.
                portTimer = new System.Timers.Timer(100);
                portTimer.Elapsed += OnTimerEvent;

                ChangesList = new List<bool>();
            }

            //====================================================================================================
            #region INTERFAZ IDISPOSABLE

            public void Dispose()
            {
                disposing = true;

                portTimer.Enabled = false;
                portTimer.Elapsed -= OnTimerEvent;
            }

            #endregion

            //====================================================================================================
            private void ScanChanges(int totalPorts, out bool refreshFinished)
            {
                lock (ChangesList)
                {
                bool change = false;

                if(this.totalPorts != totalPorts)
                {
                    this.totalPorts = totalPorts;

                    change = true;
                }

                // At 100 entries the oldest flag, at index 99, is dropped before the new one is
                // inserted at the front.
                if (ChangesList.Count == 100)
                {
                    ChangesList.RemoveAt(99);
                }

                ChangesList.Insert(0, change);

                // Fewer than 50 samples never count as a finished refresh.
                if(ChangesList.Count < 50)
                {
                    refreshFinished = false;

                    return;
                }

                // Finished only when none of the 50 newest flags is true. For example, a count
                // change at tick 60 keeps it false until tick 110.
                refreshFinished = ChangesList.Take(50).Count(item => item) == 0;
                }
            }

            //====================================================================================================
            #region DELEGATES

            private void OnTimerEvent(object sender, ElapsedEventArgs e)
            {
                if (disposing)
                {
                    return;
                }

                // DetectPort runs only while someone listens. With no subscriber the change
                // history is not updated either.
                if (OnSerialDetectionStatus != null)
                {
                    // DETECT PORT
                    int totalPorts;
                    // Matched against the Caption, ignoring case, and the Caption must also
                    // contain "(COM" (or "(/dev/", a port off Windows).
                    string portName = DetectPort("USB AT Port", out totalPorts);                    

                    if(disposing)
                    {
                        return;
                    }

                    // BUILD ARGS
                    bool refreshFinished;

                    ScanChanges(totalPorts, out refreshFinished);

                    SerialDetectionArgs args;

                    if (string.IsNullOrEmpty(portName) == false)
                    {
                        args = new SerialDetectionArgs(true, portName, refreshFinished);
                    }
                    else
                    {
                        // These default args mean not detected, an empty port name and refresh not
                        // finished, even if ScanChanges reported the refresh as finished.
                        args = new SerialDetectionArgs();
                    }

                    // SEND ARGS
                    if (serialArgs == null)
                    {
                        // A copy is stored and handed to handlers. Later ticks update that same
                        // object in place, so a handler that keeps the reference will see it
                        // change.
                        serialArgs = new SerialDetectionArgs(args.detected, args.portName, args.refreshFinished);
                        OnSerialDetectionStatus(this, serialArgs);

                        return;
                    }

                    // FoundChanges both compares and copies the new values into serialArgs, so the
                    // event carries the updated state.
                    if (serialArgs.FoundChanges(args))
                    {
                        OnSerialDetectionStatus(this, serialArgs);
                    }
                }
            }

            #endregion

            //====================================================================================================
            private static string DetectPort(string description, out int totalPorts)
            {
                totalPorts = 0;

                string result = string.Empty;

                string upperDescription = description.ToUpper();

                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0"))
                {
                    try
                    {
                        // totalPorts counts every error-free plug-and-play entity the query
                        // returns, not only serial ports.
                        List<ManagementBaseObject> list = searcher.Get().Cast<ManagementBaseObject>().ToList();

                        totalPorts = list.Count;

                        // A port is named "(COMn)" on Windows and by its device path, "(/dev/ttyUSBn)", elsewhere.
                        List<ManagementBaseObject> devices = list.Where(query =>
                            quaviVia.Settings.Conversion.ToString(query["Caption"]) != string.Empty && (quaviVia.Settings.Conversion.ToString(query["Caption"]).ToUpper().Contains("(COM") || quaviVia.Settings.Conversion.ToString(query["Caption"]).ToUpper().Contains("(/DEV/"))
                            && quaviVia.Settings.Conversion.ToString(query["Caption"]).ToUpper().Contains(upperDescription)
                            ).ToList();

                        if (devices.Count == 0)
                        {
                            return result;
                        }

                        // Only the first matching device is used, even if several match.
                        string caption = quaviVia.Settings.Conversion.ToString(devices[0]["Caption"]);

                        // Example: the caption "USB AT Port (COM7)" yields "(COM7)" from the last
                        // '(' onward, and removing the brackets gives "COM7".
                        int posxb = caption.LastIndexOf('(');

                        result = caption.Substring(posxb, caption.Length - posxb);
                        result = result.Trim().Replace("(", string.Empty).Replace(")", string.Empty);

                        // The name must also be among the system's current serial port names,
                        // otherwise nothing is reported.
                        if (SerialPort.GetPortNames().Contains(result) == false)
                        {
                            result = string.Empty;
                        }
                    }
                    catch
                    {
                        // Any WMI or conversion error yields an empty name. totalPorts keeps
                        // whatever it had reached, which is 0 if the query itself failed.
                        result = string.Empty;
                    }
                }

                return result;
            }
        }

        //=========================================================================================================

        class SerialDetectionArgs : EventArgs
        {
            public bool detected { get; private set; }
            public string portName { get; private set; }
            public bool refreshFinished { get; private set; }

            public SerialDetectionArgs(bool detected, string portName, bool refreshFinished)
            {
                this.detected = detected;
                this.portName = portName;
                this.refreshFinished = refreshFinished;
            }

            public SerialDetectionArgs()
            {
                detected = false;
                portName = string.Empty;
                refreshFinished = false;
            }

            /// <summary>
            /// Returns false when all three fields match. Otherwise it overwrites this instance
            /// with the values from args and returns true.
            /// </summary>
            public bool FoundChanges(SerialDetectionArgs args)
            {
                if(detected == args.detected && portName == args.portName && refreshFinished == args.refreshFinished)
                {
                    return false;
                }

                detected = args.detected;
                portName = args.portName;
                refreshFinished = args.refreshFinished;

                return true;
            }
        }
    }
}
