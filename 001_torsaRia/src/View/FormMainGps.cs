/*
 * Hosts a gps player as an MDI window with docked panels and toolbar navigation between files. The
 * constructor opens a FormGpsPlayer child, wraps its Player in a ViewModel.PlayerGps, and hands
 * that view model the list, speed, times, report and route controls built by InitializeComponent.
 * Launch loads a path through the view model under a wait dialog, then enables the prev/next
 * buttons from the neighbour paths the view model returns. An empty path shows a file dialog
 * instead, and the chosen file re-enters Launch. Closing the form closes and disposes the player
 * child and the view model.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using quaviVia.Settings;

namespace torsaRia.View
{
    public class FormMainGps : FormBaseMdi
    {
        /// <summary>
        /// Height applied to the report dock panel each time the form is first shown.
        /// </summary>
        private const int C_MAX_HEIGHT_DOCK_GPS_REPORT = 290;

        #region fields

        private ViewModel.PlayerGps playerView;
        FormGpsPlayer formPlayer;
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGpsList;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private quaviVia.PlayerGps.PlayerGpsList playerGpsList;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelOtherOptions;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private quaviVia.PlayerGps.PlayerGpsSpeed playerGpsSpeed;
        private BarButtonItem barButtonItem_PrevGps;
        private BarEditItem barEditItem_GpsPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem_NextGps;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGpsReport;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private quaviVia.PlayerGps.PlayerGpsReport playerGpsReport;
        private DockPanel panelContainer1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Speed;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_RouteReport;
        private quaviVia.PlayerGps.PlayerGpsRoute playerGpsRoute;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_TimeReport;
        private quaviVia.PlayerGps.PlayerGpsTimes playerGpsTimes;
        #endregion

        #region Constructor - destructor

        public FormMainGps()
        {
            InitializeComponent();
            // Appends to the caption that InitializeComponent has just set, so it must run after
            // that call.
            this.Text = this.Text + " - " + quaviVia.Settings.GlobalSettings.C_BRIVEDOR_VERSION_PLAYER + " version";
            barButtonItem_Open.Caption = "Open gps file";
            // Reuses the inherited open button so that it shows the gps file dialog.
            barButtonItem_Open.ItemClick += (param0, param1) => Open();
            // The child player is created and shown before the view model, because the view model
            // is built from its Player.
            this.formPlayer = new FormGpsPlayer();
            this.formPlayer.MdiParent = this;
            this.formPlayer.Show();

            //link the view to the player
            this.playerView = new ViewModel.PlayerGps(this.formPlayer.Player);
            // These controls exist only after InitializeComponent, so the assignments must follow
            // it.
            this.playerView.PlayerList = this.playerGpsList;
            this.playerView.PlayerSpeed = this.playerGpsSpeed;
            this.playerView.PlayerTimes = this.playerGpsTimes;
            this.playerView.PlayerReport = this.playerGpsReport;
            this.playerView.PlayerRoute = this.playerGpsRoute;

            // Navigation stays off until a load reports neighbouring paths.
            barButtonItem_NextGps.Enabled = false;
            barButtonItem_PrevGps.Enabled = false;
            xtraTabControl.SelectedTabPage = xtraTabPage_Speed;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // The child and the view model are each disposed only if construction got far enough
            // to create them.
            if (this.formPlayer != null)
            {
                this.formPlayer.Close();
                this.formPlayer.Dispose();
            }

            if (this.playerView != null)
                this.playerView.Dispose();
        }

        protected override void OnShown(EventArgs e)
        {
            //the dock panel keeps its saved size, so reset its height on start
            dockPanelGpsReport.Height = C_MAX_HEIGHT_DOCK_GPS_REPORT;
            base.OnShown(e);
        }
        #endregion

        #region public
        /// <summary>
        /// Load the given gps file, or ask for one when the path is empty.
        /// </summary>
        /// <param name="argument">Path of the gps file.</param>
        public override void Launch(String argument)
        {
            // Buttons are cleared first, so a cancelled dialog on the empty-path branch leaves
            // them off and the path box empty.
            barButtonItem_NextGps.Enabled = false;
            barButtonItem_PrevGps.Enabled = false;
            barEditItem_GpsPath.EditValue = argument;
            if (argument == String.Empty)
            {
                Open();
                return;
            }

            // The wait dialog is hidden and the navigation buttons are updated even when LoadGps
            // throws.
            WaitDialog.Show("");
            try
            {
                playerView.LoadGps(argument);
            }
            finally
            {
                // A button is enabled only for a non-empty neighbour path, e.g. the first file of
                // a folder leaves Prev disabled.
                barButtonItem_NextGps.Enabled = playerView.GetNextPath != string.Empty;
                barButtonItem_PrevGps.Enabled = playerView.GetPreviousPath != string.Empty;

                WaitDialog.Hide();
            }
        }
        #endregion

        #region private

        private void barButtonItem_NextGps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty next path would send Launch into the file dialog rather than loading
            // anything.
            Launch(playerView.GetNextPath);
        }

        private void barButtonItem_PrevGps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Launch(playerView.GetPreviousPath);
        }

        private void Open()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            // RestoreDirectory puts the process working directory back after the dialog closes.
            // Cancelling does not call Launch.
            openDialog.RestoreDirectory = true;
            openDialog.Filter = "Gps files (*.gps)|*.gps";
            openDialog.Title = "Please select a gps file";
            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Launch(openDialog.FileName);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the player child and view model are
            // released in OnClosing.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Docks a left container holding the report and list panels and a bottom panel with speed,
        /// time and route tabs, and places prev, a read-only path box and next on the main bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockPanelGpsList = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerGpsList = new quaviVia.PlayerGps.PlayerGpsList();
            this.dockPanelOtherOptions = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Speed = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsSpeed = new quaviVia.PlayerGps.PlayerGpsSpeed();
            this.xtraTabPage_TimeReport = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsTimes = new quaviVia.PlayerGps.PlayerGpsTimes();
            this.xtraTabPage_RouteReport = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsRoute = new quaviVia.PlayerGps.PlayerGpsRoute();
            this.barButtonItem_PrevGps = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_GpsPath = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem_NextGps = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanelGpsReport = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerGpsReport = new quaviVia.PlayerGps.PlayerGpsReport();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.dockPanelGpsList.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanelOtherOptions.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_Speed.SuspendLayout();
            this.xtraTabPage_TimeReport.SuspendLayout();
            this.xtraTabPage_RouteReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.dockPanelGpsReport.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrevGps,
            this.barEditItem_GpsPath,
            this.barButtonItem_NextGps});
            this.barManager.MaxItemId = 12;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // barMain
            // 
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrevGps, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_GpsPath, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextGps, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 670);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 25);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 670);
            // 
            // dockManager
            // 
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanelOtherOptions});
            // 
            // dockPanelGpsList
            // 
            this.dockPanelGpsList.Controls.Add(this.dockPanel1_Container);
            this.dockPanelGpsList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGpsList.ID = new System.Guid("53ae0731-7266-43f7-b4f1-bd736ff6e095");
            this.dockPanelGpsList.Location = new System.Drawing.Point(0, 335);
            this.dockPanelGpsList.Name = "dockPanelGpsList";
            this.dockPanelGpsList.Options.AllowFloating = false;
            this.dockPanelGpsList.Options.FloatOnDblClick = false;
            this.dockPanelGpsList.Options.ShowAutoHideButton = false;
            this.dockPanelGpsList.Options.ShowCloseButton = false;
            this.dockPanelGpsList.Options.ShowMaximizeButton = false;
            this.dockPanelGpsList.OriginalSize = new System.Drawing.Size(353, 335);
            this.dockPanelGpsList.Size = new System.Drawing.Size(290, 335);
            this.dockPanelGpsList.Text = "Gps list";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.playerGpsList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(284, 307);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // playerGpsList
            // 
            this.playerGpsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsList.Location = new System.Drawing.Point(0, 0);
            this.playerGpsList.Name = "playerGpsList";
            this.playerGpsList.Size = new System.Drawing.Size(284, 307);
            this.playerGpsList.TabIndex = 0;
            // 
            // dockPanelOtherOptions
            // 
            this.dockPanelOtherOptions.Controls.Add(this.controlContainer1);
            this.dockPanelOtherOptions.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelOtherOptions.ID = new System.Guid("34340ff0-7aac-4491-9f6c-5aa726b90dbb");
            this.dockPanelOtherOptions.Location = new System.Drawing.Point(290, 395);
            this.dockPanelOtherOptions.Name = "dockPanelOtherOptions";
            this.dockPanelOtherOptions.Options.AllowFloating = false;
            this.dockPanelOtherOptions.Options.FloatOnDblClick = false;
            this.dockPanelOtherOptions.Options.ShowAutoHideButton = false;
            this.dockPanelOtherOptions.Options.ShowCloseButton = false;
            this.dockPanelOtherOptions.Options.ShowMaximizeButton = false;
            this.dockPanelOtherOptions.OriginalSize = new System.Drawing.Size(200, 300);
            this.dockPanelOtherOptions.Size = new System.Drawing.Size(720, 300);
            this.dockPanelOtherOptions.Text = "Other options";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.xtraTabControl);
            this.controlContainer1.Location = new System.Drawing.Point(3, 25);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(714, 272);
            this.controlContainer1.TabIndex = 0;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Speed;
            this.xtraTabControl.Size = new System.Drawing.Size(714, 272);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Speed,
            this.xtraTabPage_TimeReport,
            this.xtraTabPage_RouteReport});
            // 
            // xtraTabPage_Speed
            // 
            this.xtraTabPage_Speed.Controls.Add(this.playerGpsSpeed);
            this.xtraTabPage_Speed.Name = "xtraTabPage_Speed";
            this.xtraTabPage_Speed.Size = new System.Drawing.Size(707, 243);
            this.xtraTabPage_Speed.Text = "Speed graphic";
            // 
            // playerGpsSpeed
            // 
            this.playerGpsSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerGpsSpeed.Name = "playerGpsSpeed";
            this.playerGpsSpeed.Size = new System.Drawing.Size(707, 243);
            this.playerGpsSpeed.TabIndex = 0;
            // 
            // xtraTabPage_TimeReport
            // 
            this.xtraTabPage_TimeReport.Controls.Add(this.playerGpsTimes);
            this.xtraTabPage_TimeReport.Name = "xtraTabPage_TimeReport";
            this.xtraTabPage_TimeReport.Size = new System.Drawing.Size(644, 243);
            this.xtraTabPage_TimeReport.Text = "Time report";
            // 
            // playerGpsTimes
            // 
            this.playerGpsTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsTimes.Location = new System.Drawing.Point(0, 0);
            this.playerGpsTimes.Name = "playerGpsTimes";
            this.playerGpsTimes.Size = new System.Drawing.Size(644, 243);
            this.playerGpsTimes.TabIndex = 0;
            // 
            // xtraTabPage_RouteReport
            // 
            this.xtraTabPage_RouteReport.Controls.Add(this.playerGpsRoute);
            this.xtraTabPage_RouteReport.Name = "xtraTabPage_RouteReport";
            this.xtraTabPage_RouteReport.Size = new System.Drawing.Size(644, 243);
            this.xtraTabPage_RouteReport.Text = "Route report";
            // 
            // playerGpsRoute
            // 
            this.playerGpsRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsRoute.Location = new System.Drawing.Point(0, 0);
            this.playerGpsRoute.Name = "playerGpsRoute";
            this.playerGpsRoute.Size = new System.Drawing.Size(644, 243);
            this.playerGpsRoute.TabIndex = 0;
            // 
            // barButtonItem_PrevGps
            // 
            this.barButtonItem_PrevGps.Caption = "<- Prev gps from the same folder";
            this.barButtonItem_PrevGps.Id = 6;
            this.barButtonItem_PrevGps.Name = "barButtonItem_PrevGps";
            this.barButtonItem_PrevGps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrevGps_ItemClick);
            // 
            // barEditItem_GpsPath
            // 
            this.barEditItem_GpsPath.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_GpsPath.Id = 7;
            this.barEditItem_GpsPath.Name = "barEditItem_GpsPath";
            this.barEditItem_GpsPath.Width = 200;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // barButtonItem_NextGps
            // 
            this.barButtonItem_NextGps.Caption = "Next gps from the same folder ->";
            this.barButtonItem_NextGps.Id = 9;
            this.barButtonItem_NextGps.Name = "barButtonItem_NextGps";
            this.barButtonItem_NextGps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NextGps_ItemClick);
            // 
            // dockPanelGpsReport
            // 
            this.dockPanelGpsReport.Controls.Add(this.controlContainer2);
            this.dockPanelGpsReport.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGpsReport.ID = new System.Guid("cb86b5df-02c3-4ea2-8816-8a8ae0017365");
            this.dockPanelGpsReport.Location = new System.Drawing.Point(0, 0);
            this.dockPanelGpsReport.Name = "dockPanelGpsReport";
            this.dockPanelGpsReport.Options.AllowFloating = false;
            this.dockPanelGpsReport.Options.FloatOnDblClick = false;
            this.dockPanelGpsReport.Options.ShowAutoHideButton = false;
            this.dockPanelGpsReport.Options.ShowCloseButton = false;
            this.dockPanelGpsReport.Options.ShowMaximizeButton = false;
            this.dockPanelGpsReport.OriginalSize = new System.Drawing.Size(353, 335);
            this.dockPanelGpsReport.Size = new System.Drawing.Size(290, 335);
            this.dockPanelGpsReport.Text = "Gps report";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.playerGpsReport);
            this.controlContainer2.Location = new System.Drawing.Point(3, 25);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(284, 307);
            this.controlContainer2.TabIndex = 0;
            // 
            // playerGpsReport
            // 
            this.playerGpsReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsReport.Location = new System.Drawing.Point(0, 0);
            this.playerGpsReport.Name = "playerGpsReport";
            this.playerGpsReport.Size = new System.Drawing.Size(284, 307);
            this.playerGpsReport.TabIndex = 0;
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dockPanelGpsReport);
            this.panelContainer1.Controls.Add(this.dockPanelGpsList);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.ID = new System.Guid("9ec81fe0-13a6-45ed-8b18-728bf8ce62ad");
            this.panelContainer1.Location = new System.Drawing.Point(0, 25);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(290, 335);
            this.panelContainer1.Size = new System.Drawing.Size(290, 670);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // FormMainGps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 695);
            this.Controls.Add(this.dockPanelOtherOptions);
            this.Controls.Add(this.panelContainer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMainGps";
            this.Text = "brivedor Gps Tracker";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelContainer1, 0);
            this.Controls.SetChildIndex(this.dockPanelOtherOptions, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.dockPanelGpsList.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanelOtherOptions.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_Speed.ResumeLayout(false);
            this.xtraTabPage_TimeReport.ResumeLayout(false);
            this.xtraTabPage_RouteReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.dockPanelGpsReport.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
