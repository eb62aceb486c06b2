/*
 * Shows face templates as a single-column, vertical tile gallery and raises ViewTemplate when a
 * tile is clicked. The grid reads from bindingSource, whose DataSource is set by the owning code.
 * Each tile's picture is made in ItemCustomize by scaling the template image to 100 by 75,
 * adjusted for the current DPI. The three EventArgs classes carry a clicked template, a template
 * count, or an extraction result with its frame path.
 */
using DevExpress.XtraGrid.Views.Tile;
using quaviVia.Settings;
using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    public class FaceTemplateEventArgs : EventArgs
    {
        public FaceLearningTemplate template { get; private set; }

        internal FaceTemplateEventArgs(FaceLearningTemplate template)
        {
            this.template = template;
        }
    }

    public class FaceTemplateCountChangedEventArgs : EventArgs
    {
        public int templates { get; private set; }

        internal FaceTemplateCountChangedEventArgs(int templates)
        {
            this.templates = templates;
        }
    }

    public class FaceTemplateExtractedEventArgs : EventArgs
    {
        public bool extracted { get; private set; }
        public string framePath { get; private set; }

        internal FaceTemplateExtractedEventArgs(bool extracted, string framePath)
        {
            this.extracted = extracted;
            this.framePath = framePath;
        }
    }

    public partial class FaceGalleryControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Write-only; sets both gradient colours of the focused tile to the same value, so it
        /// shows as one flat colour.
        /// </summary>
        public System.Drawing.Color SelectionColor
        {
            set
            {
                tileView.Appearance.ItemFocused.BackColor = value;
                tileView.Appearance.ItemFocused.BackColor2 = value;
                tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            }
        }
        internal event EventHandler<FaceTemplateEventArgs> ViewTemplate;
        internal object DataSource { set { bindingSource.DataSource = value; } }

        public FaceGalleryControl()
        {
            InitializeComponent();

            tileView.ItemCustomize += tileView_ItemCustomize;
            tileView.ItemClick += tileView_ItemClick;

            bindingSource.Parent = this;
            gridControl.DataSource = bindingSource;
        }

        /// <summary>
        /// SafeInvoke runs MoveLast on the control's thread, which moves focus to the last tile.
        /// </summary>
        internal void SetFocusLastColumn()
        {
            Action setFocus = () => tileView.MoveLast();
            this.SafeInvoke(setFocus, true);
        }

        /// <summary>
        /// Returns without a picture when the sender is not a TileView, the item is null, or the
        /// row is not a FaceLearningTemplate.
        /// </summary>
        private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            var view = sender as TileView;
            if (view == null)
                return;
            if (e.Item == null)
                return;

            var face = view.GetRow(e.RowHandle) as FaceLearningTemplate;
            if (face == null)
                return;

            // A new scaled Bitmap is built each time a tile is customized.
            int sizeW = (int)DpiManager.RescaleWidthNewDpi(100);
            int sizeH = (int)DpiManager.RescaleHeightNewDpi(75);
            var image = new System.Drawing.Bitmap(face.Image, new System.Drawing.Size(sizeW, sizeH));
            e.Item.Elements[0].Image = image;
        }

        private void tileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            var face = tileView.GetRow(e.Item.RowHandle) as FaceLearningTemplate;
            // Nothing is raised when there are no subscribers or the clicked row is not a
            // template.
            if (face == null || ViewTemplate == null)
                return;

            ViewTemplate(this, new FaceTemplateEventArgs(face));
        }
    }
}
