using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quabeNor
{
    /// <summary>
    /// The main window, created by SingleAppInstance; a second start of the program is handed to it.
    /// It hosts the home menu and the install screens (FormMain.Screens.cs).
    /// </summary>
    public partial class FormMain : XtraForm
    {
        public delegate void DlgProcessSecondInstanceOfApplication();

        public FormMain()
        {
            Text = "brivedor Factory Tools";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(820, 900);

            InitScreens();
        }

        /// <summary>Creates the screens and their one controller (FormMain.Screens.cs).</summary>
        partial void InitScreens();

        /// <summary>A second start brings the running window to the front.</summary>
        public void ProcessSecondInstanceOfApplication()
        {
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            Activate();
        }
    }
}
