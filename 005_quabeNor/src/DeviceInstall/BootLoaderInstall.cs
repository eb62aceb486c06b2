/*
 * Runs a bootloader install in three stages. The constructor wires a Windows Forms timer, and
 * StartInstallation starts that timer and runs Install on a pool task. Install sends the serial
 * start command, copies the U-Boot file to an "arm" folder at its drive root, and types a fixed
 * answer sequence into a hidden cmd.exe. sbOutput and runTimer are shared with the timer tick,
 * which ignores ticks until Install sets runTimer. Each tick then judges the collected output and
 * whether a process named oflash still runs, and sends the serial end command only on success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using quabeNor.Util;

namespace quabeNor.DeviceInstall
{
    class BootLoaderInstall : IDisposable
    {
        /// <summary>
        /// Milliseconds slept after the U-Boot copy and after each answer written to the console.
        /// </summary>
        private int commandSleep = 1000;

        #region Event delegate
        private OnGetOperationStatusHandler installFinishedHandler;
        /// <summary>
        /// Raised when an install ends, with true only on success.
        /// </summary>
        public event OnGetOperationStatusHandler OnInstallFinsihed
        {
            add
            {
                OnGetOperationStatusHandler handler = installFinishedHandler;
                OnGetOperationStatusHandler handler2;
                // Swaps the delegate with compare-and-exchange and retries if another thread
                // replaced the field between the read and the swap, so concurrent subscriptions
                // are not lost.
                do
                {
                    handler2 = handler;
                    OnGetOperationStatusHandler value2 = (OnGetOperationStatusHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<OnGetOperationStatusHandler>(ref installFinishedHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                OnGetOperationStatusHandler handler = installFinishedHandler;
                OnGetOperationStatusHandler handler2;
                do
                {
                    handler2 = handler;
                    OnGetOperationStatusHandler value2 = (OnGetOperationStatusHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<OnGetOperationStatusHandler>(ref installFinishedHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        private OnGetOperationProgressHandler installProgressHandler;
        /// <summary>
        /// Raised with no arguments after scripted steps and on every tick once runTimer is set.
        /// </summary>
        public event OnGetOperationProgressHandler OnInstallProgress
        {
            add
            {
                OnGetOperationProgressHandler handler = installProgressHandler;
                OnGetOperationProgressHandler handler2;
                do
                {
                    handler2 = handler;
                    OnGetOperationProgressHandler value2 = (OnGetOperationProgressHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<OnGetOperationProgressHandler>(ref installProgressHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                OnGetOperationProgressHandler handler = installProgressHandler;
                OnGetOperationProgressHandler handler2;
                do
                {
                    handler2 = handler;
                    OnGetOperationProgressHandler value2 = (OnGetOperationProgressHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<OnGetOperationProgressHandler>(ref installProgressHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// Replaces the 10000 ms tick interval set in the constructor.
        /// </summary>
        public int TimerInterval{
        	set {	oFlashTimer.Interval = value;	}
        }
        public int CommandSleep{
        	
        	set {	commandSleep = value;	}
        }
        /// <summary>
        /// Failures since the last success: InstallFinsihed increments it on false and zeroes it on
        /// true.
        /// </summary>
        public int ErrorNumbers{
        	
        	get { return errorNumbers; }
        }
        /// <summary>
        /// Holds the serial error text, the copy exception message or the collected console output,
        /// depending on which step failed.
        /// </summary>
        public string LastError{
        	
        	get { return lastError; }
        }
        #endregion
    	
        private int errorNumbers;
        private string lastError = string.Empty;
        
        private System.Windows.Forms.Timer oFlashTimer = null;
        /// <summary>
        /// Set by Install when no installer process is found after the script, so a later tick just
        /// stops.
        /// </summary>
        private bool oflashError = false; 
        /// <summary>
        /// Output lines appended without separators, cleared by Install before each run.
        /// </summary>
        private System.Text.StringBuilder sbOutput = null;
        
        /// <summary>
        /// False from StartInstallation until Install finishes its script, so ticks during the
        /// script do nothing.
        /// </summary>
        private bool runTimer = false;
        
        /// <summary>
        /// The timer is created stopped; its Tick arrives on the UI message loop, while Install
        /// runs on a pool thread.
        /// </summary>
        public BootLoaderInstall(SerialComm _serialComm)
        {
            oFlashTimer = new System.Windows.Forms.Timer();
            oFlashTimer.Interval = 10000;
            oFlashTimer.Tick += new EventHandler(OflashTimerTick);
            
            sbOutput = new System.Text.StringBuilder();
            
            serialComm = _serialComm;
            
            errorNumbers = 0;
        }

        private SerialComm serialComm;

        /// <summary>
        /// Clears runTimer before starting the timer so early ticks are skipped, then returns at
        /// once; the outcome arrives through OnInstallFinsihed.
        /// </summary>
        public void StartInstallation()
        {
        	
        	runTimer = false;
        	
            oFlashTimer.Start();

            Action action = () =>
            {
                // <------ 이곳에서 쓰레드의 실행!
                Install();
            };

            Task.Factory.StartNew(action);
        }

        /// <summary>
        /// Stops polling and kills every process named oflash on the machine, not only one started
        /// here.
        /// </summary>
        public void Dispose()
        {
            StopTimer();
            KillOflashProcess();
        }

        #region Install
        /// <summary>
        /// On a failed serial start or copy it stops the timer and reports false before any console
        /// is opened.
        /// </summary>
        private void Install()
        {
        	if(!serialComm.WriteBootLoaderStart(out lastError)) {
        		StopTimer();
                InstallFinsihed(false);
                return;
        	}
        	
        	InstallProgress();
        	
        	string settingsPath = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.BootLoaderInstallPath);
        	string newUBootFilePath = string.Empty;
        	// The console is later given the copy's path, not the original.
        	if(!CopyUBoot(quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.UBootFilePath), out newUBootFilePath, out lastError))
        	{
        		StopTimer();
                InstallFinsihed(false);
                return;
        	}
        	System.Threading.Thread.Sleep(commandSleep);

            // Removes leftover installer processes, so the later check by name does not count an
            // earlier instance.
            KillOflashProcess();

            this.oflashError = false;
            sbOutput.Clear();
            lastError = string.Empty;

            // cmd.exe with /k keeps the shell open for scripted input, with no window and
            // redirected streams.
            FixedProcess process = new FixedProcess()
            {
                StartInfo = new ProcessStartInfo()
                {
                    FileName = "cmd.exe",
                    Arguments = "/k ",
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    ErrorDialog = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                },
                EnableRaisingEvents = true
            };
            process.OutputDataReceived += ProcessOutputReceived;
            process.Start();
            // Output lines are delivered to ProcessOutputReceived on another thread after this
            // call.
            process.BeginOutputReadLine();

            // The settings path is quoted so spaces survive. Each answer is followed by a
            // commandSleep pause; with the 1000 ms default, the eight writes plus the earlier copy
            // pause take about 9 seconds.
            process.StandardInput.WriteLine("\"" + settingsPath + "\"");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();

            process.StandardInput.WriteLine("0");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();
            
            process.StandardInput.WriteLine("2");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();

            process.StandardInput.WriteLine("0");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();
            
            process.StandardInput.WriteLine(newUBootFilePath);
            System.Threading.Thread.Sleep(commandSleep);

            process.StandardInput.WriteLine("0");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();
            
            process.StandardInput.WriteLine("0");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();
            
            process.StandardInput.WriteLine("x");
            System.Threading.Thread.Sleep(commandSleep);
            InstallProgress();

            // Close releases this Process object without ending cmd.exe or the installer.
            process.Close();

            // If no installer process is running now, it waits 5 seconds, then reports the
            // collected output as the error.
            if (!FoundOflashProcess())
            {
                StopTimer();
                System.Threading.Thread.Sleep(5000);
                lastError = this.sbOutput.ToString();
                this.oflashError = true;
                InstallFinsihed(false);
                return;
            }
            // From here on, ticks evaluate the output.
            runTimer = true;
        }

        /// <summary>
        /// Appends each line without a newline, so checks search one run-together string.
        /// </summary>
        private void ProcessOutputReceived(object sendingProcess, Util.DataReceivedEventArgs outLine)
        {
            sbOutput.Append(outLine.Data );
        }

        /// <summary>
        /// Checks run in order: an empty output with no process, the prompt text, and then the
        /// status line. Example: "...status: ok" with no oflash process sends the end command and
        /// reports true; with the process still running, it waits for the next tick.
        /// </summary>
        private void OflashTimerTick(object sender, EventArgs e)
        {
        	if(!runTimer) return;
            	
    		InstallProgress();
    		
            if (this.oflashError)
            {
                StopTimer();
                return;
            }
            // Lowercased so the text checks ignore case.
            string message = this.sbOutput.ToString().ToLower();

            // Nothing printed and no process means the installer never ran.
            if (message == string.Empty && !FoundOflashProcess())
            {
                StopTimer();
                InstallFinsihed(false );
                return;
            }

            // The exit prompt in the output is treated as a failure.
            if (message.IndexOf("press 'x' to exit") > 0)
            {
                StopTimer();
                InstallFinsihed(false);
                return;
            }

            if (message.IndexOf("status:") > 0)
            {
                // "failed" is searched in the whole output, not only after "status:".
                if (message.IndexOf("failed") > 0)
                {
                    StopTimer();
                    KillOflashProcess();
                    InstallFinsihed(false);
                    return;
                }

                if (!FoundOflashProcess())
                {
                    StopTimer();
                    
                    // Success also needs the serial end command, and its error lands in lastError.
                    if(!serialComm.WriteBootLoaderEnd(out lastError))
                    {
                    	InstallFinsihed(false);
                        return;
                    }
                    
                    InstallFinsihed(true);
                }
            }
            else if (!FoundOflashProcess())
            {
                StopTimer();
                lastError = this.sbOutput.ToString();
                InstallFinsihed(false);
            }
        }

        private void StopTimer()
        {
            oFlashTimer.Stop();
        }

        /// <summary>
        /// Kills by name and ignores any exception from a process that cannot be killed.
        /// </summary>
        private void KillOflashProcess()
        {
            Process[] prs = Process.GetProcessesByName("oflash");

            foreach (Process p in prs)
            {
                if (p.ProcessName.ToLower() == "oflash")
                {
                    try
                    {
                        p.Kill();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// True if any process named oflash exists.
        /// </summary>
        private bool FoundOflashProcess()
        {
            bool bResult = false;

            Process[] prs = Process.GetProcessesByName("oflash");

            foreach (Process p in prs)
            {
                if (p.ProcessName.ToLower() == "oflash")
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }
        #endregion
        
        #region Utility
        private void InstallProgress()
        {
            if (installProgressHandler != null)
            {
                installProgressHandler();
            }
        }

        /// <summary>
        /// Updates the counter before raising, so handlers read the current ErrorNumbers; handlers
        /// run on the calling thread, either the pool thread or the UI thread.
        /// </summary>
        private void InstallFinsihed(bool status)
        {
        	if(status)
        	{
        		errorNumbers = 0;
        	}else
        	{
        		errorNumbers++;
        	}
        	
            if (installFinishedHandler != null)
            {
                installFinishedHandler(status);
            }
        }
        #endregion
        
        #region Static Utility
        static bool CopyUBoot(string uBootPath, out string newUBootPath, out string error)
        {
        	newUBootPath = String.Empty;
        	error = String.Empty;
        	try{
	        	newUBootPath = Path.GetPathRoot(uBootPath);
	        	
	        	// Adds the separator when the root lacks one, e.g. "D:" becomes "D:\".
	        	if(newUBootPath[newUBootPath.Length-1] != Path.DirectorySeparatorChar)
	        		newUBootPath = newUBootPath + "\\";

	        	newUBootPath = newUBootPath + "arm\\";
	        	if(!Directory.Exists(newUBootPath))
	        		Directory.CreateDirectory(newUBootPath);
	        	
	        	newUBootPath = newUBootPath + Path.GetFileName(uBootPath);
	        	File.Copy(uBootPath, newUBootPath, true);
        	}catch(Exception ex)
        	{
        		error = ex.Message;
        		return false;
        	}
        	
        	return true;
        }
        #endregion
    }
}
