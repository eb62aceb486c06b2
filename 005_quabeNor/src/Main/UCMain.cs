/*
 * Shows a vertical menu of large buttons under a title label, each button setting the controller's
 * MainModule to a different MainModules value when clicked. The constructor sets the button sizes
 * and click handlers, and ArrangePanel stacks the title and buttons, sizes the inner panel to fit
 * them, and centres it in the control. Controller must be assigned before any button is clicked,
 * because the handlers read the field only at click time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.Main
{
    partial class UCMain : DevExpress.XtraEditors.XtraUserControl
    {

		// Размеры, промежутки и расположение кнопок
		private const int C_Button_Width = 300;
		private const int C_Button_Height = 50;
		private const int C_Space_Between_Buttons = 10;
		private const int C_Start_X_Buttons = 5;

		//Контроллер, сеттер
		private MainController controller;

		/// <summary>
		/// Write-only, so the control can switch modules on the controller but cannot read it back.
		/// </summary>
		public MainController Controller
        {
            set { this.controller = value; }
        } 

        public UCMain()
        {
            InitializeComponent();

            // General Sets
            btnNewDevicesAuto.Size = new Size(C_Button_Width, C_Button_Height);
            btnNewDevicesManual.Size = new Size(C_Button_Width, C_Button_Height);
			btnDriverKey.Size = new Size(C_Button_Width, C_Button_Height);
			btnGsm.Size = new Size(C_Button_Width, C_Button_Height);
			btnRma.Size = new Size(C_Button_Width, C_Button_Height);
			// The hidden button still gets a position and a 50 + 20 slot in ArrangeButtons, so the
			// menu keeps a gap where it would be.
			btnRma.Visible = false;
			btnBrivedorDevelopment.Size = new Size(C_Button_Width, C_Button_Height);
            btnSettings.Size = new Size(C_Button_Width, C_Button_Height);
            btnWiki.Size = new Size(C_Button_Width, C_Button_Height);

            // Events Handlers
            btnNewDevicesAuto.Click += (param0, param1) => controller.MainModule = MainModules.NewDevicesAuto;
            btnNewDevicesManual.Click += (param0, param1) => controller.MainModule = MainModules.NewDevicesManual;
			btnDriverKey.Click += (param0, param1) => controller.MainModule = MainModules.DriverKey;
			btnGsm.Click += (param0, param1) => controller.MainModule = MainModules.Gsm;
			btnRma.Click += (param0, param1) => controller.MainModule = MainModules.Rma;
            btnBrivedorDevelopment.Click += (param0, param1) => controller.MainModule = MainModules.BrivedorDevelopment;
            btnSettings.Click += (param0, param1) => controller.MainModule = MainModules.Settings;
            btnWiki.Click += (param0, param1) => controller.MainModule = MainModules.Wiki;

        }

        /// <summary>
        /// Re-centres the panel each time the control is resized.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangePanel();
        }

        /// <summary>
        /// Layout runs after the text is set, because the header's width and height feed the
        /// centring and the first button's Y.
        /// </summary>
        public void ArrangePanel(string status)
        {
            lblStatus.Text = status;
            ArrangePanel();
            lblStatus.Focus();
        }

        private void ArrangePanel()
        {
	        // Equals 5 + 300 + 5 = 310.
	        const int panelWidth = C_Start_X_Buttons + C_Button_Width + C_Start_X_Buttons;
        
			// Расположение заголовка
			var headerPosX = (panelWidth - lblStatus.Width) / 2;
	        // With a 23-pixel-high label, buttons start at startY = 5 + 23 + 10 = 38.
	        var headerPosY = C_Start_X_Buttons;
			lblStatus.Location = new Point(headerPosX, headerPosY);

			// Расположение кнопок
			var startX = C_Start_X_Buttons;
	        var startY = headerPosY + lblStatus.Height + C_Space_Between_Buttons;
			this.ArrangeButtons(startX, ref startY);

            // Размер панели
			panelControl.Size = new Size(panelWidth, startY);

			// Расположение панели
			int locationX = (Width - panelControl.Width) / 2;
            // Keeps the panel at least 15 pixels from the top when the control is shorter than the
            // panel.
            int locationY = Math.Max((Height - panelControl.Height) / 2, 15);
            panelControl.Location = new Point(locationX, locationY);
        }

        /// <summary>
        /// Moves startY past each button, so on return it is the bottom of the last gap: 38 + 8 ×
        /// 50 + 6 × 10 + 2 × 20 = 538, which ArrangePanel uses as the panel height.
        /// </summary>
        private void ArrangeButtons(int startX, ref int startY)
        {
			// Расположение кнопок
			btnNewDevicesAuto.Location = new Point(startX, startY);
			startY += btnNewDevicesAuto.Height + C_Space_Between_Buttons;

			btnNewDevicesManual.Location = new Point(startX, startY);
			startY += btnNewDevicesManual.Height + C_Space_Between_Buttons;

			btnDriverKey.Location = new Point(startX, startY);
	        startY += btnDriverKey.Height + C_Space_Between_Buttons;

			btnGsm.Location = new Point(startX, startY);
	        // The doubled gap here and after btnBrivedorDevelopment splits the buttons into three
	        // groups.
	        startY += btnGsm.Height + C_Space_Between_Buttons * 2;

			btnRma.Location = new Point(startX, startY);
			startY += btnRma.Height + C_Space_Between_Buttons;
			
			btnBrivedorDevelopment.Location = new Point(startX, startY);
			startY += btnBrivedorDevelopment.Height + C_Space_Between_Buttons * 2;
			
			btnSettings.Location = new Point(startX, startY);
			startY += btnSettings.Height + C_Space_Between_Buttons;
			
			btnWiki.Location = new Point(startX, startY);
			startY += btnWiki.Height + C_Space_Between_Buttons;
		}
	}
}
