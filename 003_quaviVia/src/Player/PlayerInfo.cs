/*
 * Shows the details of one event as caption/value rows in a DevExpress layout control, and also
 * returns them as plain text for the four corners of a view. A caller first calls LoadingEvent,
 * which shows the loading notice and sets every value to "-". It then pushes strings through the
 * write-only setters, and finally sets eventLoaded to show either the detail rows or the failure
 * notice. The hasFaceRecognition, hasSdw and hasDad setters show an icon beside the driver,
 * vehicle or event-type value and arm the matching handler property, which is raised only when a
 * click lands on that icon. The corner getters build summary strings from the row captions and
 * current values, and they read the no-GPS row's visibility as the GPS state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Player
{
    /// <summary>
    /// Clase para mostrar informacion en un evento
    /// </summary>
    public class PlayerInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Placeholder for values that are not known; ResetLabels writes it into every value label,
        /// and eventLoaded compares against it to decide the driver-key colour.
        /// </summary>
        private const string C_NOT_AVAILABLE = "-";
        /// <summary>
        /// Mirrors the last value given to hasFaceRecognition; the driver label's click and hover
        /// handlers do nothing while it is false.
        /// </summary>
        private bool launchFaceRecognition;
        /// <summary>
        /// Mirrors the last value given to hasSdw and gates the vehicle label's click and hover
        /// handlers in the same way.
        /// </summary>
        private bool launchSdw;
        /// <summary>
        /// Mirrors the last value given to hasDad; it gates the event-type label's handlers and
        /// also the dadType setter.
        /// </summary>
        private bool launchDad;
        /// <summary>
        /// Container that owns the tooltip created in InitializeComponent; Dispose releases it
        /// together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Each value label below is paired with a layout item whose Text is the row caption, such
        /// as "Event type:"; the corner getters join caption and value.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblEventType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEventType;
        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDevice;
        private DevExpress.XtraEditors.LabelControl lblDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDriver;
        private DevExpress.XtraEditors.LabelControl lblVehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVehicle;
        private DevExpress.XtraEditors.LabelControl lblMaxSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeed;
        private DevExpress.XtraEditors.LabelControl lblMaxGforce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxGforce;
        private DevExpress.XtraEditors.LabelControl lblSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeed;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDate;
        private DevExpress.XtraEditors.LabelControl lblSecond;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSecond;
        /// <summary>
        /// The visibility of this row's layout item is the only record of GPS state; hasGpsSignal
        /// writes it, and getTopRight and getBottomRight read it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlNoGps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNoGps;
        private DevExpress.XtraEditors.LabelControl lblLoadFailed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoadFailed;
        private DevExpress.XtraEditors.LabelControl lblLoading;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoading;
        private System.Windows.Forms.LinkLabel linkLabelMoreInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoreInfo;
        private DevExpress.XtraEditors.LabelControl lblDriverID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDriverID;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Manejador de evento para el label MoreInfo
        /// </summary>
        internal EventHandler MoreInfoEventHandler { get; set; }
        /// <summary>
        /// Manejador de evento para el label Driver
        /// </summary>
        internal EventHandler FaceRecognitionEventHandler { get; set; }
        /// <summary>
        /// Manejador de evento para el label Vehicle
        /// </summary>
        internal EventHandler SdwEventHandler { get; set; }
        /// <summary>
        ///  Manejador de evento para el label Event type
        /// </summary>
        internal EventHandler DadEventHandler { get; set; }
        /// <summary>
        /// True if event is loaded, false if do not exists or failed
        /// </summary>
        internal bool eventLoaded
        {
            // Wrapping the changes in BeginUpdate/EndUpdate lets the layout recalculate once for
            // the whole batch instead of after each visibility change.
            set
            {
                layoutControlMain.BeginUpdate();
                layoutControlItemLoading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // A false value shows "Unable to load the event" and, through showInfo, hides
                // every detail row, so only the failure notice remains.
                layoutControlItemLoadFailed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                showInfo = value;
                
                // The driver key turns red when a key is known but no driver name is, for example
                // a key of "A1" with the driver still "-"; in every other case it is black. This
                // only works if both labels start from the "-" written by ResetLabels.
                if (lblDriverID.Text != C_NOT_AVAILABLE&&lblDriver.Text == C_NOT_AVAILABLE)
                {
                    lblDriverID.ForeColor = Color.Red; 
                }
                else
                {
                    lblDriverID.ForeColor = Color.Black;
                }
                layoutControlMain.EndUpdate();
            }
        }
        /// <summary>
        /// True to show event info
        /// </summary>
        private bool showInfo
        {
            // Switches all detail rows together, except the driver-key row, which this setter sets
            // to Never for both true and false.
            set
            {
                layoutControlItemEventType.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDevice.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDriver.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDriverID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemVehicle.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemMaxSpeed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemMaxGforce.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemSpeed.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDate.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemSecond.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDriverID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Texto para el Event type
        /// </summary>
        internal string eventType { set { lblEventType.Text = value; } }
        /// <summary>
        /// Texto para Device
        /// </summary>
        internal string device { set { lblDevice.Text = value; } }
        /// <summary>
        /// Texto para Driver
        /// </summary>
        internal string driver { set { lblDriver.Text = value; } }
        /// <summary>
        /// Texto para DriverID
        /// </summary>
        internal string driverID { set { lblDriverID.Text = value; } }
        /// <summary>
        /// Texto para Vehicle
        /// </summary>
        internal string vehicle { set { lblVehicle.Text = value; } }
        /// <summary>
        /// Texto para Max Speed
        /// </summary>
        internal string maxSpeed { set { lblMaxSpeed.Text = value; } }
        /// <summary>
        /// Texto para Max G-Force
        /// </summary>
        internal string maxGforce { set { lblMaxGforce.Text = value; } }
        /// <summary>
        /// Texto para Speed
        /// </summary>
        internal string currentSpeed { set { lblSpeed.Text = value; } }
        /// <summary>
        /// Texto para la fecha
        /// </summary>
        internal string currentDate { set { lblDate.Text = value; } }
        /// <summary>
        /// Texto para los segundos
        /// </summary>
        internal string currentSecond { set { lblSecond.Text = value; } }
        /// <summary>
        /// True si tiene senal gps
        /// </summary>
        internal bool hasGpsSignal { set { layoutControlItemNoGps.Visibility = value == false ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }
        /// <summary>
        /// True para mostrar More info
        /// </summary>
        internal bool showMoreInfo { set { layoutControlItemMoreInfo.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }
        /// <summary>
        /// True para mostrar el icono en el label driver
        /// </summary>
        internal bool hasFaceRecognition
        {
            // Setting UseImage shows or hides the icon that the constructor attached, and the flag
            // decides whether clicks and hovers on the driver label do anything.
            set { lblDriver.Appearance.Options.UseImage = value; launchFaceRecognition = value; }
        }
        /// <summary>
        /// True para mostrar el icono en el label vehicle
        /// </summary>
        internal bool hasSdw
        {
            // Same pattern as hasFaceRecognition, but for the vehicle label's icon and the
            // SdwEventHandler path.
            set { lblVehicle.Appearance.Options.UseImage = value; launchSdw = value;  }
        }
        /// <summary>
        /// True para mostrar el icono en el label event type
        /// </summary>
        internal bool hasDad
        {
            // Same pattern for the event-type label; the flag also decides whether dadType may
            // swap the icon.
            set { lblEventType.Appearance.Options.UseImage = value; launchDad = value; }
        }
        /// <summary>
        /// Tipo de evento dadType
        /// </summary>
        internal Events.DadType dadType
        {
            set
            {
                // The icon is left as it is unless hasDad was set to true earlier, so hasDad must
                // be set before dadType.
                if (!launchDad)
                    return;
                // Only the two listed values change the icon; any other value keeps the current
                // image.
                switch (value)
                {
                    case quaviVia.Events.DadType.Drowsiness:
                        // The old bitmap is disposed before a new 20x20 copy from the resources
                        // replaces it; the constructor always assigns an image, so one exists
                        // here.
                        lblEventType.Appearance.Image.Dispose();
                        lblEventType.Appearance.Image = new Bitmap(Properties.Resources.drowsiness_event, new Size(20, 20));
                        break;
                    case quaviVia.Events.DadType.Distractions:
                        lblEventType.Appearance.Image.Dispose();
                        lblEventType.Appearance.Image = new Bitmap(Properties.Resources.distractions_event, new Size(20, 20));
                        break;
                }
            }
        }
        internal bool hasSeatbelt
        {
            set
            {
            }
        }
        internal bool hasCoveredCamera
        {
            set { }
        }
        /// <summary>
        /// Devuelve el texto de la izquierda de arriba
        /// </summary>
        internal string getTopLeft
        {
            get
            {
                // The result is built from captions plus values, for example "Event type: - | Max
                // speed: - | Max G-Force: -" right after a reset.
                string text = layoutControlItemEventType.Text + " " + lblEventType.Text + " | ";
                text += layoutControlItemMaxSpeed.Text + " " + lblMaxSpeed.Text + " | ";
                text += layoutControlItemMaxGforce.Text + " " + lblMaxGforce.Text;
                return text;
            }
        }
        /// <summary>
        /// Devuelve el texto de la derecha de arriba
        /// </summary>
        internal string getTopRight
        {
            get
            {
                string text = "Current speed: ";
                // The no-GPS row is hidden only when GPS is available, so the speed is shown in
                // that case, for example "Current speed: 80"; otherwise the text becomes "Current
                // speed: No gps signal".
                if (layoutControlItemNoGps.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    text += lblSpeed.Text;
                else
                    text += "No gps signal";
                return text;
            }
        }
        /// <summary>
        /// Devuelve el texto de la esquina izquierda de abajo
        /// </summary>
        internal string getBottomLeft
        {
            get
            {
                // Joins the device, driver and vehicle rows with " | ", for example "Device: - |
                // Driver: - | Vehicle: -".
                string text = layoutControlItemDevice.Text + " " + lblDevice.Text + " | ";
                text += layoutControlItemDriver.Text + " " + lblDriver.Text + " | ";
                text += layoutControlItemVehicle.Text + " " + lblVehicle.Text;
                return text;
            }
        }
        /// <summary>
        /// Devuelve el texto de la esquina derecha de abajo
        /// </summary>
        internal string getBottomRight
        {
            get
            {
                // The caption is always included, but the date value is replaced by "No gps
                // signal" while the no-GPS row is visible; the seconds are appended in both cases.
                string text = layoutControlItemDate.Text + " ";
                if (layoutControlItemNoGps.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    text += lblDate.Text + " | ";
                else
                    text += "No gps signal | ";
                text += layoutControlItemSecond.Text + " " + lblSecond.Text;
                return text;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public PlayerInfo()
        {
            // The controls must exist before the code below can hide status rows, attach icons and
            // wire events.
            InitializeComponent();

            // All four status rows start hidden, so nothing appears until LoadingEvent,
            // eventLoaded, hasGpsSignal or showMoreInfo is called.
            layoutControlItemLoading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemLoadFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemNoGps.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemMoreInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Initialize image and mouse move/leave and click event for the event type label
            lblEventType.Appearance.Image = new Bitmap(Properties.Resources.distractions_event, new Size(20, 20));
            // The icon is aligned to the right of the text; the click and hover handlers rely on
            // this placement when they hit-test the image bounds.
            lblEventType.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblEventType.Appearance.Options.UseImageAlign = true;
            lblEventType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            // The icon is loaded but kept hidden until hasDad is set to true.
            lblEventType.Appearance.Options.UseImage = false;
            // Click and hover are wired to hit-test the icon area, and MouseLeave restores the
            // default cursor.
            lblEventType.Click += new EventHandler(lblEventType_Click);
            lblEventType.MouseMove += new MouseEventHandler(lblEventType_MouseMove);
            lblEventType.MouseLeave += new EventHandler(lblEventType_MouseLeave);

            // Initialize image and mouse move/leave and click event for the driver label
            lblDriver.Appearance.Image = new Bitmap(Properties.Resources.face_recognized_event, new Size(20, 20));
            lblDriver.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDriver.Appearance.Options.UseImageAlign = true;
            lblDriver.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            // The driver icon stays hidden until hasFaceRecognition is set to true.
            lblDriver.Appearance.Options.UseImage = false;
            lblDriver.Click += new EventHandler(lblDriver_Click);
            lblDriver.MouseMove += new MouseEventHandler(lblDriver_MouseMove);
            lblDriver.MouseLeave += new EventHandler(lblDriver_MouseLeave);

            // Initialize image and mouse move/leave and click event for the vehicle label
            lblVehicle.Appearance.Image = new Bitmap(Properties.Resources.vehicle_detected, new Size(20, 20));
            lblVehicle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblVehicle.Appearance.Options.UseImageAlign = true;
            lblVehicle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            // The vehicle icon stays hidden until hasSdw is set to true.
            lblVehicle.Appearance.Options.UseImage = false;
            lblVehicle.Click += new EventHandler(lblVehicle_Click);
            lblVehicle.MouseMove += new MouseEventHandler(lblVehicle_MouseMove);
            lblVehicle.MouseLeave += new EventHandler(lblVehicle_MouseLeave);

            // A click on the "More info" link is forwarded to MoreInfoEventHandler, as long as a
            // handler has been assigned.
            linkLabelMoreInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(MoreInfo_LinkClicked);

            // The "labelControl1" text set in InitializeComponent is replaced with "-" before the
            // control is first shown.
            ResetLabels();
        }
        /// <summary>
        /// Muestra el aviso de loading
        /// </summary>
        internal void LoadingEvent()
        {
            // Shows only the loading notice and clears the failure, no-GPS and more-info rows left
            // over from a previous event.
            layoutControlItemLoading.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemLoadFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemNoGps.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemMoreInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Hides the detail rows; eventLoaded brings them back once loading ends.
            showInfo = false;
            ResetLabels();
            // Processes pending window messages so the loading notice and the cleared labels can
            // be painted before the caller continues.
            Application.DoEvents();
        }
        /// <summary>
        /// Resetea todos los campos a '-'
        /// </summary>
        private void ResetLabels()
        {
            // Every value label is set to the same placeholder, which the driver-key colour check
            // in eventLoaded depends on.
            lblEventType.Text = C_NOT_AVAILABLE;
            lblDevice.Text = C_NOT_AVAILABLE;
            lblDriver.Text = C_NOT_AVAILABLE;
            lblDriverID.Text = C_NOT_AVAILABLE;
            lblVehicle.Text = C_NOT_AVAILABLE;
            lblMaxSpeed.Text = C_NOT_AVAILABLE;
            lblMaxGforce.Text = C_NOT_AVAILABLE;
            lblSpeed.Text = C_NOT_AVAILABLE;
            lblDate.Text = C_NOT_AVAILABLE;
            lblSecond.Text = C_NOT_AVAILABLE;
        }
        /// <summary>
        /// Lanza un evento MoreInfo
        /// </summary>
        private void MoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This control is passed as the sender, with empty arguments, to the assigned handler;
            // when none is assigned, the click does nothing.
            if (MoreInfoEventHandler != null)
                MoreInfoEventHandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// The handler is raised only when the icon is enabled, a handler is assigned, and the
        /// click point lies inside the icon's drawn bounds.
        /// </summary>
        private void lblDriver_Click(object sender, EventArgs e)
        {
            if (!launchFaceRecognition)
                return;
            if (FaceRecognitionEventHandler == null)
                return;
            // The label's view info supplies ImageBounds in the label's own coordinates, which are
            // the same coordinates as the mouse location.
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblDriver.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            // A click on the driver's name text, outside the icon, is ignored.
            if (linkInfo.ImageBounds.Contains(me.Location))
            {
                this.FaceRecognitionEventHandler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Switches the whole control to a hand cursor while the pointer is over the icon; the
        /// cursor then stays a hand until MouseLeave.
        /// </summary>
        private void lblDriver_MouseMove(object sender, EventArgs e)
        {
            if (!launchFaceRecognition)
                return;
            if (FaceRecognitionEventHandler == null)
                return;
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblDriver.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            if (linkInfo.ImageBounds.Contains(me.Location))
            {
                this.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// Restores the default cursor regardless of the flags, so a hand set by MouseMove does not
        /// remain after the pointer leaves the label.
        /// </summary>
        private void lblDriver_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same hit test as the driver label, applied to the event-type icon; a hit raises
        /// DadEventHandler.
        /// </summary>
        private void lblEventType_Click(object sender, EventArgs e)
        {
            if (!launchDad)
                return;
            if (DadEventHandler == null)
                return;
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblEventType.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            if (linkInfo.ImageBounds.Contains(me.Location))
                this.DadEventHandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shows the hand cursor over the event-type icon only while hasDad is true and a handler
        /// is assigned.
        /// </summary>
        private void lblEventType_MouseMove(object sender, EventArgs e)
        {
            if (!launchDad)
                return;
            if (DadEventHandler == null)
                return;
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblEventType.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            if (linkInfo.ImageBounds.Contains(me.Location))
                this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Resets the cursor that lblEventType_MouseMove may have set.
        /// </summary>
        private void lblEventType_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same hit test applied to the vehicle icon; a hit raises SdwEventHandler.
        /// </summary>
        private void lblVehicle_Click(object sender, EventArgs e)
        {
            if (!launchSdw)
                return;
            if (SdwEventHandler == null)
                return;
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblVehicle.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            if (linkInfo.ImageBounds.Contains(me.Location))
                this.SdwEventHandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shows the hand cursor over the vehicle icon only while hasSdw is true and a handler is
        /// assigned.
        /// </summary>
        private void lblVehicle_MouseMove(object sender, EventArgs e)
        {
            if (!launchSdw)
                return;
            if (SdwEventHandler == null)
                return;
            MouseEventArgs me = e as MouseEventArgs;
            DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo linkInfo = lblVehicle.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.LabelControlViewInfo;
            if (linkInfo.ImageBounds.Contains(me.Location))
                this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Resets the cursor that lblVehicle_MouseMove may have set.
        /// </summary>
        private void lblVehicle_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Libera los recursos usados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose; when called from a
            // finalizer, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout control and fills it with one item per label, stacked top to bottom.
        /// The order is loading at y 0, the failure notice at 20, then the detail rows every 17 px
        /// from 37, then no-GPS at 207 and more info at 224. The BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout pairs hold back layout until every item is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.lblDriverID = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelMoreInfo = new System.Windows.Forms.LinkLabel();
            this.lblLoading = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadFailed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNoGps = new DevExpress.XtraEditors.LabelControl();
            this.lblSecond = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSpeed = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxGforce = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxSpeed = new DevExpress.XtraEditors.LabelControl();
            this.lblVehicle = new DevExpress.XtraEditors.LabelControl();
            this.lblDriver = new DevExpress.XtraEditors.LabelControl();
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.lblEventType = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDriver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxGforce = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSecond = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNoGps = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoadFailed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoading = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoreInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDriverID = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxGforce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoGps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadFailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverID)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lblDriverID);
            this.layoutControlMain.Controls.Add(this.linkLabelMoreInfo);
            this.layoutControlMain.Controls.Add(this.lblLoading);
            this.layoutControlMain.Controls.Add(this.lblLoadFailed);
            this.layoutControlMain.Controls.Add(this.labelControlNoGps);
            this.layoutControlMain.Controls.Add(this.lblSecond);
            this.layoutControlMain.Controls.Add(this.lblDate);
            this.layoutControlMain.Controls.Add(this.lblSpeed);
            this.layoutControlMain.Controls.Add(this.lblMaxGforce);
            this.layoutControlMain.Controls.Add(this.lblMaxSpeed);
            this.layoutControlMain.Controls.Add(this.lblVehicle);
            this.layoutControlMain.Controls.Add(this.lblDriver);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Controls.Add(this.lblEventType);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(190, 319);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // lblDriverID
            // 
            this.lblDriverID.Location = new System.Drawing.Point(75, 95);
            this.lblDriverID.Name = "lblDriverID";
            this.lblDriverID.Size = new System.Drawing.Size(63, 13);
            this.lblDriverID.StyleController = this.layoutControlMain;
            this.lblDriverID.TabIndex = 17;
            this.lblDriverID.Text = "labelControl1";
            // 
            // linkLabelMoreInfo
            // 
            this.linkLabelMoreInfo.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelMoreInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoreInfo.LinkColor = System.Drawing.Color.Black;
            this.linkLabelMoreInfo.Location = new System.Drawing.Point(5, 231);
            this.linkLabelMoreInfo.Name = "linkLabelMoreInfo";
            this.linkLabelMoreInfo.Size = new System.Drawing.Size(178, 20);
            this.linkLabelMoreInfo.TabIndex = 16;
            this.linkLabelMoreInfo.TabStop = true;
            this.linkLabelMoreInfo.Text = "More info";
            // 
            // lblLoading
            // 
            this.lblLoading.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblLoading.Appearance.Options.UseFont = true;
            this.lblLoading.Appearance.Options.UseForeColor = true;
            this.lblLoading.Location = new System.Drawing.Point(7, 7);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(104, 16);
            this.lblLoading.StyleController = this.layoutControlMain;
            this.lblLoading.TabIndex = 15;
            this.lblLoading.Text = "Loading event...";
            // 
            // lblLoadFailed
            // 
            this.lblLoadFailed.Location = new System.Drawing.Point(7, 27);
            this.lblLoadFailed.Name = "lblLoadFailed";
            this.lblLoadFailed.Size = new System.Drawing.Size(119, 13);
            this.lblLoadFailed.StyleController = this.layoutControlMain;
            this.lblLoadFailed.TabIndex = 14;
            this.lblLoadFailed.Text = "Unable to load the event";
            // 
            // labelControlNoGps
            // 
            this.labelControlNoGps.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlNoGps.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlNoGps.Appearance.Options.UseFont = true;
            this.labelControlNoGps.Appearance.Options.UseForeColor = true;
            this.labelControlNoGps.Location = new System.Drawing.Point(7, 214);
            this.labelControlNoGps.Name = "labelControlNoGps";
            this.labelControlNoGps.Size = new System.Drawing.Size(66, 13);
            this.labelControlNoGps.StyleController = this.layoutControlMain;
            this.labelControlNoGps.TabIndex = 13;
            this.labelControlNoGps.Text = "No GPS Signal";
            // 
            // lblSecond
            // 
            this.lblSecond.Location = new System.Drawing.Point(75, 197);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(63, 13);
            this.lblSecond.StyleController = this.layoutControlMain;
            this.lblSecond.TabIndex = 12;
            this.lblSecond.Text = "labelControl1";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(75, 180);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(63, 13);
            this.lblDate.StyleController = this.layoutControlMain;
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "labelControl1";
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(75, 163);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(63, 13);
            this.lblSpeed.StyleController = this.layoutControlMain;
            this.lblSpeed.TabIndex = 10;
            this.lblSpeed.Text = "labelControl1";
            // 
            // lblMaxGforce
            // 
            this.lblMaxGforce.Location = new System.Drawing.Point(75, 146);
            this.lblMaxGforce.Name = "lblMaxGforce";
            this.lblMaxGforce.Size = new System.Drawing.Size(63, 13);
            this.lblMaxGforce.StyleController = this.layoutControlMain;
            this.lblMaxGforce.TabIndex = 9;
            this.lblMaxGforce.Text = "labelControl1";
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.Location = new System.Drawing.Point(75, 129);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(63, 13);
            this.lblMaxSpeed.StyleController = this.layoutControlMain;
            this.lblMaxSpeed.TabIndex = 8;
            this.lblMaxSpeed.Text = "labelControl1";
            // 
            // lblVehicle
            // 
            this.lblVehicle.Location = new System.Drawing.Point(75, 112);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Size = new System.Drawing.Size(63, 13);
            this.lblVehicle.StyleController = this.layoutControlMain;
            this.lblVehicle.TabIndex = 7;
            this.lblVehicle.Text = "labelControl1";
            // 
            // lblDriver
            // 
            this.lblDriver.Location = new System.Drawing.Point(75, 78);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(63, 13);
            this.lblDriver.StyleController = this.layoutControlMain;
            this.lblDriver.TabIndex = 6;
            this.lblDriver.Text = "labelControl1";
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(75, 61);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(63, 13);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 5;
            this.lblDevice.Text = "labelControl1";
            // 
            // lblEventType
            // 
            this.lblEventType.Location = new System.Drawing.Point(75, 44);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(63, 13);
            this.lblEventType.StyleController = this.layoutControlMain;
            this.lblEventType.TabIndex = 4;
            this.lblEventType.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEventType,
            this.layoutControlItemDevice,
            this.layoutControlItemDriver,
            this.layoutControlItemVehicle,
            this.layoutControlItemMaxSpeed,
            this.layoutControlItemMaxGforce,
            this.layoutControlItemSpeed,
            this.layoutControlItemDate,
            this.layoutControlItemSecond,
            this.layoutControlItemNoGps,
            this.layoutControlItemLoadFailed,
            this.layoutControlItemLoading,
            this.layoutControlItemMoreInfo,
            this.layoutControlItemDriverID});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(190, 319);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemEventType
            // 
            this.layoutControlItemEventType.Control = this.lblEventType;
            this.layoutControlItemEventType.CustomizationFormText = "Event type:";
            this.layoutControlItemEventType.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItemEventType.Name = "layoutControlItemEventType";
            this.layoutControlItemEventType.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemEventType.Text = "Event type:";
            this.layoutControlItemEventType.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemDevice
            // 
            this.layoutControlItemDevice.Control = this.lblDevice;
            this.layoutControlItemDevice.CustomizationFormText = "Device:";
            this.layoutControlItemDevice.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItemDevice.Name = "layoutControlItemDevice";
            this.layoutControlItemDevice.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemDevice.Text = "Device:";
            this.layoutControlItemDevice.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemDriver
            // 
            this.layoutControlItemDriver.Control = this.lblDriver;
            this.layoutControlItemDriver.CustomizationFormText = "Driver:";
            this.layoutControlItemDriver.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemDriver.Name = "layoutControlItemDriver";
            this.layoutControlItemDriver.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemDriver.Text = "Driver:";
            this.layoutControlItemDriver.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemVehicle
            // 
            this.layoutControlItemVehicle.Control = this.lblVehicle;
            this.layoutControlItemVehicle.CustomizationFormText = "Vehicle:";
            this.layoutControlItemVehicle.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItemVehicle.Name = "layoutControlItemVehicle";
            this.layoutControlItemVehicle.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemVehicle.Text = "Vehicle:";
            this.layoutControlItemVehicle.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemMaxSpeed
            // 
            this.layoutControlItemMaxSpeed.Control = this.lblMaxSpeed;
            this.layoutControlItemMaxSpeed.CustomizationFormText = "Max speed:";
            this.layoutControlItemMaxSpeed.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItemMaxSpeed.Name = "layoutControlItemMaxSpeed";
            this.layoutControlItemMaxSpeed.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemMaxSpeed.Text = "Max speed:";
            this.layoutControlItemMaxSpeed.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemMaxGforce
            // 
            this.layoutControlItemMaxGforce.Control = this.lblMaxGforce;
            this.layoutControlItemMaxGforce.CustomizationFormText = "Max G-Force:";
            this.layoutControlItemMaxGforce.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItemMaxGforce.Name = "layoutControlItemMaxGforce";
            this.layoutControlItemMaxGforce.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemMaxGforce.Text = "Max G-Force:";
            this.layoutControlItemMaxGforce.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemSpeed
            // 
            this.layoutControlItemSpeed.Control = this.lblSpeed;
            this.layoutControlItemSpeed.CustomizationFormText = "Speed:";
            this.layoutControlItemSpeed.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemSpeed.Name = "layoutControlItemSpeed";
            this.layoutControlItemSpeed.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemSpeed.Text = "Speed:";
            this.layoutControlItemSpeed.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemDate
            // 
            this.layoutControlItemDate.Control = this.lblDate;
            this.layoutControlItemDate.CustomizationFormText = "Date:";
            this.layoutControlItemDate.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItemDate.Name = "layoutControlItemDate";
            this.layoutControlItemDate.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemDate.Text = "Date:";
            this.layoutControlItemDate.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemSecond
            // 
            this.layoutControlItemSecond.Control = this.lblSecond;
            this.layoutControlItemSecond.CustomizationFormText = "Second:";
            this.layoutControlItemSecond.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItemSecond.Name = "layoutControlItemSecond";
            this.layoutControlItemSecond.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemSecond.Text = "Second:";
            this.layoutControlItemSecond.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemNoGps
            // 
            this.layoutControlItemNoGps.Control = this.labelControlNoGps;
            this.layoutControlItemNoGps.CustomizationFormText = "layoutControlItemNoGps";
            this.layoutControlItemNoGps.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItemNoGps.Name = "layoutControlItemNoGps";
            this.layoutControlItemNoGps.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemNoGps.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNoGps.TextVisible = false;
            // 
            // layoutControlItemLoadFailed
            // 
            this.layoutControlItemLoadFailed.Control = this.lblLoadFailed;
            this.layoutControlItemLoadFailed.CustomizationFormText = "layoutControlItemLoadFailed";
            this.layoutControlItemLoadFailed.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItemLoadFailed.Name = "layoutControlItemLoadFailed";
            this.layoutControlItemLoadFailed.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemLoadFailed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLoadFailed.TextVisible = false;
            // 
            // layoutControlItemLoading
            // 
            this.layoutControlItemLoading.Control = this.lblLoading;
            this.layoutControlItemLoading.CustomizationFormText = "layoutControlItemLoading";
            this.layoutControlItemLoading.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLoading.Name = "layoutControlItemLoading";
            this.layoutControlItemLoading.Size = new System.Drawing.Size(180, 20);
            this.layoutControlItemLoading.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLoading.TextVisible = false;
            // 
            // layoutControlItemMoreInfo
            // 
            this.layoutControlItemMoreInfo.Control = this.linkLabelMoreInfo;
            this.layoutControlItemMoreInfo.CustomizationFormText = "layoutControlItemMoreInfo";
            this.layoutControlItemMoreInfo.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItemMoreInfo.Name = "layoutControlItemMoreInfo";
            this.layoutControlItemMoreInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItemMoreInfo.Size = new System.Drawing.Size(180, 85);
            this.layoutControlItemMoreInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoreInfo.TextVisible = false;
            // 
            // layoutControlItemDriverID
            // 
            this.layoutControlItemDriverID.Control = this.lblDriverID;
            this.layoutControlItemDriverID.CustomizationFormText = "Driver ID Key:";
            this.layoutControlItemDriverID.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItemDriverID.Name = "layoutControlItemDriverID";
            this.layoutControlItemDriverID.Size = new System.Drawing.Size(180, 17);
            this.layoutControlItemDriverID.Text = "Driver Key:";
            this.layoutControlItemDriverID.TextSize = new System.Drawing.Size(65, 13);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 500;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // PlayerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerInfo";
            this.Size = new System.Drawing.Size(190, 319);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxGforce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoGps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadFailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverID)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
