using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX2
{
    /// <summary>
    /// Base of the install steps (bootloader, device configuration): holds the programmer and
    /// console links, runs Install off the UI thread and reports log, progress and the result as
    /// events.
    /// </summary>
    class InstallBase : IDisposable
    {
        public event EventHandler<LogEventArgs> OnWriteLog;
        public event EventHandler<LogEventArgs> OnWriteInternalLog;
        public event EventHandler<StatusEventArgs> OnInstallFinsihed;
        public event MethodInvoker OnInstallProgress;
        public event MethodInvoker OnPortChanged;

        protected SerialCommProgrammer serialCommProgrammer;
        protected SerialCommX2 serialCommX2;
        protected string lastError = string.Empty;
        bool writeInternalLog;

        public InstallBase(SerialCommProgrammer serialCommProgrammer, SerialCommX2 serialCommX2)
        {
            this.serialCommProgrammer = serialCommProgrammer;
            this.serialCommX2 = serialCommX2;
        }

        public string LastError { get { return lastError; } }

        public bool WriteInternalLog { set { writeInternalLog = value; } }

        // Install runs on a pool thread so the form stays responsive while the step waits on the
        // serial links and the device.
        public virtual void StartInstallation()
        {
            Task.Factory.StartNew(() =>
            {
                try { Install(); }
                catch (Exception ex)
                {
                    lastError = ex.Message;
                    InstallFinished(false);
                }
            });
        }

        protected virtual void Install() { }

        protected virtual void InstallFinished(bool status)
        {
            if (OnInstallFinsihed != null)
                OnInstallFinsihed(this, new StatusEventArgs(status));
        }

        protected virtual void OnDisposing() { }

        public void Dispose()
        {
            OnDisposing();
        }

        protected void InstallProgress()
        {
            if (OnInstallProgress != null)
                OnInstallProgress();
        }

        // The programmer and the console may be plugged the other way round: swap the two port
        // names, reopen both and let the owner store the new assignment.
        protected void ChangePorts()
        {
            string programmer = serialCommProgrammer.SerialPortName;
            serialCommProgrammer.Close();
            serialCommX2.Close();
            serialCommProgrammer.SerialPortName = serialCommX2.SerialPortName;
            serialCommX2.SerialPortName = programmer;
            serialCommProgrammer.Open();
            serialCommX2.Open();

            if (OnPortChanged != null)
                OnPortChanged();
        }

        protected void WriteLog(string message, bool useNewLine)
        {
            if (OnWriteLog != null)
                OnWriteLog(this, new LogEventArgs(useNewLine ? message + Environment.NewLine : message));
        }

        protected void WriteLogInternal(string message, bool useNewLine)
        {
            if (writeInternalLog && OnWriteInternalLog != null)
                OnWriteInternalLog(this, new LogEventArgs(useNewLine ? message + Environment.NewLine : message));
        }
    }
}
