namespace torsaRia.View
{
    partial class FormMainPlayer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dockPanelMap = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerMap = new quaviVia.Player.PlayerMap();
            this.dockPanelSpeedGraphics = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerSpeed = new quaviVia.Player.PlayerSpeed();
            this.barEditItem_EventPath = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.barButtonItem_NextEvent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrevEvent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EditEvent = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanelGforceGraphics = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerGforce = new quaviVia.Player.PlayerGforce();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.dockPanelMap.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanelSpeedGraphics.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.dockPanelGforceGraphics.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem_EventPath,
            this.barButtonItem_NextEvent,
            this.barButtonItem_PrevEvent,
            this.barButtonItem_Export,
            this.barButtonItem_EditEvent});
            this.barManager.MaxItemId = 18;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemHyperLinkEdit1});
            // 
            // barMain
            // 
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrevEvent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_EventPath, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextEvent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditEvent, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Size = new System.Drawing.Size(1016, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Size = new System.Drawing.Size(1016, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 670);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Location = new System.Drawing.Point(1016, 25);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 670);
            // 
            // dockManager
            // 
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelMap,
            this.panelContainer1});
            // 
            // dockPanelMap
            // 
            this.dockPanelMap.Controls.Add(this.dockPanel1_Container);
            this.dockPanelMap.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelMap.ID = new System.Guid("9aa1212b-6c7d-4eff-b549-771f48f313be");
            this.dockPanelMap.Location = new System.Drawing.Point(716, 51);
            this.dockPanelMap.Name = "dockPanelMap";
            this.dockPanelMap.Options.AllowFloating = false;
            this.dockPanelMap.Options.FloatOnDblClick = false;
            this.dockPanelMap.Options.ShowAutoHideButton = false;
            this.dockPanelMap.Options.ShowCloseButton = false;
            this.dockPanelMap.Options.ShowMaximizeButton = false;
            this.dockPanelMap.OriginalSize = new System.Drawing.Size(300, 200);
            this.dockPanelMap.Size = new System.Drawing.Size(300, 644);
            this.dockPanelMap.Text = "Map info";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.playerMap);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(292, 617);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // playerMap
            // 
            this.playerMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerMap.ForeColor = System.Drawing.Color.Red;
            this.playerMap.Location = new System.Drawing.Point(0, 0);
            this.playerMap.Name = "playerMap";
            this.playerMap.Size = new System.Drawing.Size(292, 617);
            this.playerMap.TabIndex = 0;
            // 
            // dockPanelSpeedGraphics
            // 
            this.dockPanelSpeedGraphics.Controls.Add(this.controlContainer1);
            this.dockPanelSpeedGraphics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelSpeedGraphics.FloatVertical = true;
            this.dockPanelSpeedGraphics.ID = new System.Guid("86abe6d1-1f42-4243-b192-a8296545ce0a");
            this.dockPanelSpeedGraphics.Location = new System.Drawing.Point(4, 23);
            this.dockPanelSpeedGraphics.Name = "dockPanelSpeedGraphics";
            this.dockPanelSpeedGraphics.Options.AllowFloating = false;
            this.dockPanelSpeedGraphics.Options.FloatOnDblClick = false;
            this.dockPanelSpeedGraphics.Options.ShowAutoHideButton = false;
            this.dockPanelSpeedGraphics.Options.ShowCloseButton = false;
            this.dockPanelSpeedGraphics.Options.ShowMaximizeButton = false;
            this.dockPanelSpeedGraphics.OriginalSize = new System.Drawing.Size(710, 250);
            this.dockPanelSpeedGraphics.Size = new System.Drawing.Size(708, 246);
            this.dockPanelSpeedGraphics.Text = "Speed graphic";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.playerSpeed);
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(708, 246);
            this.controlContainer1.TabIndex = 0;
            // 
            // playerSpeed
            // 
            this.playerSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerSpeed.Name = "playerSpeed";
            this.playerSpeed.Size = new System.Drawing.Size(708, 246);
            this.playerSpeed.TabIndex = 0;
            // 
            // barEditItem_EventPath
            // 
            this.barEditItem_EventPath.Caption = "Event Path";
            this.barEditItem_EventPath.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_EventPath.Id = 7;
            this.barEditItem_EventPath.Name = "barEditItem_EventPath";
            this.barEditItem_EventPath.Width = 300;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // barButtonItem_NextEvent
            // 
            this.barButtonItem_NextEvent.Caption = "Next event from the same folder->";
            this.barButtonItem_NextEvent.Id = 11;
            this.barButtonItem_NextEvent.Name = "barButtonItem_NextEvent";
            this.barButtonItem_NextEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NextEvent_ItemClick);
            // 
            // barButtonItem_PrevEvent
            // 
            this.barButtonItem_PrevEvent.Caption = "<- Prev event from the same folder";
            this.barButtonItem_PrevEvent.Id = 12;
            this.barButtonItem_PrevEvent.Name = "barButtonItem_PrevEvent";
            this.barButtonItem_PrevEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrevEvent_ItemClick);
            // 
            // barButtonItem_Export
            // 
            this.barButtonItem_Export.Caption = "Export";
            this.barButtonItem_Export.Id = 13;
            this.barButtonItem_Export.Name = "barButtonItem_Export";
            this.barButtonItem_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItem_EditEvent
            // 
            this.barButtonItem_EditEvent.Caption = "Edit Event";
            this.barButtonItem_EditEvent.Id = 14;
            this.barButtonItem_EditEvent.Name = "barButtonItem_EditEvent";
            this.barButtonItem_EditEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditEvent_ItemClick);
            // 
            // dockPanelGforceGraphics
            // 
            this.dockPanelGforceGraphics.Controls.Add(this.controlContainer2);
            this.dockPanelGforceGraphics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGforceGraphics.FloatVertical = true;
            this.dockPanelGforceGraphics.ID = new System.Guid("b9337f8f-87f2-4f74-9bbd-eafb88ede3c6");
            this.dockPanelGforceGraphics.Location = new System.Drawing.Point(4, 23);
            this.dockPanelGforceGraphics.Name = "dockPanelGforceGraphics";
            this.dockPanelGforceGraphics.Options.AllowFloating = false;
            this.dockPanelGforceGraphics.Options.FloatOnDblClick = false;
            this.dockPanelGforceGraphics.Options.ShowAutoHideButton = false;
            this.dockPanelGforceGraphics.Options.ShowCloseButton = false;
            this.dockPanelGforceGraphics.Options.ShowMaximizeButton = false;
            this.dockPanelGforceGraphics.OriginalSize = new System.Drawing.Size(710, 250);
            this.dockPanelGforceGraphics.Size = new System.Drawing.Size(708, 246);
            this.dockPanelGforceGraphics.Text = "G-Force graphic";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.playerGforce);
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(708, 246);
            this.controlContainer2.TabIndex = 0;
            // 
            // playerGforce
            // 
            this.playerGforce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGforce.Location = new System.Drawing.Point(0, 0);
            this.playerGforce.Name = "playerGforce";
            this.playerGforce.Size = new System.Drawing.Size(708, 246);
            this.playerGforce.TabIndex = 0;
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanelSpeedGraphics;
            this.panelContainer1.Controls.Add(this.dockPanelSpeedGraphics);
            this.panelContainer1.Controls.Add(this.dockPanelGforceGraphics);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("af778d85-291e-4820-8ea3-3c1e604f2e71");
            this.panelContainer1.Location = new System.Drawing.Point(0, 395);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowAutoHideButton = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 300);
            this.panelContainer1.Size = new System.Drawing.Size(716, 300);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // FormMainPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 695);
            this.Controls.Add(this.dockPanelMap);
            this.Controls.Add(this.panelContainer1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMainPlayer";
            this.Controls.SetChildIndex(this.panelContainer1, 0);
            this.Controls.SetChildIndex(this.dockPanelMap, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.dockPanelMap.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanelSpeedGraphics.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.dockPanelGforceGraphics.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockPanel dockPanelMap;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSpeedGraphics;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private quaviVia.Player.PlayerMap playerMap;
        private quaviVia.Player.PlayerSpeed playerSpeed;
        private DevExpress.XtraBars.BarEditItem barEditItem_EventPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NextEvent;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrevEvent;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EditEvent;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGforceGraphics;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private quaviVia.Player.PlayerGforce playerGforce;
    }
}
