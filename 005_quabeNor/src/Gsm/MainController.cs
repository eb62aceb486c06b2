using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using quabeNor.Util;

namespace quabeNor.Gsm
{
    /// <summary>
    /// The GSM module station behind UCGsm: SerialComm's detection finds the module's AT port; a run
    /// reads IMSI, ICCID, IMEI (and the network status when asked) with SerialComm's AT commands, sends
    /// them to the admin center (DbServer.SendGsm, as SIM cards of no device) when connected to it, and
    /// then allows the GSM label (PrintLabelGsm.FormPrintLabelGsm) to be printed.
    /// </summary>
    internal class MainController : IDisposable
    {
        public event EventHandler<SerialDetectionArgs> OnSerialDetectionStatus;
        public event OnWriteMessageHandler OnWriteLog;
        public event OnWriteFlagStatusHandler OnWriteFlagStatus;
        public event OnGetOperationStatusHandler OnConfigurationFinished;
        public event MethodInvoker OnAllowPrintLabel;

        private SerialComm serialComm;

        public bool ConnectAdminCenter { get; set; }
        public int LabelsPerLine { get; set; } = 1;
        public string LabelCustomText1 { get; set; } = string.Empty;
        public string LabelCustomText2 { get; set; } = string.Empty;
        public string LabelCustomImage1 { get; set; } = string.Empty;
        public string LabelCustomImage2 { get; set; } = string.Empty;
        public bool ValidateNetworkStatus { get; set; }

        /// <summary>True while a run reads the module: detection changes are not shown meanwhile.</summary>
        public bool ConfigurationStarted { get; private set; }

        /// <summary>The values the last run read (empty until one passes).</summary>
        public string Imsi { get; private set; } = string.Empty;
        public string Iccid { get; private set; } = string.Empty;
        public string Imei { get; private set; } = string.Empty;

        public MainController()
        {
            serialComm = new SerialComm();
            serialComm.OnSerialDetectionStatus += (sender, e) => { if (OnSerialDetectionStatus != null) OnSerialDetectionStatus(sender, e); };
            serialComm.EnableDetection();
        }

        public void Dispose()
        {
            serialComm.Dispose();
        }

        public void StartConfiguration()
        {
            ConfigurationStarted = true;
            Task.Factory.StartNew(() =>
            {
                bool ok = Configure();
                serialComm.Close();
                ConfigurationStarted = false;
                if (OnConfigurationFinished != null) OnConfigurationFinished(ok);
                // After the finish, which hides the print button.
                if (ok && OnAllowPrintLabel != null) OnAllowPrintLabel();
            });
        }

        private bool Configure()
        {
            WriteFlagStatus(ConfigurationSteps.Config, FlagStatus.Start);
            WriteFlagStatus(ConfigurationSteps.PrintLabel, FlagStatus.Wait);
            Imsi = Iccid = Imei = string.Empty;
            if (!serialComm.Open())
                return Failed("Unable to open the GSM module's port");

            string error;
            string imsi = serialComm.GetImsi(out error);
            if (imsi == string.Empty) return Failed("IMSI: " + error);
            WriteLog("IMSI: " + imsi);
            string iccid = serialComm.GetIccid(out error);
            if (iccid == string.Empty) return Failed("ICCID: " + error);
            WriteLog("ICCID: " + iccid);
            string imei = serialComm.GetImei(out error);
            if (imei == string.Empty) return Failed("IMEI: " + error);
            WriteLog("IMEI: " + imei);

            if (ValidateNetworkStatus)
            {
                int status = serialComm.GetNetworkStatus(out error);
                if (status == -1) return Failed("Network status: " + error);
                // +CREG: 1 registered (home network), 5 registered (roaming); 0, 2, 3, 4 are not registered.
                if (status != 1 && status != 5) return Failed("Network status: not registered (" + status + ")");
                WriteLog("Network status: registered (" + status + ")");
            }

            if (ConnectAdminCenter)
            {
                var dbServer = new DbServer();
                if (!dbServer.SendGsm(string.Empty, imsi, iccid, imei))
                    return Failed("Admin center: " + dbServer.LastError);
                WriteLog("Admin center: saved");
            }

            Imsi = imsi;
            Iccid = iccid;
            Imei = imei;
            WriteFlagStatus(ConfigurationSteps.Config, FlagStatus.OK);
            return true;
        }

        /// <summary>Shows the GSM label of the module read last; the flag tells whether it was printed.</summary>
        public void PrintLabel()
        {
            WriteFlagStatus(ConfigurationSteps.PrintLabel, FlagStatus.Start);
            using (var form = new PrintLabelGsm.FormPrintLabelGsm
            {
                LabelsPerLine = LabelsPerLine,
                Imei = Imei,
                Iccid = Iccid,
                CustomText1 = LabelCustomText1,
                CustomText2 = LabelCustomText2,
                CustomImage1 = LabelCustomImage1,
                CustomImage2 = LabelCustomImage2,
                ShowSettings = false
            })
            {
                WriteFlagStatus(ConfigurationSteps.PrintLabel, form.ShowDialog() == DialogResult.OK ? FlagStatus.OK : FlagStatus.Failed);
            }
        }

        private bool Failed(string message)
        {
            WriteLog(message);
            WriteFlagStatus(ConfigurationSteps.Config, FlagStatus.Failed);
            return false;
        }

        private void WriteLog(string message)
        {
            if (OnWriteLog != null) OnWriteLog(message + Environment.NewLine);
        }

        private void WriteFlagStatus(ConfigurationSteps step, FlagStatus status)
        {
            if (OnWriteFlagStatus != null) OnWriteFlagStatus(step, status);
        }
    }
}
