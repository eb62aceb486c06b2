using System;
using System.Windows.Forms;

namespace quabeNor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SingleAppInstance SIApp = new SingleAppInstance();

            // Must run before Run, which hands off to an existing instance of the current user.
            SIApp.KillAppInstanceDifferentUser();
            SIApp.Run(Environment.GetCommandLineArgs());
        }
    }
}
