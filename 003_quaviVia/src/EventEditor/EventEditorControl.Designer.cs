using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace quaviVia.EventEditor
{
    partial class EventEditorControl
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.EventHandler<EventLoadedArgs> eventLoaded;
        private System.EventHandler<EventWriteProgressArgs> eventWriteProgress;
        private System.EventHandler<EventWriteLogArgs> eventWriteLog;
        private System.EventHandler<EventWriteFinishedArgs> eventWriteFinished;
        private quaviVia.EventEditor.Player.EventPlayer player;
        private quaviVia.EventEditor.Player.EventPlayerScheduler scheduler;
        private EventFiltersControl filters;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">měla by se spravovaná mít prostředek odstraněn; jinak false.</param>

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře – neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.layoutControlButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnVolume = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackFrame = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextFrame = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeekEnd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeekStart = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSeekStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPlay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSeekEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNextFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBackFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelButtonsLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.audioTrackBar = new quaviVia.Player.ColorSlider();
            this.videoTrackBar = new quaviVia.EventEditor.Player.EventPlayerTrackbar();
            this.layoutControlItemVideoTrackBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAudioTrackBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.playerControl = new quaviVia.EventEditor.Player.EventPlayerControl();
            this.playerLayout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtons)).BeginInit();
            this.layoutControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNextFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtonsLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVideoTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAudioTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.layoutControlMain);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(901, 395);
            this.panel.TabIndex = 0;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.panelButtons);
            this.layoutControlMain.Controls.Add(this.playerControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(897, 391);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Black;
            this.panelButtons.Controls.Add(this.layoutControlButtons);
            this.panelButtons.Location = new System.Drawing.Point(0, 351);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(897, 40);
            this.panelButtons.TabIndex = 4;
            // 
            // layoutControlButtons
            // 
            this.layoutControlButtons.Controls.Add(this.btnVolume);
            this.layoutControlButtons.Controls.Add(this.audioTrackBar);
            this.layoutControlButtons.Controls.Add(this.btnBackFrame);
            this.layoutControlButtons.Controls.Add(this.btnNextFrame);
            this.layoutControlButtons.Controls.Add(this.videoTrackBar);
            this.layoutControlButtons.Controls.Add(this.btnSeekEnd);
            this.layoutControlButtons.Controls.Add(this.btnNext);
            this.layoutControlButtons.Controls.Add(this.btnStop);
            this.layoutControlButtons.Controls.Add(this.btnPlay);
            this.layoutControlButtons.Controls.Add(this.btnBack);
            this.layoutControlButtons.Controls.Add(this.btnSeekStart);
            this.layoutControlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlButtons.Name = "layoutControlButtons";
            this.layoutControlButtons.Root = this.layoutControlGroupButtons;
            this.layoutControlButtons.Size = new System.Drawing.Size(897, 40);
            this.layoutControlButtons.TabIndex = 0;
            this.layoutControlButtons.Text = "layoutControl1";
            // 
            // btnVolume
            // 
            this.btnVolume.AllowFocus = false;
            this.btnVolume.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnVolume.Image = global::quaviVia.Properties.Resources.player_volume;
            this.btnVolume.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVolume.Location = new System.Drawing.Point(771, 8);
            this.btnVolume.Name = "btnVolume";
            this.btnVolume.Size = new System.Drawing.Size(44, 24);
            this.btnVolume.StyleController = this.layoutControlButtons;
            this.btnVolume.TabIndex = 11;
            this.toolTip.SetToolTip(this.btnVolume, "Volume");
            // 
            // btnBackFrame
            // 
            this.btnBackFrame.AllowFocus = false;
            this.btnBackFrame.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackFrame.Image = global::quaviVia.Properties.Resources.player_back;
            this.btnBackFrame.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBackFrame.Location = new System.Drawing.Point(98, 8);
            this.btnBackFrame.Name = "btnBackFrame";
            this.btnBackFrame.Size = new System.Drawing.Size(44, 24);
            this.btnBackFrame.StyleController = this.layoutControlButtons;
            this.btnBackFrame.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnBackFrame, "Go to previous frame");
            // 
            // btnNextFrame
            // 
            this.btnNextFrame.AllowFocus = false;
            this.btnNextFrame.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNextFrame.Image = global::quaviVia.Properties.Resources.player_forward;
            this.btnNextFrame.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNextFrame.Location = new System.Drawing.Point(242, 8);
            this.btnNextFrame.Name = "btnNextFrame";
            this.btnNextFrame.Size = new System.Drawing.Size(44, 24);
            this.btnNextFrame.StyleController = this.layoutControlButtons;
            this.btnNextFrame.TabIndex = 14;
            this.toolTip.SetToolTip(this.btnNextFrame, "Go to next frame");
            // 
            // btnSeekEnd
            // 
            this.btnSeekEnd.AllowFocus = false;
            this.btnSeekEnd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSeekEnd.Image = global::quaviVia.Properties.Resources.player_seekend;
            this.btnSeekEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeekEnd.Location = new System.Drawing.Point(338, 8);
            this.btnSeekEnd.Name = "btnSeekEnd";
            this.btnSeekEnd.Size = new System.Drawing.Size(44, 24);
            this.btnSeekEnd.StyleController = this.layoutControlButtons;
            this.btnSeekEnd.TabIndex = 9;
            this.toolTip.SetToolTip(this.btnSeekEnd, "Go to end");
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNext.Image = global::quaviVia.Properties.Resources.player_forward_second;
            this.btnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNext.Location = new System.Drawing.Point(290, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(44, 24);
            this.btnNext.StyleController = this.layoutControlButtons;
            this.btnNext.TabIndex = 8;
            this.toolTip.SetToolTip(this.btnNext, "Go to next time frame");
            // 
            // btnStop
            // 
            this.btnStop.AllowFocus = false;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.Image = global::quaviVia.Properties.Resources.player_stop;
            this.btnStop.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStop.Location = new System.Drawing.Point(194, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(44, 24);
            this.btnStop.StyleController = this.layoutControlButtons;
            this.btnStop.TabIndex = 7;
            // 
            // btnPlay
            // 
            this.btnPlay.AllowFocus = false;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPlay.Image = global::quaviVia.Properties.Resources.player_play;
            this.btnPlay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPlay.Location = new System.Drawing.Point(146, 8);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(44, 24);
            this.btnPlay.StyleController = this.layoutControlButtons;
            this.btnPlay.TabIndex = 6;
            // 
            // btnBack
            // 
            this.btnBack.AllowFocus = false;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBack.Image = global::quaviVia.Properties.Resources.player_back_second;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBack.Location = new System.Drawing.Point(50, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(44, 24);
            this.btnBack.StyleController = this.layoutControlButtons;
            this.btnBack.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnBack, "Go to previous time frame");
            // 
            // btnSeekStart
            // 
            this.btnSeekStart.AllowFocus = false;
            this.btnSeekStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSeekStart.Image = global::quaviVia.Properties.Resources.player_seekstart;
            this.btnSeekStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeekStart.Location = new System.Drawing.Point(2, 8);
            this.btnSeekStart.Name = "btnSeekStart";
            this.btnSeekStart.Size = new System.Drawing.Size(44, 24);
            this.btnSeekStart.StyleController = this.layoutControlButtons;
            this.btnSeekStart.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnSeekStart, "Go to start");
            // 
            // layoutControlGroupButtons
            // 
            this.layoutControlGroupButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupButtons.GroupBordersVisible = false;
            this.layoutControlGroupButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSeekStart,
            this.layoutControlItemBack,
            this.layoutControlItemPlay,
            this.layoutControlItemStop,
            this.layoutControlItemNext,
            this.layoutControlItemSeekEnd,
            this.layoutControlItemVideoTrackBar,
            this.layoutControlItemNextFrame,
            this.layoutControlItemBackFrame,
            this.layoutControlItemAudioTrackBar,
            this.layoutControlItemVolume});
            this.layoutControlGroupButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupButtons.Name = "layoutControlGroupButtons";
            this.layoutControlGroupButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupButtons.Size = new System.Drawing.Size(897, 40);
            this.layoutControlGroupButtons.TextVisible = false;
            // 
            // layoutControlItemSeekStart
            // 
            this.layoutControlItemSeekStart.Control = this.btnSeekStart;
            this.layoutControlItemSeekStart.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSeekStart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSeekStart.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekStart.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekStart.Name = "layoutControlItemSeekStart";
            this.layoutControlItemSeekStart.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemSeekStart.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemSeekStart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeekStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSeekStart.TextVisible = false;
            this.layoutControlItemSeekStart.TrimClientAreaToControl = false;
            // 
            // layoutControlItemBack
            // 
            this.layoutControlItemBack.Control = this.btnBack;
            this.layoutControlItemBack.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBack.Location = new System.Drawing.Point(48, 0);
            this.layoutControlItemBack.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemBack.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemBack.Name = "layoutControlItemBack";
            this.layoutControlItemBack.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemBack.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemBack.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBack.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBack.TextVisible = false;
            this.layoutControlItemBack.TrimClientAreaToControl = false;
            // 
            // layoutControlItemPlay
            // 
            this.layoutControlItemPlay.Control = this.btnPlay;
            this.layoutControlItemPlay.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemPlay.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItemPlay.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemPlay.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemPlay.Name = "layoutControlItemPlay";
            this.layoutControlItemPlay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemPlay.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemPlay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPlay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPlay.TextVisible = false;
            this.layoutControlItemPlay.TrimClientAreaToControl = false;
            // 
            // layoutControlItemStop
            // 
            this.layoutControlItemStop.Control = this.btnStop;
            this.layoutControlItemStop.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemStop.Location = new System.Drawing.Point(192, 0);
            this.layoutControlItemStop.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemStop.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemStop.Name = "layoutControlItemStop";
            this.layoutControlItemStop.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemStop.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemStop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStop.TextVisible = false;
            this.layoutControlItemStop.TrimClientAreaToControl = false;
            // 
            // layoutControlItemNext
            // 
            this.layoutControlItemNext.Control = this.btnNext;
            this.layoutControlItemNext.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemNext.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItemNext.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemNext.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemNext.Name = "layoutControlItemNext";
            this.layoutControlItemNext.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemNext.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemNext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNext.TextVisible = false;
            this.layoutControlItemNext.TrimClientAreaToControl = false;
            // 
            // layoutControlItemSeekEnd
            // 
            this.layoutControlItemSeekEnd.Control = this.btnSeekEnd;
            this.layoutControlItemSeekEnd.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemSeekEnd.Location = new System.Drawing.Point(336, 0);
            this.layoutControlItemSeekEnd.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekEnd.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemSeekEnd.Name = "layoutControlItemSeekEnd";
            this.layoutControlItemSeekEnd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemSeekEnd.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemSeekEnd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeekEnd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSeekEnd.TextVisible = false;
            this.layoutControlItemSeekEnd.TrimClientAreaToControl = false;
            // 
            // layoutControlItemNextFrame
            // 
            this.layoutControlItemNextFrame.Control = this.btnNextFrame;
            this.layoutControlItemNextFrame.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemNextFrame.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItemNextFrame.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemNextFrame.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemNextFrame.Name = "layoutControlItemNextFrame";
            this.layoutControlItemNextFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemNextFrame.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemNextFrame.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNextFrame.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNextFrame.TextVisible = false;
            this.layoutControlItemNextFrame.TrimClientAreaToControl = false;
            // 
            // layoutControlItemBackFrame
            // 
            this.layoutControlItemBackFrame.Control = this.btnBackFrame;
            this.layoutControlItemBackFrame.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBackFrame.Location = new System.Drawing.Point(96, 0);
            this.layoutControlItemBackFrame.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemBackFrame.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemBackFrame.Name = "layoutControlItemBackFrame";
            this.layoutControlItemBackFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemBackFrame.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemBackFrame.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBackFrame.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBackFrame.TextVisible = false;
            this.layoutControlItemBackFrame.TrimClientAreaToControl = false;
            // 
            // layoutControlItemVolume
            // 
            this.layoutControlItemVolume.Control = this.btnVolume;
            this.layoutControlItemVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemVolume.Location = new System.Drawing.Point(769, 0);
            this.layoutControlItemVolume.MaxSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemVolume.MinSize = new System.Drawing.Size(48, 24);
            this.layoutControlItemVolume.Name = "layoutControlItemVolume";
            this.layoutControlItemVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItemVolume.Size = new System.Drawing.Size(48, 40);
            this.layoutControlItemVolume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVolume.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVolume.TextVisible = false;
            this.layoutControlItemVolume.TrimClientAreaToControl = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.playerLayout,
            this.panelButtonsLayout});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(897, 391);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // panelButtonsLayout
            // 
            this.panelButtonsLayout.Control = this.panelButtons;
            this.panelButtonsLayout.Location = new System.Drawing.Point(0, 350);
            this.panelButtonsLayout.MaxSize = new System.Drawing.Size(0, 41);
            this.panelButtonsLayout.MinSize = new System.Drawing.Size(225, 41);
            this.panelButtonsLayout.Name = "panelButtonsLayout";
            this.panelButtonsLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 0);
            this.panelButtonsLayout.Size = new System.Drawing.Size(897, 41);
            this.panelButtonsLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelButtonsLayout.TextSize = new System.Drawing.Size(0, 0);
            this.panelButtonsLayout.TextVisible = false;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 500;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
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
            this.audioTrackBar.Location = new System.Drawing.Point(819, 7);
            this.audioTrackBar.Name = "audioTrackBar";
            this.audioTrackBar.Size = new System.Drawing.Size(76, 26);
            this.audioTrackBar.SmallChange = ((uint)(1u));
            this.audioTrackBar.TabIndex = 15;
            this.audioTrackBar.Text = "colorSlider1";
            this.audioTrackBar.ThumbInnerColor = System.Drawing.Color.DarkGray;
            this.audioTrackBar.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.audioTrackBar.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            // 
            // videoTrackBar
            // 
            this.videoTrackBar.Cursor = System.Windows.Forms.Cursors.Default;
            this.videoTrackBar.EditValue = null;
            this.videoTrackBar.Enabled = false;
            this.videoTrackBar.Location = new System.Drawing.Point(386, 7);
            this.videoTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.videoTrackBar.Name = "videoTrackBar";
            this.videoTrackBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.videoTrackBar.Properties.LabelAppearance.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.videoTrackBar.Properties.LabelAppearance.ForeColor = System.Drawing.Color.Red;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseFont = true;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseForeColor = true;
            this.videoTrackBar.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.videoTrackBar.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoTrackBar.Properties.ShowLabels = true;
            this.videoTrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.videoTrackBar.Size = new System.Drawing.Size(381, 45);
            this.videoTrackBar.StyleController = this.layoutControlButtons;
            this.videoTrackBar.TabIndex = 13;
            // 
            // layoutControlItemVideoTrackBar
            // 
            this.layoutControlItemVideoTrackBar.Control = this.videoTrackBar;
            this.layoutControlItemVideoTrackBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemVideoTrackBar.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItemVideoTrackBar.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItemVideoTrackBar.MinSize = new System.Drawing.Size(49, 30);
            this.layoutControlItemVideoTrackBar.Name = "layoutControlItemVideoTrackBar";
            this.layoutControlItemVideoTrackBar.Size = new System.Drawing.Size(385, 40);
            this.layoutControlItemVideoTrackBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVideoTrackBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVideoTrackBar.TextVisible = false;
            this.layoutControlItemVideoTrackBar.TrimClientAreaToControl = false;
            // 
            // layoutControlItemAudioTrackBar
            // 
            this.layoutControlItemAudioTrackBar.Control = this.audioTrackBar;
            this.layoutControlItemAudioTrackBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemAudioTrackBar.Location = new System.Drawing.Point(817, 0);
            this.layoutControlItemAudioTrackBar.MaxSize = new System.Drawing.Size(80, 30);
            this.layoutControlItemAudioTrackBar.MinSize = new System.Drawing.Size(80, 30);
            this.layoutControlItemAudioTrackBar.Name = "layoutControlItemAudioTrackBar";
            this.layoutControlItemAudioTrackBar.Size = new System.Drawing.Size(80, 40);
            this.layoutControlItemAudioTrackBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAudioTrackBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAudioTrackBar.TextVisible = false;
            this.layoutControlItemAudioTrackBar.TrimClientAreaToControl = false;
            // 
            // playerControl
            // 
            this.playerControl.BackColor = System.Drawing.Color.Black;
            this.playerControl.Location = new System.Drawing.Point(0, 0);
            this.playerControl.Name = "playerControl";
            this.playerControl.Size = new System.Drawing.Size(897, 350);
            this.playerControl.TabIndex = 0;
            // 
            // playerLayout
            // 
            this.playerLayout.Control = this.playerControl;
            this.playerLayout.Location = new System.Drawing.Point(0, 0);
            this.playerLayout.Name = "playerLayout";
            this.playerLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.playerLayout.Size = new System.Drawing.Size(897, 350);
            this.playerLayout.TextSize = new System.Drawing.Size(0, 0);
            this.playerLayout.TextVisible = false;
            // 
            // EventEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "EventEditorControl";
            this.Size = new System.Drawing.Size(901, 395);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtons)).EndInit();
            this.layoutControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeekEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNextFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtonsLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVideoTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAudioTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerLayout)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel;
        private quaviVia.EventEditor.Player.EventPlayerControl playerControl;
        private LayoutControl layoutControlMain;
        private System.Windows.Forms.Panel panelButtons;
        private LayoutControl layoutControlButtons;
        private quaviVia.EventEditor.Player.EventPlayerTrackbar videoTrackBar;
        private DevExpress.XtraEditors.SimpleButton btnSeekEnd;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnPlay;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSeekStart;
        private LayoutControlGroup layoutControlGroupButtons;
        private LayoutControlItem layoutControlItemSeekStart;
        private LayoutControlItem layoutControlItemBack;
        private LayoutControlItem layoutControlItemPlay;
        private LayoutControlItem layoutControlItemStop;
        private LayoutControlItem layoutControlItemNext;
        private LayoutControlItem layoutControlItemSeekEnd;
        private LayoutControlItem layoutControlItemVideoTrackBar;
        private LayoutControlGroup layoutControlGroupMain;
        private LayoutControlItem playerLayout;
        private LayoutControlItem panelButtonsLayout;
        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraEditors.SimpleButton btnNextFrame;
        private LayoutControlItem layoutControlItemNextFrame;
        private DevExpress.XtraEditors.SimpleButton btnBackFrame;
        private LayoutControlItem layoutControlItemBackFrame;
        private quaviVia.Player.ColorSlider audioTrackBar;
        private LayoutControlItem layoutControlItemAudioTrackBar;
        private DevExpress.XtraEditors.SimpleButton btnVolume;
        private LayoutControlItem layoutControlItemVolume;

        //event 
        public event System.EventHandler<EventLoadedArgs> EventLoaded
        {
            add
            {
                System.EventHandler<EventLoadedArgs> handler = this.eventLoaded;
                System.EventHandler<EventLoadedArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventLoadedArgs> updated = (System.EventHandler<EventLoadedArgs>)System.Delegate.Combine(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventLoaded, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                System.EventHandler<EventLoadedArgs> handler = this.eventLoaded;
                System.EventHandler<EventLoadedArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventLoadedArgs> updated = (System.EventHandler<EventLoadedArgs>)System.Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventLoaded, updated, original);
                }
                while (handler != original);
            }
        }
        public event System.EventHandler<EventWriteProgressArgs> EventWriteProgress
        {
            add
            {
                System.EventHandler<EventWriteProgressArgs> handler = this.eventWriteProgress;
                System.EventHandler<EventWriteProgressArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteProgressArgs> updated = (System.EventHandler<EventWriteProgressArgs>)System.Delegate.Combine(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteProgress, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                System.EventHandler<EventWriteProgressArgs> handler = this.eventWriteProgress;
                System.EventHandler<EventWriteProgressArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteProgressArgs> updated = (System.EventHandler<EventWriteProgressArgs>)System.Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteProgress, updated, original);
                }
                while (handler != original);
            }
        }
        public event System.EventHandler<EventWriteLogArgs> EventWriteLog
        {
            add
            {
                System.EventHandler<EventWriteLogArgs> handler = this.eventWriteLog;
                System.EventHandler<EventWriteLogArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteLogArgs> updated = (System.EventHandler<EventWriteLogArgs>)System.Delegate.Combine(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteLog, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                System.EventHandler<EventWriteLogArgs> handler = this.eventWriteLog;
                System.EventHandler<EventWriteLogArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteLogArgs> updated = (System.EventHandler<EventWriteLogArgs>)System.Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteLog, updated, original);
                }
                while (handler != original);
            }
        }
        public event System.EventHandler<EventWriteFinishedArgs> EventWriteFinished
        {
            add
            {
                System.EventHandler<EventWriteFinishedArgs> handler = this.eventWriteFinished;
                System.EventHandler<EventWriteFinishedArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteFinishedArgs> updated = (System.EventHandler<EventWriteFinishedArgs>)System.Delegate.Combine(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteFinished, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                System.EventHandler<EventWriteFinishedArgs> handler = this.eventWriteFinished;
                System.EventHandler<EventWriteFinishedArgs> original;
                do
                {
                    original = handler;
                    System.EventHandler<EventWriteFinishedArgs> updated = (System.EventHandler<EventWriteFinishedArgs>)System.Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventWriteFinished, updated, original);
                }
                while (handler != original);
            }
        }

        //-----------------------------------------------------------------------
        // Property.
        //-----------------------------------------------------------------------
        public EventEditorSchedulerControl SchedulerControl
        {
            set
            {
                if (this.scheduler == null)
                {
                    this.scheduler = value.Scheduler;
                }
            }
        }
        public EventFiltersControl FiltersControl
        {
            set
            {
                if (this.filters == null)
                {
                    this.filters = value;
                    this.filters.EnableCV = enableCV;
                }
            }
        }
        public bool AddAudio
        {
            set
            {
                if (this.player != null)
                {
                    this.player.AddAudio = value;
                }

                if (!value)
                {
                    this.HideAudioTrackBar(false);
                }
            }
        }
        public bool ShowInsideMovie
        {
            set
            {
                if (this.player != null)
                {
                    this.player.ShowInsideMovie = value;
                }
            }
        }
        private bool enableCV = true;
        public bool EnableCV
        {
            set
            {
                this.enableCV = value;
                if (this.filters != null)
                {
                    this.filters.EnableCV = value;
                }
            }
        }

    }
}
