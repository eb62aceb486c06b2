// Stand-in for DevExpress (DevExpress.XtraEditors): forms and editors written from the project's
// callers as thin classes on the matching Windows Forms controls (TextEdit on TextBox, SimpleButton
// on Button, ComboBoxEdit on ComboBox...). EditValue, text, events and binding work for real;
// appearance settings carry font and colours over to the control.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

    /// <summary>Something that hands its look to editors (the layout control); no skins here.</summary>
    public interface IStyleController { }

    public class XtraForm : Form
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(); Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        [Browsable(false)] public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public virtual bool AllowFormSkin { get { return true; } }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(); Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class SimpleButton : Button, ISupportInitialize
    {
        ImageLocation imageLocation;
        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            UseVisualStyleBackColor = true;
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                if (value != ImageLocation.Default)
                {
                    var a = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
                    ImageAlign = a;
                    if (value == ImageLocation.MiddleCenter) TextImageRelation = TextImageRelation.Overlay;
                    else if (value == ImageLocation.MiddleLeft) TextImageRelation = TextImageRelation.ImageBeforeText;
                    else if (value == ImageLocation.MiddleRight) TextImageRelation = TextImageRelation.TextBeforeImage;
                    else if (value == ImageLocation.TopCenter) TextImageRelation = TextImageRelation.ImageAboveText;
                    else if (value == ImageLocation.BottomCenter) TextImageRelation = TextImageRelation.TextAboveImage;
                }
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        ImageAlignToText imageAlignToText;
        const int ImageIndent = 4;
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        public ImageAlignToText ImageAlignToText { get { return imageAlignToText; } set { imageAlignToText = value; ApplyAppearance(); } }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            Image = Appearance.Image;
            if (Image != null)
            {
                bool right = imageAlignToText.ToString().StartsWith("Right");
                ImageAlign = right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                TextAlign = right ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
            }
            if (AutoSize) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            if (Image != null) s = new Size(s.Width + Image.Width + ImageIndent, Math.Max(s.Height, Image.Height));
            return s;
        }

        /// <summary>Where the text and the image are drawn.</summary>
        public ViewInfo.LabelControlViewInfo GetViewInfo()
        {
            var r = ClientRectangle;
            var info = new ViewInfo.LabelControlViewInfo();
            info.Bounds = r;
            if (Image != null)
            {
                int y = r.Top + (r.Height - Image.Height) / 2;
                info.ImageBounds = ImageAlign == ContentAlignment.MiddleRight
                    ? new Rectangle(r.Right - Image.Width, y, Image.Width, Image.Height)
                    : new Rectangle(r.Left, y, Image.Width, Image.Height);
            }
            return info;
        }
    }

    /// <summary>A text editor on TextBox: EditValue is the value set or the text typed; masks filter input.</summary>
    public class TextEdit : TextBox, IPropertiesOwner, ISupportInitialize
    {
        object editValue;
        bool settingText;
        string lastValidText = "";
        readonly RepositoryItemTextEdit properties;
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.Owner = this;
        }
        public RepositoryItemTextEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value) && editValue != null) return;
                editValue = value;
                settingText = true;
                try { base.Text = Focused ? FormatEdit(value) : properties.GetDisplayText(value); }
                finally { settingText = false; }
                lastValidText = base.Text;
                OnEditValueChanged();
            }
        }

        string FormatEdit(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (properties.EditFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(properties.EditFormat.FormatString))
                return properties.EditFormat.Format(value);
            return properties.GetDisplayText(value);
        }

        public override string Text
        {
            get { return base.Text; }
            set { if (properties == null) base.Text = value; else EditValue = value; }
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText) return;
            object newValue = base.Text;
            if (properties.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                newValue = decimal.TryParse(base.Text, out d) ? (object)d : (base.Text.Length == 0 ? null : base.Text);
            }
            if (EditValueChanging != null)
            {
                var args = new ChangingEventArgs(editValue, newValue);
                EditValueChanging(this, args);
                if (args.Cancel)
                {
                    settingText = true;
                    try { base.Text = lastValidText; } finally { settingText = false; }
                    return;
                }
            }
            editValue = newValue;
            OnEditValueChanged();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !properties.Mask.AcceptsChar(e.KeyChar)) e.Handled = true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!properties.Mask.IsValid(base.Text))
            {
                settingText = true;
                try { base.Text = lastValidText; } finally { settingText = false; }
                editValue = lastValidText;
                OnEditValueChanged();
            }
            else lastValidText = base.Text;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (editValue != null && !(editValue is string))
            {
                settingText = true;
                try { base.Text = properties.GetDisplayText(editValue); } finally { settingText = false; }
            }
        }

        public virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            if (properties.PasswordChar != '\0') PasswordChar = properties.PasswordChar;
            UseSystemPasswordChar = properties.UseSystemPasswordChar;
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            CharacterCasing = properties.CharacterCasing;
            properties.Appearance.ApplyTo(this);
            if (properties.Appearance.Options.UseTextOptions)
            {
                var h = properties.Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            if (properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (!properties.AllowFocused) SetStyle(ControlStyles.Selectable, false);
        }

        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
        }
    }

    /// <summary>A combo box: Properties.Items feed the list; DisableTextEditor makes it a drop-down list.</summary>
    public class ComboBoxEdit : ComboBox, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        object editValue;
        bool syncing;
        public ComboBoxEdit()
        {
            properties.Owner = this;
            properties.Items.Changed += (s, e) => SyncItems();
        }
        public RepositoryItemComboBox Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                syncing = true;
                try
                {
                    int i = value == null ? -1 : Items.IndexOf(value);
                    if (i < 0 && value != null)
                        for (int k = 0; k < Items.Count; k++)
                            if (Convert.ToString(Items[k]) == Convert.ToString(value)) { i = k; break; }
                    SelectedIndex = i;
                    if (i < 0 && DropDownStyle == ComboBoxStyle.DropDown) base.Text = value == null ? "" : Convert.ToString(value);
                }
                finally { syncing = false; }
                SetEditValue(value);
            }
        }

        public override string Text
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex < 0 && editValue != null ? Convert.ToString(editValue) : base.Text; }
            set { if (syncing) base.Text = value; else EditValue = value; }
        }

        void SetEditValue(object value)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (changed)
            {
                properties.RaiseEditValueChanged(this);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        void SyncItems()
        {
            object keep = editValue;
            syncing = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var i in properties.Items) Items.Add(i);
                EndUpdate();
                int k = keep == null ? -1 : Items.IndexOf(keep);
                SelectedIndex = k;
            }
            finally { syncing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0) SetEditValue(SelectedItem);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && DropDownStyle == ComboBoxStyle.DropDown && SelectedIndex < 0) SetEditValue(base.Text);
        }

        public void OnPropertiesChanged()
        {
            var style = properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style) DropDownStyle = style;
            Enabled = Enabled;
            properties.Appearance.ApplyTo(this);
            Sorted = properties.Sorted;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (properties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (properties.ReadOnly) DroppedDown = false;
        }

        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>A check box: Properties.Caption is its text; check edits sharing a RadioGroupIndex act as radio buttons.</summary>
    public class CheckEdit : CheckBox, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        public CheckEdit() { properties.Owner = this; }
        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        /// <summary>The caption: the same as Properties.Caption.</summary>
        public override string Text { get { return base.Text; } set { properties.Caption = value ?? ""; } }
        public event EventHandler EditValueChanged;
        [Bindable(true)]
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var other = c as CheckEdit;
                    if (other != null && other != this && other.properties.RadioGroupIndex == properties.RadioGroupIndex) other.Checked = false;
                }
            base.OnCheckedChanged(e);
            properties.RaiseEditValueChanged(this);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (properties.ReadOnly) return;
            if (properties.RadioGroupIndex >= 0 && Checked) { base.OnClick(e); Checked = true; return; }
            base.OnClick(e);
        }
        public void OnPropertiesChanged()
        {
            if (base.Text != properties.Caption) base.Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
            properties.Appearance.ApplyTo(this);
        }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>A link: a click raises OpenLink, and an unhandled link is opened by the shell.</summary>
    public class HyperLinkEdit : LinkLabel, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemHyperLinkEdit properties = new RepositoryItemHyperLinkEdit();
        object editValue;
        public HyperLinkEdit() { properties.Owner = this; AutoSize = false; TextAlign = ContentAlignment.MiddleLeft; }
        public RepositoryItemHyperLinkEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public event OpenLinkEventHandler OpenLink;
        public event EventHandler EditValueChanged;
        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                base.Text = properties.Caption ?? (value == null ? "" : Convert.ToString(value));
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        public override string Text { get { return base.Text; } set { EditValue = value; } }
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            var args = new OpenLinkEventArgs(editValue);
            if (OpenLink != null) OpenLink(this, args);
            if (!args.Handled) properties.RaiseOpenLink(this, args);
            if (args.Handled || args.EditValue == null) return;
            string link = Convert.ToString(args.EditValue);
            if (Uri.IsWellFormedUriString(link, UriKind.Absolute))
            {
                try { Process.Start(link); } catch (Exception) { }
            }
        }
        public void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(this);
            if (!properties.Appearance.ForeColor.IsEmpty) LinkColor = properties.Appearance.ForeColor;
            if (!properties.AllowFocused) TabStop = false;
        }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>A picture: EditValue is an Image (or its bytes).</summary>
    public class PictureEdit : PictureBox, IPropertiesOwner
    {
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit() { properties.Owner = this; SizeMode = PictureBoxSizeMode.CenterImage; }
        public RepositoryItemPictureEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;
        [Bindable(true)]
        public object EditValue
        {
            get { return Image; }
            set
            {
                var bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new System.IO.MemoryStream(bytes)) : value as Image;
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        public void OnPropertiesChanged()
        {
            SizeMode = properties.ToPictureBoxSizeMode();
            if (!properties.Appearance.BackColor.IsEmpty) BackColor = properties.Appearance.BackColor;
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder || properties.BorderStyle == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            LookAndFeel = new UserLookAndFeel();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ShowCaption = true;
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A track bar: EditValue is its Value.</summary>
    public class TrackBarControl : TrackBar, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemTrackBar properties = new RepositoryItemTrackBar();
        public TrackBarControl() { properties.Owner = this; AutoSize = false; }
        public RepositoryItemTrackBar Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        int lastValue;
        bool reverting;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        [Bindable(true)]
        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Min(Maximum, Math.Max(Minimum, Convert.ToInt32(value ?? 0))); }
        }
        /// <summary>Raised before a new value is kept; a cancelled change puts the old value back.</summary>
        protected virtual void OnEditValueChanging(ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(this, e); }
        protected override void OnValueChanged(EventArgs e)
        {
            if (reverting) return;
            var args = new ChangingEventArgs(lastValue, Value);
            OnEditValueChanging(args);
            if (args.Cancel)
            {
                reverting = true;
                try { Value = Math.Min(Maximum, Math.Max(Minimum, lastValue)); } finally { reverting = false; }
                return;
            }
            lastValue = Value;
            base.OnValueChanged(e);
            properties.RaiseEditValueChanged(this);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }
        public void OnPropertiesChanged()
        {
            if (properties.Maximum >= properties.Minimum) SetRange(properties.Minimum, properties.Maximum);
            TickFrequency = properties.TickFrequency;
            TickStyle = properties.TickStyle;
            SmallChange = properties.SmallChange;
            LargeChange = properties.LargeChange;
            Enabled = Enabled;
        }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>A progress bar: Position is its value within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : ProgressBar, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        public ProgressBarControl() { properties.Owner = this; }
        public RepositoryItemProgressBar Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public int Position { get { return Value; } set { Value = Math.Min(Maximum, Math.Max(Minimum, value)); } }
        public object EditValue { get { return Value; } set { Position = Convert.ToInt32(value ?? 0); } }
        public void OnPropertiesChanged()
        {
            Minimum = properties.Minimum;
            Maximum = Math.Max(properties.Minimum, properties.Maximum);
            Step = properties.Step;
        }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>A group of radio buttons made from Properties.Items; EditValue is the checked item's value.</summary>
    public class RadioGroup : Panel, IPropertiesOwner, ISupportInitialize
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        int selectedIndex = -1;
        public RadioGroup() { properties.Owner = this; }
        public RepositoryItemRadioGroup Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        [Bindable(true)]
        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null; }
            set { SelectedIndex = properties.Items.GetItemIndexByValue(value); }
        }
        public void OnPropertiesChanged()
        {
            if (Controls.Count != properties.Items.Count)
            {
                Controls.Clear();
                for (int i = 0; i < properties.Items.Count; i++)
                {
                    int index = i;
                    var rb = new RadioButton { Text = properties.Items[i].Description, AutoSize = false, Checked = i == selectedIndex };
                    rb.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) SelectedIndex = index; };
                    Controls.Add(rb);
                }
            }
            LayoutButtons();
        }
        void LayoutButtons()
        {
            int n = Controls.Count;
            if (n == 0) return;
            int cols = properties.Columns > 0 ? properties.Columns : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, ClientSize.Width / cols), h = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < n; i++) Controls[i].SetBounds((i % cols) * w, (i / cols) * h, w, h);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class LabelControlViewInfo
    {
        public Rectangle Bounds { get; set; }
        public Rectangle ImageBounds { get; set; }
    }
}
