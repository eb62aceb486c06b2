/*
 * A DevExpress user control that shows a row of four install steps (boot loader, kernel, file
 * system, device configuration), each as a captioned status picture. Callers show or hide each
 * step and change its caption through write-only properties, then report progress by calling
 * ShowFlag with a step and a status. ShowFlag uses GetPictureEdit to pick the step's picture box
 * and GetImage to pick one of four resource images. ResetFlags puts every step back to the waiting
 * image, which is also the image InitializeComponent sets at startup.
 */
using System.Drawing;

namespace quabeNor.DeviceInstall
{
    internal class UCInstallFlags : DevExpress.XtraEditors.XtraUserControl
    {
        // 显示Bootloader安装界面
        public bool ShowBootLoader
        {
            set
            {
                // The spacer to the right of the step is hidden together with the step, so no
                // 20-pixel gap is left behind when the step is hidden.
                this.layoutControlItem_BootLoader.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem_BootLoader.Visibility = this.layoutControlItem_BootLoader.Visibility;
            }
        }
        // 设置Bootloader安装文本
        public string SetTextBootLoader
        {
            set
            {
                // This replaces the caption drawn beside the picture, which is "Install
                // BootLoader" at startup.
                this.layoutControlItem_BootLoader.Text = value;
            }
        }


        // 显示Kernel安装界面
        public bool ShowKernel
        {
            set
            {
                this.layoutControlItem_Kernel.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem_Kernel.Visibility = this.layoutControlItem_Kernel.Visibility;
            }
        }
        // 设置Kernel安装文本
        public string SetTextKernel
        {
            set
            {
                this.layoutControlItem_Kernel.Text = value;
            }
        }


        // 显示FileSystem安装界面
        public bool ShowFileSystem
        {
            set
            {
                this.layoutControlItem_FileSystem.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem_FileSystem.Visibility = this.layoutControlItem_FileSystem.Visibility;
            }
        }
        // 设置FileSystem安装文本
        public string SetTextFileSystem
        {
            set
            {
                this.layoutControlItem_FileSystem.Text = value;
            }
        }


        // 显示Configuration安装界面
        public bool ShowConfiguration
        {
            set
            {
                // Configuration is the last item in the row and has no spacer, so only its layout
                // item is toggled.
                this.layoutControlItem_DeviceConfiguration.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        // 设置Configuration安装文本
        public string SetTextConfiguration
        {
            set
            {
                this.layoutControlItem_DeviceConfiguration.Text = value;
            }
        }


        public UCInstallFlags()
        {
            InitializeComponent();
        }

        // 显示进度图片
        public void ShowFlag(FlagType flagType, FlagStatus flagStatus)
        {
            // Any exception from the lookup or the image assignment is swallowed, so a failed
            // update leaves the previous image in place without any error.
            try
            {
                DevExpress.XtraEditors.PictureEdit picEdit = GetPictureEdit(flagType);
                picEdit.Image = GetImage(flagStatus);
            }
            catch
            {
            }
        }


        // 重置显示图片
        public void ResetFlags()
        {
            // Each call is independent, so the order of these four calls does not matter.
            this.ShowFlag(FlagType.BootLoader, FlagStatus.Wait);
            this.ShowFlag(FlagType.FileSystem, FlagStatus.Wait);
            this.ShowFlag(FlagType.Kernel, FlagStatus.Wait);
            this.ShowFlag(FlagType.Config, FlagStatus.Wait);
        }

        // 获取图片控件
        private DevExpress.XtraEditors.PictureEdit GetPictureEdit(FlagType flagType)
        {
            DevExpress.XtraEditors.PictureEdit picEdit;
            // Every value other than the three named cases falls to the configuration picture,
            // including FlagType.Config itself.
            switch (flagType)
            {
                case FlagType.BootLoader:
                    picEdit = pictureEdit_BootLoader;
                    break;
                case FlagType.FileSystem:
                    picEdit = pictureEdit_FileSystem;
                    break;
                case FlagType.Kernel:
                    picEdit = pictureEdit_Kernel;
                    break;
                default:
                    picEdit = pictureEdit_DeviceConfiguration;
                    break;
            }
            return picEdit;
        }


        // 获取图片
        private static Image GetImage(FlagStatus flagStatus)
        {
            Image image;
            // Every status other than Wait, Start and OK shows the failed image.
            switch (flagStatus)
            {
                case FlagStatus.Wait:
                    image = Properties.Resources.install_wait;
                    break;
                case FlagStatus.Start:
                    image = Properties.Resources.install_start;
                    break;
                case FlagStatus.OK:
                    image = Properties.Resources.install_ok;
                    break;
                default:
                    image = Properties.Resources.install_failed;
                    break;
            }
            return image;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The items sit left to right at x = 0, 170, 190, 340, 360, 525 and 545, with a 20-pixel
        /// spacer after each of the first three steps. BeginInit and SuspendLayout hold off layout
        /// until every property is set, and EndInit and ResumeLayout apply the layout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pictureEdit_BootLoader = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem_BootLoader = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit_Kernel = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem_Kernel = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit_FileSystem = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem_FileSystem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit_DeviceConfiguration = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem_DeviceConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_BootLoader = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_Kernel = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_FileSystem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_BootLoader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BootLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Kernel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Kernel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_FileSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FileSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DeviceConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_BootLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Kernel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_FileSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.pictureEdit_DeviceConfiguration);
            this.layoutControlMain.Controls.Add(this.pictureEdit_FileSystem);
            this.layoutControlMain.Controls.Add(this.pictureEdit_Kernel);
            this.layoutControlMain.Controls.Add(this.pictureEdit_BootLoader);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(760, 95);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_BootLoader,
            this.layoutControlItem_Kernel,
            this.layoutControlItem_FileSystem,
            this.layoutControlItem_DeviceConfiguration,
            this.emptySpaceItem_BootLoader,
            this.emptySpaceItem_Kernel,
            this.emptySpaceItem_FileSystem});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(760, 95);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // pictureEdit_BootLoader
            // 
            this.pictureEdit_BootLoader.EditValue = Properties.Resources.install_wait;
            this.pictureEdit_BootLoader.Location = new System.Drawing.Point(99, 7);
            this.pictureEdit_BootLoader.Name = "pictureEdit_BootLoader";
            this.pictureEdit_BootLoader.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_BootLoader.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_BootLoader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_BootLoader.Size = new System.Drawing.Size(74, 76);
            this.pictureEdit_BootLoader.StyleController = this.layoutControlMain;
            this.pictureEdit_BootLoader.TabIndex = 21;
            // 
            // layoutControlItem_BootLoader
            // 
            this.layoutControlItem_BootLoader.Control = this.pictureEdit_BootLoader;
            this.layoutControlItem_BootLoader.CustomizationFormText = "Install BootLoader";
            this.layoutControlItem_BootLoader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_BootLoader.MaxSize = new System.Drawing.Size(170, 80);
            this.layoutControlItem_BootLoader.MinSize = new System.Drawing.Size(170, 80);
            this.layoutControlItem_BootLoader.Name = "layoutControlItem_BootLoader";
            this.layoutControlItem_BootLoader.Size = new System.Drawing.Size(170, 85);
            this.layoutControlItem_BootLoader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_BootLoader.Text = "Install BootLoader";
            this.layoutControlItem_BootLoader.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_BootLoader.TextSize = new System.Drawing.Size(87, 13);
            this.layoutControlItem_BootLoader.TextToControlDistance = 5;
            // 
            // pictureEdit_Kernel
            // 
            this.pictureEdit_Kernel.EditValue = Properties.Resources.install_wait;
            this.pictureEdit_Kernel.Location = new System.Drawing.Point(264, 7);
            this.pictureEdit_Kernel.Name = "pictureEdit_Kernel";
            this.pictureEdit_Kernel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_Kernel.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_Kernel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_Kernel.Size = new System.Drawing.Size(79, 76);
            this.pictureEdit_Kernel.StyleController = this.layoutControlMain;
            this.pictureEdit_Kernel.TabIndex = 22;
            // 
            // layoutControlItem_Kernel
            // 
            this.layoutControlItem_Kernel.Control = this.pictureEdit_Kernel;
            this.layoutControlItem_Kernel.CustomizationFormText = "Install Kernel";
            this.layoutControlItem_Kernel.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem_Kernel.MaxSize = new System.Drawing.Size(150, 80);
            this.layoutControlItem_Kernel.MinSize = new System.Drawing.Size(150, 80);
            this.layoutControlItem_Kernel.Name = "layoutControlItem_Kernel";
            this.layoutControlItem_Kernel.Size = new System.Drawing.Size(150, 85);
            this.layoutControlItem_Kernel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Kernel.Text = "Install Kernel";
            this.layoutControlItem_Kernel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_Kernel.TextSize = new System.Drawing.Size(62, 13);
            this.layoutControlItem_Kernel.TextToControlDistance = 5;
            // 
            // pictureEdit_FileSystem
            // 
            this.pictureEdit_FileSystem.EditValue = Properties.Resources.install_wait;
            this.pictureEdit_FileSystem.Location = new System.Drawing.Point(455, 7);
            this.pictureEdit_FileSystem.Name = "pictureEdit_FileSystem";
            this.pictureEdit_FileSystem.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_FileSystem.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_FileSystem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_FileSystem.Size = new System.Drawing.Size(73, 76);
            this.pictureEdit_FileSystem.StyleController = this.layoutControlMain;
            this.pictureEdit_FileSystem.TabIndex = 23;
            // 
            // layoutControlItem_FileSystem
            // 
            this.layoutControlItem_FileSystem.Control = this.pictureEdit_FileSystem;
            this.layoutControlItem_FileSystem.CustomizationFormText = "Install FileSystem";
            this.layoutControlItem_FileSystem.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem_FileSystem.MaxSize = new System.Drawing.Size(165, 80);
            this.layoutControlItem_FileSystem.MinSize = new System.Drawing.Size(165, 80);
            this.layoutControlItem_FileSystem.Name = "layoutControlItem_FileSystem";
            this.layoutControlItem_FileSystem.Size = new System.Drawing.Size(165, 85);
            this.layoutControlItem_FileSystem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FileSystem.Text = "Install FileSystem";
            this.layoutControlItem_FileSystem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_FileSystem.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem_FileSystem.TextToControlDistance = 5;
            // 
            // pictureEdit_DeviceConfiguration
            // 
            this.pictureEdit_DeviceConfiguration.EditValue = Properties.Resources.install_wait;
            this.pictureEdit_DeviceConfiguration.Location = new System.Drawing.Point(656, 7);
            this.pictureEdit_DeviceConfiguration.Name = "pictureEdit_DeviceConfiguration";
            this.pictureEdit_DeviceConfiguration.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_DeviceConfiguration.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_DeviceConfiguration.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_DeviceConfiguration.Size = new System.Drawing.Size(82, 76);
            this.pictureEdit_DeviceConfiguration.StyleController = this.layoutControlMain;
            this.pictureEdit_DeviceConfiguration.TabIndex = 24;
            // 
            // layoutControlItem_DeviceConfiguration
            // 
            this.layoutControlItem_DeviceConfiguration.Control = this.pictureEdit_DeviceConfiguration;
            this.layoutControlItem_DeviceConfiguration.CustomizationFormText = "Device Configuration";
            this.layoutControlItem_DeviceConfiguration.Location = new System.Drawing.Point(545, 0);
            this.layoutControlItem_DeviceConfiguration.MaxSize = new System.Drawing.Size(190, 80);
            this.layoutControlItem_DeviceConfiguration.MinSize = new System.Drawing.Size(190, 80);
            this.layoutControlItem_DeviceConfiguration.Name = "layoutControlItem_DeviceConfiguration";
            this.layoutControlItem_DeviceConfiguration.Size = new System.Drawing.Size(205, 85);
            this.layoutControlItem_DeviceConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeviceConfiguration.Text = "Device Configuration";
            this.layoutControlItem_DeviceConfiguration.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem_BootLoader
            // 
            this.emptySpaceItem_BootLoader.CustomizationFormText = "emptySpaceItem_BootLoader";
            this.emptySpaceItem_BootLoader.Location = new System.Drawing.Point(170, 0);
            this.emptySpaceItem_BootLoader.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem_BootLoader.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem_BootLoader.Name = "emptySpaceItem_BootLoader";
            this.emptySpaceItem_BootLoader.Size = new System.Drawing.Size(20, 85);
            this.emptySpaceItem_BootLoader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_BootLoader.Text = "emptySpaceItem_BootLoader";
            this.emptySpaceItem_BootLoader.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem_Kernel
            // 
            this.emptySpaceItem_Kernel.CustomizationFormText = "emptySpaceItem_Kernel";
            this.emptySpaceItem_Kernel.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem_Kernel.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem_Kernel.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem_Kernel.Name = "emptySpaceItem_Kernel";
            this.emptySpaceItem_Kernel.Size = new System.Drawing.Size(20, 85);
            this.emptySpaceItem_Kernel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_Kernel.Text = "emptySpaceItem_Kernel";
            this.emptySpaceItem_Kernel.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem_FileSystem
            // 
            this.emptySpaceItem_FileSystem.CustomizationFormText = "emptySpaceItem_FileSystem";
            this.emptySpaceItem_FileSystem.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem_FileSystem.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem_FileSystem.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem_FileSystem.Name = "emptySpaceItem_FileSystem";
            this.emptySpaceItem_FileSystem.Size = new System.Drawing.Size(20, 85);
            this.emptySpaceItem_FileSystem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_FileSystem.Text = "emptySpaceItem_FileSystem";
            this.emptySpaceItem_FileSystem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCInstallFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCInstallFlags";
            this.Size = new System.Drawing.Size(760, 95);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_BootLoader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BootLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Kernel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Kernel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_FileSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FileSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DeviceConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeviceConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_BootLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Kernel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_FileSystem)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each layout item owns a step's caption and visibility, and the picture edit it hosts
        /// shows that step's status image.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_BootLoader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_BootLoader;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Kernel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Kernel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_FileSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FileSystem;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_DeviceConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeviceConfiguration;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_BootLoader;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_Kernel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_FileSystem;
    }
}
