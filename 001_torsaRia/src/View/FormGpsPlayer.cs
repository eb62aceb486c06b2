namespace torsaRia.View
{
    /// <summary>
    /// MDI child of FormMainGps hosting the GPS player (the map); the map page is loaded with the form.
    /// </summary>
    public class FormGpsPlayer : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Properties
        private quaviVia.PlayerGps.PlayerGpsControl playerControl;
        public quaviVia.PlayerGps.PlayerGpsControl Player
        {
            get { return playerControl; }
        }
        #endregion

        public FormGpsPlayer()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            playerControl.InitMap();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.playerControl = new quaviVia.PlayerGps.PlayerGpsControl();
            this.SuspendLayout();
            // 
            // playerControl
            // 
            this.playerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerControl.Location = new System.Drawing.Point(0, 0);
            this.playerControl.Margin = new System.Windows.Forms.Padding(0);
            this.playerControl.Name = "playerControl";
            this.playerControl.Size = new System.Drawing.Size(802, 404);
            this.playerControl.TabIndex = 0;
            // 
            // FormGpsPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 404);
            this.Controls.Add(this.playerControl);
            this.Name = "FormGpsPlayer";
            this.Text = "Gps";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
