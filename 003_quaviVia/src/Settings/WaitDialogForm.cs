using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Skins;

namespace quaviVia.Settings
{
    /// <summary>
    /// Wait dialog form class.
    /// </summary>
    public class WaitDialogForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Default caption.
        /// </summary>
        private const string C_DEFAULT_CAPTION = "Please wait...";
        
        /// <summary>
        /// Backing store for Caption.
        /// </summary>
        private string caption = "";

        /// <summary>
        /// Backing store for CaptionFont.
        /// </summary>
        private Font captionFont = new Font("Arial", 9, FontStyle.Bold);

        /// <summary>
        /// Backing store for CaptionForeColor.
        /// </summary>
        private Color captionForeColor = Color.Black;

        /// <summary>
        /// True or false - timer activated.
        /// </summary>
        private bool timerActivated;

        /// <summary>
        /// Container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the WaitDialogForm class.
        /// </summary>
        public WaitDialogForm() : this("") { }
        
        /// <summary>
        /// Initializes a new instance of the WaitDialogForm class.
        /// </summary>
        /// <param name="caption">Caption.</param>
        public WaitDialogForm(string caption) : this(caption, "") { }
        
        /// <summary>
        /// Initializes a new instance of the WaitDialogForm class.
        /// </summary>
        /// <param name="caption">Caption.</param>
        /// <param name="title">Title.</param>
        public WaitDialogForm(string caption, string title) : this(caption, title, null) { }
        
        /// <summary>
        /// Initializes a new instance of the WaitDialogForm class.
        /// </summary>
        /// <param name="caption">Caption.</param>
        /// <param name="title">Title.</param>
        /// <param name="parent">Parent form.</param>
        public WaitDialogForm(string caption, string title, Form parent)
        {
            InitializeComponent();
            // Only "" maps to the default caption. Null is stored as it is.
            this.caption = caption == "" ? C_DEFAULT_CAPTION : caption;

            if (parent == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                // Centering uses Width and Height, which InitializeComponent has already set, so
                // it must run first. Example: parent Left 100, Width 800 and dialog Width 261 give
                // Left = 100 + 539 / 2 = 369.
                StartPosition = FormStartPosition.Manual;

                Left = parent.Left + (parent.Width - Width) / 2;
                Top = parent.Top + (parent.Height - Height) / 2;
            }

            // The caption is not a control. It is drawn by this Paint handler.
            this.Paint += new PaintEventHandler(WaitDialogForm_Paint);
        }

        /// <summary>
        /// Override allow form skin.
        /// </summary>
        public override bool AllowFormSkin
        {
            // The window frame is not skinned, even when the application uses a skin.
            get { return false; }
        }

        /// <summary>
        /// Gets or sets caption.
        /// </summary>
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                // Refresh repaints at once instead of waiting for the message loop. The getter is
                // not marshalled.
                Action action = () =>
                {
                    caption = value == "" ? C_DEFAULT_CAPTION : value;
                    this.Refresh();
                };

                // Runs synchronously on the UI thread. On a disposed form the caption is left
                // unchanged.
                this.SafeInvoke(action, true);
            }
        }

        /// <summary>
        /// Gets or sets caption font.
        /// </summary>
        public Font CaptionFont
        {
            get
            {
                return captionFont;
            }
            set
            {
                // No repaint here, so a new font shows only at the next Paint.
                captionFont = value;
            }
        }

        /// <summary>
        /// Gets or sets caption fore color.
        /// </summary>
        public Color CaptionForeColor
        {
            get
            {
                return captionForeColor;
            }
            set
            {
                captionForeColor = value;
            }
        }

        /// <summary>
        /// Gets or sets timer activated or not.
        /// </summary>
        public bool TimerActivated
        {
            get
            {
                return timerActivated;
            }
            set
            {
                timerActivated = value;
            }
        }

        /// <summary>
        /// Wait dialog form paint.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Paint event args.</param>
        private void WaitDialogForm_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            // Shrinks by one pixel on each side, so 255 x 39 becomes 253 x 37.
            r.Inflate(-1, -1);
           
            GraphicsCache cache = new GraphicsCache(e);
            using (StringFormat fmt = new StringFormat())
            {
                // The text color comes from the look-and-feel WindowText color.
                Brush brush = cache.GetSolidBrush(LookAndFeelHelper.GetSystemColor(LookAndFeel, SystemColors.WindowText));

                fmt.Alignment = fmt.LineAlignment = StringAlignment.Center;
                fmt.Trimming = StringTrimming.EllipsisCharacter;

                // Skinned styles draw the skin's text border. Other styles draw a raised 3D border
                // instead.
                if (LookAndFeel.ActiveLookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                {
                    ObjectPainter.DrawObject(cache, new SkinTextBorderPainter(LookAndFeel), new DevExpress.Utils.Drawing.BorderObjectInfoArgs(null, r, null));
                }
                else
                {
                    ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.RaisedInner);
                }

                // Insets the text by 10 pixels on each side: 253 x 37 becomes 233 x 17. Text that
                // does not fit ends with an ellipsis.
                int offset = 10;
                r.X += offset;
                r.Y += offset;
                r.Width -= 2 * offset;
                r.Height -= 2 * offset;

                e.Graphics.DrawString(caption, captionFont, brush, r, fmt);

                // The cache was created without using, so it is disposed here, before fmt.
                cache.Dispose();
            }
        }

        /// <summary>
        /// Wait dialog form closing.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Form closing event args.</param>
        private void WaitDialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosingEventArgs is a CancelEventArgs, so a Closing handler that sets Cancel on
            // it can stop the close.
            OnClosing(e);
            // Once the close goes ahead, CaptionFont returns null.
            if (!e.Cancel)
            {
                captionFont = null;
            }
        }

        /// <summary>
        /// Wait dialog form click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private void WaitDialogForm_Click(object sender, EventArgs e)
        {
            // Clicks are ignored unless TimerActivated is true. Hide keeps the form so it can be
            // shown again.
            if (timerActivated)
            {
                Hide();
            }
        }

        /// <summary>
        /// Overrided dispose.
        /// </summary>
        /// <param name="disposing">True or not.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // WaitDialogForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 39);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitDialogForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Click += new System.EventHandler(this.WaitDialogForm_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitDialogForm_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
