namespace quaviVia.Player
{
    partial class PlayerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSeekStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackFrame = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextFrame = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeekEnd = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpact = new DevExpress.XtraEditors.SimpleButton();
            this.btnSnapshot = new DevExpress.XtraEditors.SimpleButton();
            this.btnVolume = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.layoutControlButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnSwitch = new DevExpress.XtraEditors.SimpleButton();
            this.audioTrackBar = new ColorSlider();
            this.videoTrackBar = new PlayerTrackBar();
            this.layoutControlGroupButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVideoTrackBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAudioTrackBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSnapshot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImpact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSeekEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNextFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPlay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBackFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSeekStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSwitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelInfoBottom = new System.Windows.Forms.Panel();
            this.linkLabelStatistics = new System.Windows.Forms.LinkLabel();
            this.lblBottomRight = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomLeft = new DevExpress.XtraEditors.LabelControl();
            this.player = new Player();
            this.panelInfoTop = new System.Windows.Forms.Panel();
            this.lblTopRight = new DevExpress.XtraEditors.LabelControl();
            this.lblTopLeft = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelInfoTopLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.playerLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelInfoBottomLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelButtonsLayout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtons)).BeginInit();
            this.layoutControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVideoTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAudioTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImpact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNextFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSwitch)).BeginInit();
            this.panelInfoBottom.SuspendLayout();
            this.panelInfoTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoTopLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoBottomLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtonsLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 500;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // btnSeekStart
            // 
            this.btnSeekStart.AllowFocus = false;
            this.btnSeekStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeekStart.Image = global::quaviVia.Properties.Resources.player_seekstart;
            this.btnSeekStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeekStart.Location = new System.Drawing.Point(4, 8);
            this.btnSeekStart.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSeekStart.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSeekStart.Name = "btnSeekStart";
            this.btnSeekStart.Size = new System.Drawing.Size(42, 24);
            this.btnSeekStart.TabIndex = 0;
            this.toolTip.SetToolTip(this.btnSeekStart, "Go to beginning");
            // 
            // btnBack
            // 
            this.btnBack.AllowFocus = false;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.Image = global::quaviVia.Properties.Resources.player_back_second;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBack.Location = new System.Drawing.Point(50, 8);
            this.btnBack.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(42, 24);
            this.btnBack.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnBack, "Go to previous second");
            // 
            // btnBackFrame
            // 
            this.btnBackFrame.AllowFocus = false;
            this.btnBackFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackFrame.Image = global::quaviVia.Properties.Resources.player_back;
            this.btnBackFrame.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBackFrame.Location = new System.Drawing.Point(96, 8);
            this.btnBackFrame.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnBackFrame.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBackFrame.Name = "btnBackFrame";
            this.btnBackFrame.Size = new System.Drawing.Size(42, 24);
            this.btnBackFrame.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnBackFrame, "Go to previous frame");
            // 
            // btnPlay
            // 
            this.btnPlay.AllowFocus = false;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.Image = global::quaviVia.Properties.Resources.player_play;
            this.btnPlay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPlay.Location = new System.Drawing.Point(142, 8);
            this.btnPlay.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnPlay.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(42, 24);
            this.btnPlay.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnPlay, "Play");
            // 
            // btnStop
            // 
            this.btnStop.AllowFocus = false;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.Image = global::quaviVia.Properties.Resources.player_stop;
            this.btnStop.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStop.Location = new System.Drawing.Point(188, 8);
            this.btnStop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnStop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(42, 24);
            this.btnStop.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnStop, "Stop");
            // 
            // btnNextFrame
            // 
            this.btnNextFrame.AllowFocus = false;
            this.btnNextFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextFrame.Image = global::quaviVia.Properties.Resources.player_forward;
            this.btnNextFrame.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNextFrame.Location = new System.Drawing.Point(234, 8);
            this.btnNextFrame.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnNextFrame.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNextFrame.Name = "btnNextFrame";
            this.btnNextFrame.Size = new System.Drawing.Size(42, 24);
            this.btnNextFrame.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnNextFrame, "Go to next frame");
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Image = global::quaviVia.Properties.Resources.player_forward_second;
            this.btnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNext.Location = new System.Drawing.Point(280, 8);
            this.btnNext.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnNext.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(42, 24);
            this.btnNext.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnNext, "Go to next second");
            // 
            // btnSeekEnd
            // 
            this.btnSeekEnd.AllowFocus = false;
            this.btnSeekEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeekEnd.Image = global::quaviVia.Properties.Resources.player_seekend;
            this.btnSeekEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeekEnd.Location = new System.Drawing.Point(326, 8);
            this.btnSeekEnd.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSeekEnd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSeekEnd.Name = "btnSeekEnd";
            this.btnSeekEnd.Size = new System.Drawing.Size(42, 24);
            this.btnSeekEnd.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnSeekEnd, "Go to end");
            // 
            // btnImpact
            // 
            this.btnImpact.AllowFocus = false;
            this.btnImpact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpact.Image = global::quaviVia.Properties.Resources.player_impact;
            this.btnImpact.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImpact.Location = new System.Drawing.Point(382, 8);
            this.btnImpact.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnImpact.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImpact.Name = "btnImpact";
            this.btnImpact.Size = new System.Drawing.Size(42, 24);
            this.btnImpact.TabIndex = 8;
            this.toolTip.SetToolTip(this.btnImpact, "Go to event trigger");
            // 
            // btnSnapshot
            // 
            this.btnSnapshot.AllowFocus = false;
            this.btnSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSnapshot.Image = global::quaviVia.Properties.Resources.player_snapshot;
            this.btnSnapshot.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSnapshot.Location = new System.Drawing.Point(428, 8);
            this.btnSnapshot.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSnapshot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSnapshot.Name = "btnSnapshot";
            this.btnSnapshot.Size = new System.Drawing.Size(42, 24);
            this.btnSnapshot.TabIndex = 9;
            this.toolTip.SetToolTip(this.btnSnapshot, "Snapshot");
            // 
            // btnVolume
            // 
            this.btnVolume.AllowFocus = false;
            this.btnVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVolume.Image = global::quaviVia.Properties.Resources.player_volume;
            this.btnVolume.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVolume.Location = new System.Drawing.Point(678, 8);
            this.btnVolume.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnVolume.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVolume.Name = "btnVolume";
            this.btnVolume.Size = new System.Drawing.Size(42, 24);
            this.btnVolume.TabIndex = 10;
            this.toolTip.SetToolTip(this.btnVolume, "Volume");
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.panelButtons);
            this.layoutControlMain.Controls.Add(this.panelInfoBottom);
            this.layoutControlMain.Controls.Add(this.player);
            this.layoutControlMain.Controls.Add(this.panelInfoTop);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(800, 403);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Black;
            this.panelButtons.Controls.Add(this.layoutControlButtons);
            this.panelButtons.Location = new System.Drawing.Point(0, 363);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(800, 40);
            this.panelButtons.TabIndex = 8;
            // 
            // layoutControlButtons
            // 
            this.layoutControlButtons.BackColor = System.Drawing.Color.Black;
            this.layoutControlButtons.Controls.Add(this.btnSwitch);
            this.layoutControlButtons.Controls.Add(this.btnSeekStart);
            this.layoutControlButtons.Controls.Add(this.btnBack);
            this.layoutControlButtons.Controls.Add(this.btnBackFrame);
            this.layoutControlButtons.Controls.Add(this.btnPlay);
            this.layoutControlButtons.Controls.Add(this.btnStop);
            this.layoutControlButtons.Controls.Add(this.btnNextFrame);
            this.layoutControlButtons.Controls.Add(this.btnNext);
            this.layoutControlButtons.Controls.Add(this.btnSeekEnd);
            this.layoutControlButtons.Controls.Add(this.btnImpact);
            this.layoutControlButtons.Controls.Add(this.btnSnapshot);
            this.layoutControlButtons.Controls.Add(this.audioTrackBar);
            this.layoutControlButtons.Controls.Add(this.btnVolume);
            this.layoutControlButtons.Controls.Add(this.videoTrackBar);
            this.layoutControlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlButtons.Name = "layoutControlButtons";
            this.layoutControlButtons.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControlButtons.Root = this.layoutControlGroupButtons;
            this.layoutControlButtons.Size = new System.Drawing.Size(800, 40);
            this.layoutControlButtons.TabIndex = 10;
            this.layoutControlButtons.Text = "layoutControl1";
            // 
            // btnSwitch
            // 
            this.btnSwitch.AllowFocus = false;
            this.btnSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSwitch.Image = global::quaviVia.Properties.Resources.player_switch;
            this.btnSwitch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSwitch.Location = new System.Drawing.Point(474, 8);
            this.btnSwitch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSwitch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(42, 24);
            this.btnSwitch.TabIndex = 13;
            // 
            // audioTrackBar
            // 
            this.audioTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.audioTrackBar.BarInnerColor = System.Drawing.Color.White;
            this.audioTrackBar.BarOuterColor = System.Drawing.Color.Black;
            this.audioTrackBar.BarPenColor = System.Drawing.Color.Black;
            this.audioTrackBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.audioTrackBar.ElapsedInnerColor = System.Drawing.Color.White;
            this.audioTrackBar.ElapsedOuterColor = System.Drawing.Color.Black;
            this.audioTrackBar.ForeColor = System.Drawing.Color.Black;
            this.audioTrackBar.LargeChange = ((uint)(5u));
            this.audioTrackBar.Location = new System.Drawing.Point(722, 5);
            this.audioTrackBar.Name = "audioTrackBar";
            this.audioTrackBar.Size = new System.Drawing.Size(74, 30);
            this.audioTrackBar.SmallChange = ((uint)(1u));
            this.audioTrackBar.TabIndex = 11;
            this.audioTrackBar.Text = "colorSlider1";
            this.audioTrackBar.ThumbInnerColor = System.Drawing.Color.DarkGray;
            this.audioTrackBar.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.audioTrackBar.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            // 
            // videoTrackBar
            // 
            this.videoTrackBar.Cursor = System.Windows.Forms.Cursors.Default;
            this.videoTrackBar.EditValue = null;
            this.videoTrackBar.Location = new System.Drawing.Point(518, 5);
            this.videoTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.videoTrackBar.Name = "videoTrackBar";
            this.videoTrackBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.videoTrackBar.Properties.LabelAppearance.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.videoTrackBar.Properties.LabelAppearance.ForeColor = System.Drawing.Color.Red;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseFont = true;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseForeColor = true;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.videoTrackBar.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoTrackBar.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.videoTrackBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.videoTrackBar.Properties.ShowLabels = true;
            this.videoTrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.videoTrackBar.Size = new System.Drawing.Size(160, 45);
            this.videoTrackBar.TabIndex = 12;
            // 
            // layoutControlGroupButtons
            // 
            this.layoutControlGroupButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupButtons.GroupBordersVisible = false;
            this.layoutControlGroupButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVideoTrackBar,
            this.layoutControlItemVolume,
            this.layoutControlItemAudioTrackBar,
            this.layoutControlItemSnapshot,
            this.layoutControlItemImpact,
            this.layoutControlItemSeekEnd,
            this.layoutControlItemNext,
            this.layoutControlItemNextFrame,
            this.layoutControlItemStop,
            this.layoutControlItemPlay,
            this.layoutControlItemBackFrame,
            this.layoutControlItemBack,
            this.layoutControlItemSeekStart,
            this.layoutControlItemSwitch});
            this.layoutControlGroupButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupButtons.Name = "layoutControlGroup_Buttons";
            this.layoutControlGroupButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupButtons.Size = new System.Drawing.Size(800, 40);
            this.layoutControlGroupButtons.TextVisible = false;
            // 
            // layoutControlItemVideoTrackBar
            // 
            this.layoutControlItemVideoTrackBar.Control = this.videoTrackBar;
            this.layoutControlItemVideoTrackBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemVideoTrackBar.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItemVideoTrackBar.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItemVideoTrackBar.MinSize = new System.Drawing.Size(74, 30);
            this.layoutControlItemVideoTrackBar.Name = "layoutControlItem_VideoTrackBar";
            this.layoutControlItemVideoTrackBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemVideoTrackBar.Size = new System.Drawing.Size(160, 40);
            this.layoutControlItemVideoTrackBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVideoTrackBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVideoTrackBar.TextVisible = false;
            this.layoutControlItemVideoTrackBar.TrimClientAreaToControl = false;
            // 
            // layoutControlItemVolume
            // 
            this.layoutControlItemVolume.Control = this.btnVolume;
            this.layoutControlItemVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemVolume.Location = new System.Drawing.Point(678, 0);
            this.layoutControlItemVolume.MaxSize = new System.Drawing.Size(42, 24);
            this.layoutControlItemVolume.MinSize = new System.Drawing.Size(42, 24);
            this.layoutControlItemVolume.Name = "layoutControlItem_BtnVolume";
            this.layoutControlItemVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemVolume.Size = new System.Drawing.Size(42, 40);
            this.layoutControlItemVolume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVolume.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVolume.TextVisible = false;
            this.layoutControlItemVolume.TrimClientAreaToControl = false;
            // 
            // layoutControlItemAudioTrackBar
            // 
            this.layoutControlItemAudioTrackBar.Control = this.audioTrackBar;
            this.layoutControlItemAudioTrackBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemAudioTrackBar.Location = new System.Drawing.Point(720, 0);
            this.layoutControlItemAudioTrackBar.MaxSize = new System.Drawing.Size(80, 30);
            this.layoutControlItemAudioTrackBar.MinSize = new System.Drawing.Size(80, 30);
            this.layoutControlItemAudioTrackBar.Name = "layoutControlItem_AudioTrackBar";
            this.layoutControlItemAudioTrackBar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 4, 0, 0);
            this.layoutControlItemAudioTrackBar.Size = new System.Drawing.Size(80, 40);
            this.layoutControlItemAudioTrackBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAudioTrackBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAudioTrackBar.TextVisible = false;
            this.layoutControlItemAudioTrackBar.TrimClientAreaToControl = false;
            // 
            // layoutControlItemSnapshot
            // 
            this.layoutControlItemSnapshot.Control = this.btnSnapshot;
            this.layoutControlItemSnapshot.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSnapshot.Location = new System.Drawing.Point(426, 0);
            this.layoutControlItemSnapshot.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSnapshot.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSnapshot.Name = "layoutControlItem_Snapshot";
            this.layoutControlItemSnapshot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemSnapshot.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemSnapshot.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSnapshot.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSnapshot.TextVisible = false;
            this.layoutControlItemSnapshot.TrimClientAreaToControl = false;
            // 
            // layoutControlItemImpact
            // 
            this.layoutControlItemImpact.Control = this.btnImpact;
            this.layoutControlItemImpact.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemImpact.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItemImpact.MaxSize = new System.Drawing.Size(56, 24);
            this.layoutControlItemImpact.MinSize = new System.Drawing.Size(56, 24);
            this.layoutControlItemImpact.Name = "layoutControlItem_Impact";
            this.layoutControlItemImpact.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 0, 0);
            this.layoutControlItemImpact.Size = new System.Drawing.Size(56, 40);
            this.layoutControlItemImpact.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemImpact.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImpact.TextVisible = false;
            this.layoutControlItemImpact.TrimClientAreaToControl = false;
            // 
            // layoutControlItemSeekEnd
            // 
            this.layoutControlItemSeekEnd.Control = this.btnSeekEnd;
            this.layoutControlItemSeekEnd.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSeekEnd.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItemSeekEnd.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSeekEnd.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSeekEnd.Name = "layoutControlItem_SeekEnd";
            this.layoutControlItemSeekEnd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemSeekEnd.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemSeekEnd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeekEnd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSeekEnd.TextVisible = false;
            this.layoutControlItemSeekEnd.TrimClientAreaToControl = false;
            // 
            // layoutControlItemNext
            // 
            this.layoutControlItemNext.Control = this.btnNext;
            this.layoutControlItemNext.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemNext.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItemNext.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemNext.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemNext.Name = "layoutControlItem_Next";
            this.layoutControlItemNext.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemNext.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemNext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNext.TextVisible = false;
            this.layoutControlItemNext.TrimClientAreaToControl = false;
            // 
            // layoutControlItemNextFrame
            // 
            this.layoutControlItemNextFrame.Control = this.btnNextFrame;
            this.layoutControlItemNextFrame.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemNextFrame.Location = new System.Drawing.Point(232, 0);
            this.layoutControlItemNextFrame.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemNextFrame.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemNextFrame.Name = "layoutControlItemNextFrame";
            this.layoutControlItemNextFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemNextFrame.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemNextFrame.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNextFrame.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNextFrame.TextVisible = false;
            this.layoutControlItemNextFrame.TrimClientAreaToControl = false;
            // 
            // layoutControlItemStop
            // 
            this.layoutControlItemStop.Control = this.btnStop;
            this.layoutControlItemStop.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemStop.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItemStop.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemStop.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemStop.Name = "layoutControlItemStop";
            this.layoutControlItemStop.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemStop.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemStop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStop.TextVisible = false;
            this.layoutControlItemStop.TrimClientAreaToControl = false;
            // 
            // layoutControlItemPlay
            // 
            this.layoutControlItemPlay.Control = this.btnPlay;
            this.layoutControlItemPlay.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemPlay.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItemPlay.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemPlay.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemPlay.Name = "layoutControlItemPlay";
            this.layoutControlItemPlay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemPlay.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemPlay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPlay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPlay.TextVisible = false;
            this.layoutControlItemPlay.TrimClientAreaToControl = false;
            // 
            // layoutControlItemBackFrame
            // 
            this.layoutControlItemBackFrame.Control = this.btnBackFrame;
            this.layoutControlItemBackFrame.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBackFrame.Location = new System.Drawing.Point(94, 0);
            this.layoutControlItemBackFrame.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemBackFrame.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemBackFrame.Name = "layoutControlItemBackFrame";
            this.layoutControlItemBackFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemBackFrame.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemBackFrame.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBackFrame.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBackFrame.TextVisible = false;
            this.layoutControlItemBackFrame.TrimClientAreaToControl = false;
            // 
            // layoutControlItemBack
            // 
            this.layoutControlItemBack.Control = this.btnBack;
            this.layoutControlItemBack.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBack.Location = new System.Drawing.Point(48, 0);
            this.layoutControlItemBack.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemBack.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemBack.Name = "layoutControlItemBack";
            this.layoutControlItemBack.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemBack.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemBack.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBack.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBack.TextVisible = false;
            this.layoutControlItemBack.TrimClientAreaToControl = false;
            // 
            // layoutControlItemSeekStart
            // 
            this.layoutControlItemSeekStart.Control = this.btnSeekStart;
            this.layoutControlItemSeekStart.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSeekStart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSeekStart.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekStart.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekStart.Name = "layoutControlItemSeekStart";
            this.layoutControlItemSeekStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 0, 0);
            this.layoutControlItemSeekStart.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemSeekStart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeekStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSeekStart.TextVisible = false;
            this.layoutControlItemSeekStart.TrimClientAreaToControl = false;
            // 
            // layoutControlItemSwitch
            // 
            this.layoutControlItemSwitch.Control = this.btnSwitch;
            this.layoutControlItemSwitch.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSwitch.Location = new System.Drawing.Point(472, 0);
            this.layoutControlItemSwitch.MaxSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSwitch.MinSize = new System.Drawing.Size(46, 24);
            this.layoutControlItemSwitch.Name = "layoutControlItemSwitch";
            this.layoutControlItemSwitch.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemSwitch.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemSwitch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSwitch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSwitch.TextVisible = false;
            this.layoutControlItemSwitch.TrimClientAreaToControl = false;
            // 
            // panelInfoBottom
            // 
            this.panelInfoBottom.BackColor = System.Drawing.Color.Black;
            this.panelInfoBottom.Controls.Add(this.linkLabelStatistics);
            this.panelInfoBottom.Controls.Add(this.lblBottomRight);
            this.panelInfoBottom.Controls.Add(this.lblBottomLeft);
            this.panelInfoBottom.Location = new System.Drawing.Point(0, 332);
            this.panelInfoBottom.Name = "panelInfoBottom";
            this.panelInfoBottom.Size = new System.Drawing.Size(800, 30);
            this.panelInfoBottom.TabIndex = 9;
            // 
            // linkLabelStatistics
            // 
            this.linkLabelStatistics.AutoSize = true;
            this.linkLabelStatistics.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStatistics.LinkColor = System.Drawing.Color.White;
            this.linkLabelStatistics.Location = new System.Drawing.Point(96, 8);
            this.linkLabelStatistics.Name = "linkLabelStatistics";
            this.linkLabelStatistics.Size = new System.Drawing.Size(60, 13);
            this.linkLabelStatistics.TabIndex = 12;
            this.linkLabelStatistics.TabStop = true;
            this.linkLabelStatistics.Text = "More info";
            this.linkLabelStatistics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStatistics_LinkClicked);
            // 
            // lblBottomRight
            // 
            this.lblBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomRight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomRight.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblBottomRight.Appearance.Options.UseFont = true;
            this.lblBottomRight.Appearance.Options.UseForeColor = true;
            this.lblBottomRight.Appearance.Options.UseTextOptions = true;
            this.lblBottomRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBottomRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBottomRight.Location = new System.Drawing.Point(394, 8);
            this.lblBottomRight.Name = "lblBottomRight";
            this.lblBottomRight.Size = new System.Drawing.Size(397, 13);
            this.lblBottomRight.TabIndex = 3;
            this.lblBottomRight.Text = "labelControl1";
            // 
            // lblBottomLeft
            // 
            this.lblBottomLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomLeft.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblBottomLeft.Appearance.Options.UseFont = true;
            this.lblBottomLeft.Appearance.Options.UseForeColor = true;
            this.lblBottomLeft.Location = new System.Drawing.Point(5, 8);
            this.lblBottomLeft.Name = "lblBottomLeft";
            this.lblBottomLeft.Size = new System.Drawing.Size(75, 13);
            this.lblBottomLeft.TabIndex = 2;
            this.lblBottomLeft.Text = "labelControl1";
            // 
            // player
            // 
            this.player.addAudio = true;
            this.player.addStatistics = false;
            this.player.audioVolume = 100;
            this.player.BackColor = System.Drawing.Color.Black;
            this.player.Location = new System.Drawing.Point(0, 31);
            this.player.Name = "player";
            this.player.PlayerInfo = null;
            this.player.showInsideMovie = true;
            this.player.Size = new System.Drawing.Size(800, 300);
            this.player.TabIndex = 11;
            this.player.useMiles = true;
            // 
            // panelInfoTop
            // 
            this.panelInfoTop.BackColor = System.Drawing.Color.Black;
            this.panelInfoTop.Controls.Add(this.lblTopRight);
            this.panelInfoTop.Controls.Add(this.lblTopLeft);
            this.panelInfoTop.Location = new System.Drawing.Point(0, 0);
            this.panelInfoTop.Name = "panelInfoTop";
            this.panelInfoTop.Size = new System.Drawing.Size(800, 30);
            this.panelInfoTop.TabIndex = 10;
            // 
            // lblTopRight
            // 
            this.lblTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopRight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopRight.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTopRight.Appearance.Options.UseFont = true;
            this.lblTopRight.Appearance.Options.UseForeColor = true;
            this.lblTopRight.Appearance.Options.UseTextOptions = true;
            this.lblTopRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTopRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTopRight.Location = new System.Drawing.Point(394, 8);
            this.lblTopRight.Name = "lblTopRight";
            this.lblTopRight.Size = new System.Drawing.Size(397, 17);
            this.lblTopRight.TabIndex = 1;
            this.lblTopRight.Text = "labelControl1";
            // 
            // lblTopLeft
            // 
            this.lblTopLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopLeft.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTopLeft.Appearance.Options.UseFont = true;
            this.lblTopLeft.Appearance.Options.UseForeColor = true;
            this.lblTopLeft.Location = new System.Drawing.Point(5, 8);
            this.lblTopLeft.Name = "lblTopLeft";
            this.lblTopLeft.Size = new System.Drawing.Size(75, 13);
            this.lblTopLeft.TabIndex = 0;
            this.lblTopLeft.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.panelInfoTopLayout,
            this.playerLayout,
            this.panelInfoBottomLayout,
            this.panelButtonsLayout});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(800, 403);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // panelInfoTopLayout
            // 
            this.panelInfoTopLayout.Control = this.panelInfoTop;
            this.panelInfoTopLayout.CustomizationFormText = "panelInfoTopLayout";
            this.panelInfoTopLayout.Location = new System.Drawing.Point(0, 0);
            this.panelInfoTopLayout.MaxSize = new System.Drawing.Size(0, 31);
            this.panelInfoTopLayout.MinSize = new System.Drawing.Size(700, 31);
            this.panelInfoTopLayout.Name = "panelInfoTopLayout";
            this.panelInfoTopLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 1);
            this.panelInfoTopLayout.Size = new System.Drawing.Size(800, 31);
            this.panelInfoTopLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelInfoTopLayout.TextSize = new System.Drawing.Size(0, 0);
            this.panelInfoTopLayout.TextVisible = false;
            // 
            // playerLayout
            // 
            this.playerLayout.Control = this.player;
            this.playerLayout.CustomizationFormText = "playerLayout";
            this.playerLayout.Location = new System.Drawing.Point(0, 31);
            this.playerLayout.MinSize = new System.Drawing.Size(700, 200);
            this.playerLayout.Name = "playerLayout";
            this.playerLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.playerLayout.Size = new System.Drawing.Size(800, 300);
            this.playerLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.playerLayout.TextSize = new System.Drawing.Size(0, 0);
            this.playerLayout.TextVisible = false;
            // 
            // panelInfoBottomLayout
            // 
            this.panelInfoBottomLayout.Control = this.panelInfoBottom;
            this.panelInfoBottomLayout.CustomizationFormText = "panelInfoBottomLayout";
            this.panelInfoBottomLayout.Location = new System.Drawing.Point(0, 331);
            this.panelInfoBottomLayout.MaxSize = new System.Drawing.Size(0, 31);
            this.panelInfoBottomLayout.MinSize = new System.Drawing.Size(700, 31);
            this.panelInfoBottomLayout.Name = "panelInfoBottomLayout";
            this.panelInfoBottomLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 0);
            this.panelInfoBottomLayout.Size = new System.Drawing.Size(800, 31);
            this.panelInfoBottomLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelInfoBottomLayout.TextSize = new System.Drawing.Size(0, 0);
            this.panelInfoBottomLayout.TextVisible = false;
            // 
            // panelButtonsLayout
            // 
            this.panelButtonsLayout.Control = this.panelButtons;
            this.panelButtonsLayout.CustomizationFormText = "panelButtonsLayout";
            this.panelButtonsLayout.Location = new System.Drawing.Point(0, 362);
            this.panelButtonsLayout.MaxSize = new System.Drawing.Size(0, 41);
            this.panelButtonsLayout.MinSize = new System.Drawing.Size(700, 41);
            this.panelButtonsLayout.Name = "panelButtonsLayout";
            this.panelButtonsLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 0);
            this.panelButtonsLayout.Size = new System.Drawing.Size(800, 41);
            this.panelButtonsLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelButtonsLayout.TextSize = new System.Drawing.Size(0, 0);
            this.panelButtonsLayout.TextVisible = false;
            // 
            // PlayerControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.layoutControlMain);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PlayerControl";
            this.Size = new System.Drawing.Size(800, 403);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtons)).EndInit();
            this.layoutControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVideoTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAudioTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImpact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNextFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSwitch)).EndInit();
            this.panelInfoBottom.ResumeLayout(false);
            this.panelInfoBottom.PerformLayout();
            this.panelInfoTop.ResumeLayout(false);
            this.panelInfoTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoTopLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoBottomLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtonsLayout)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private System.Windows.Forms.Panel panelInfoTop;
        private DevExpress.XtraEditors.LabelControl lblTopRight;
        private DevExpress.XtraEditors.LabelControl lblTopLeft;
        private DevExpress.XtraLayout.LayoutControlItem panelInfoTopLayout;
        private Player player;
        private DevExpress.XtraLayout.LayoutControlItem playerLayout;
        private System.Windows.Forms.Panel panelInfoBottom;
        private System.Windows.Forms.LinkLabel linkLabelStatistics;
        private DevExpress.XtraEditors.LabelControl lblBottomRight;
        private DevExpress.XtraEditors.LabelControl lblBottomLeft;
        private DevExpress.XtraLayout.LayoutControlItem panelInfoBottomLayout;
        private System.Windows.Forms.Panel panelButtons;
        private ColorSlider audioTrackBar;
        private DevExpress.XtraLayout.LayoutControlItem panelButtonsLayout;
        private DevExpress.XtraEditors.SimpleButton btnBackFrame;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSeekStart;
        private DevExpress.XtraEditors.SimpleButton btnPlay;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnNextFrame;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnSeekEnd;
        private DevExpress.XtraEditors.SimpleButton btnImpact;
        private DevExpress.XtraEditors.SimpleButton btnSnapshot;
        private DevExpress.XtraEditors.SimpleButton btnVolume;
        private PlayerTrackBar videoTrackBar;
        private DevExpress.XtraLayout.LayoutControl layoutControlButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVideoTrackBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAudioTrackBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSnapshot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImpact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSeekEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNextFrame;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackFrame;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSeekStart;
        private DevExpress.XtraEditors.SimpleButton btnSwitch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSwitch;
    }
}
