namespace torsaRia.View
{
    public class FormPlayer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Properties
        private quaviVia.Player.PlayerControl playerControl;
        public quaviVia.Player.PlayerControl Player
        {
            get { return playerControl; }
        }
        #endregion

        public FormPlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.playerControl = new quaviVia.Player.PlayerControl();
            this.SuspendLayout();
            // 
            // playerControl
            // 
            this.playerControl.BackColor = System.Drawing.Color.Transparent;
            this.playerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerControl.Location = new System.Drawing.Point(0, 0);
            this.playerControl.Margin = new System.Windows.Forms.Padding(0);
            this.playerControl.Name = "playerControl";
            this.playerControl.Size = new System.Drawing.Size(802, 404);
            this.playerControl.TabIndex = 0;
            // 
            // FormPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 404);
            this.Controls.Add(this.playerControl);
            this.Name = "FormPlayer";
            this.Text = "FormPlayer";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
