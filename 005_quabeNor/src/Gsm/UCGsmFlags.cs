using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quabeNor.Properties;

namespace quabeNor.Gsm
{
    /// <summary>
    /// The two step flags of the GSM module's run (configuration, label print), as DriverKey.UCFlags
    /// shows the driver key's.
    /// </summary>
    internal class UCGsmFlags : XtraUserControl
    {
        private PictureEdit pictureEdit_Config;
        private PictureEdit pictureEdit_PrintLabel;

        public UCGsmFlags()
        {
            pictureEdit_Config = new PictureEdit { Location = new Point(103, 7), Size = new Size(80, 81) };
            pictureEdit_PrintLabel = new PictureEdit { Location = new Point(270, 7), Size = new Size(83, 81) };
            Controls.Add(new LabelControl { Text = "Configuration", Location = new Point(7, 40) });
            Controls.Add(new LabelControl { Text = "Label", Location = new Point(200, 40) });
            Controls.Add(pictureEdit_Config);
            Controls.Add(pictureEdit_PrintLabel);
            Size = new Size(898, 95);
            ResetFlags();
        }

        public void ShowFlag(ConfigurationSteps step, FlagStatus flagStatus)
        {
            PictureEdit pictureEdit = step == ConfigurationSteps.Config ? pictureEdit_Config : pictureEdit_PrintLabel;
            pictureEdit.Image = GetImage(flagStatus);
            pictureEdit.Tag = flagStatus;
        }

        public void ResetFlags()
        {
            ShowFlag(ConfigurationSteps.Config, FlagStatus.Wait);
            ShowFlag(ConfigurationSteps.PrintLabel, FlagStatus.Wait);
        }

        /// <summary>The status a step's flag shows.</summary>
        internal FlagStatus GetFlag(ConfigurationSteps step)
        {
            return (FlagStatus)(step == ConfigurationSteps.Config ? pictureEdit_Config : pictureEdit_PrintLabel).Tag;
        }

        private static Image GetImage(FlagStatus flagStatus)
        {
            if (flagStatus == FlagStatus.Wait) return Resources.install_wait;
            if (flagStatus == FlagStatus.Start) return Resources.install_start;
            if (flagStatus == FlagStatus.OK) return Resources.install_ok;
            return Resources.install_failed;
        }
    }
}
