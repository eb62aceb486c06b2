// Stand-in for DevExpress (DevExpress.XtraEditors.Repository, .Controls, .Mask): the editor settings
// ("Properties") that the project's editors and grid columns use, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, OK, Close, Right, Left, Up, Down, Plus, Minus, Search, Clear, Separator }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum CheckStyles { Standard, Radio, Style1, Style2, UserDefined, Native }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>Items of a combo box: each change is handed to the owning editor.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        int updating;
        void Raise() { if (updating == 0 && Changed != null) Changed(this, EventArgs.Empty); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating == 0) Raise(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        void Raise() { if (Changed != null) Changed(this, EventArgs.Empty); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) base.InsertItem(Count, i); Raise(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>True where text is acceptable under the mask (regular-expression masks must match the whole text).</summary>
        public bool IsValid(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
            switch (MaskType)
            {
                case MaskType.RegEx:
                case MaskType.Regular:
                    return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
                case MaskType.Numeric:
                    decimal d;
                    return decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d);
                default:
                    return true;
            }
        }

        /// <summary>True where a typed character may be let into a numeric field.</summary>
        public bool AcceptsChar(char c)
        {
            if (MaskType != MaskType.Numeric || char.IsControl(c) || char.IsDigit(c)) return true;
            var nf = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string s = c.ToString();
            bool integral = EditMask == "d" || EditMask == "D" || (EditMask.StartsWith("d", StringComparison.OrdinalIgnoreCase) && EditMask.Length > 1 && char.IsDigit(EditMask[1]));
            if (s == nf.NegativeSign) return true;
            if (s == nf.NumberDecimalSeparator || c == '.') return !integral;
            return false;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Implemented by the editors: told when their settings change.</summary>
    public interface IPropertiesOwner { void OnPropertiesChanged(); }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel();
            AllowFocused = true;
            AutoHeight = true;
        }
        protected AppearanceObject NewAppearance()
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => OnChanged();
            return a;
        }
        internal IPropertiesOwner Owner { get; set; }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public string NullText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) { if (EditValueChanged != null) EditValueChanged(sender, EventArgs.Empty); }
        protected void OnChanged() { if (Owner != null) Owner.OnPropertiesChanged(); }

        /// <summary>The text that shows a value: the display format's, or NullText for no value.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return DisplayFormat.Format(value);
        }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; int maxLength;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public HorzAlignment TextAlignment { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public Color LinkColor { get; set; }
        public bool SingleClick { get; set; } = true;
        public event OpenLinkEventHandler OpenLink;
        /// <summary>Raises OpenLink; true when a handler took the link.</summary>
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e)
        {
            if (OpenLink != null) OpenLink(sender, e);
            return e.Handled;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public double ZoomAccelerationFactor { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public PictureBoxSizeMode ToPictureBoxSizeMode()
        {
            switch (sizeMode)
            {
                case PictureSizeMode.Stretch:
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical: return PictureBoxSizeMode.StretchImage;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                default: return PictureBoxSizeMode.CenterImage;
            }
        }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int min, max = 10, tick = 1; TickStyle tickStyle = TickStyle.BottomRight;
        public RepositoryItemTrackBar() { LabelAppearance = NewAppearance(); }
        public int Minimum { get { return min; } set { min = value; OnChanged(); } }
        public int Maximum { get { return max; } set { max = value; OnChanged(); } }
        public int TickFrequency { get { return tick; } set { tick = value; OnChanged(); } }
        public TickStyle TickStyle { get { return tickStyle; } set { tickStyle = value; OnChanged(); } }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public bool ShowLabels { get; set; }
        public AppearanceObject LabelAppearance { get; private set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int min, max = 100;
        public int Minimum { get { return min; } set { min = value; OnChanged(); } }
        public int Maximum { get { return max; } set { max = value; OnChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
