using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quabeNor.Main;
using quaviVia.Settings;

namespace quabeNor
{
    /// <summary>
    /// The screens of the main window: the home menu (UCMain) and the automatic and manual install
    /// screens, sharing one MainController. Choosing a module on the home menu switches screens
    /// (OnLaunchMainModule); the Home button goes back to the menu.
    /// </summary>
    public partial class FormMain
    {
        private const string C_Status = "brivedor Factory Tools 2.2";

        private MainController controller;
        private UCMain ucMain;
        private UCInstallAutomatic ucInstallAutomatic;
        private UCInstallManual ucInstallManual;
        private SimpleButton btnHome;

        partial void InitScreens()
        {
            controller = new MainController();

            ucMain = new UCMain { Dock = DockStyle.Fill, Controller = controller };
            ucInstallAutomatic = new UCInstallAutomatic { Dock = DockStyle.Fill, Visible = false, Controller = controller };
            ucInstallManual = new UCInstallManual { Dock = DockStyle.Fill, Visible = false, Controller = controller };

            btnHome = new SimpleButton { Text = "Home", Size = new Size(80, 26), Location = new Point(8, 8), Visible = false };
            btnHome.Click += (sender, e) => ShowScreen(ucMain);

            Controls.Add(btnHome);
            Controls.Add(ucInstallManual);
            Controls.Add(ucInstallAutomatic);
            Controls.Add(ucMain);
            btnHome.BringToFront();

            controller.OnLaunchMainModule += LaunchMainModule;
            controller.OnPopupFormClosed += () => this.SafeInvoke(() =>
            {
                if (ucInstallAutomatic.Visible) ucInstallAutomatic.SetFocusOnSerialNumber();
                if (ucInstallManual.Visible) ucInstallManual.SetFocusOnSerialNumber();
            }, true);
            FormClosed += (sender, e) => controller.Dispose();

            ucMain.ArrangePanel(C_Status);
            controller.InitSettings();
        }

        /// <summary>
        /// Raised by the controller once a module has passed its gate: the automatic screen for new
        /// devices in automatic mode, the manual screen for manual, development and RMA. Driver ID and
        /// GSM run in their own windows and leave the home menu.
        /// </summary>
        private void LaunchMainModule()
        {
            switch (controller.MainModule)
            {
                case MainModules.NewDevicesAuto:
                    ShowScreen(ucInstallAutomatic);
                    ucInstallAutomatic.ArrangePanel(C_Status, "Factory - New Devices - Auto");
                    break;
                case MainModules.NewDevicesManual:
                    ShowScreen(ucInstallManual);
                    ucInstallManual.ArrangePanel(C_Status, "Factory - New Devices - Manual");
                    break;
                case MainModules.BrivedorDevelopment:
                    ShowScreen(ucInstallManual);
                    ucInstallManual.ArrangePanel(C_Status, "Brivedor Development");
                    break;
                case MainModules.Rma:
                    ShowScreen(ucInstallManual);
                    ucInstallManual.ArrangePanel(C_Status, "RMA");
                    break;
            }
        }

        private void ShowScreen(Control screen)
        {
            ucMain.Visible = screen == ucMain;
            ucInstallAutomatic.Visible = screen == ucInstallAutomatic;
            ucInstallManual.Visible = screen == ucInstallManual;
            btnHome.Visible = screen != ucMain;

            if (screen == ucInstallAutomatic) ucInstallAutomatic.SetFocusOnSerialNumber();
            else if (screen == ucInstallManual) ucInstallManual.SetFocusOnSerialNumber();
        }
    }
}
