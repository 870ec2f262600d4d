// Replacement of DevExpress's XtraEditors.Controls and .Mask (editor buttons, lookup columns, event args, masks; not available here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, Close, Glyph, Clear, Search, Separator, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckBoxStyle { Default, Radio, SvgCheckBox1, SvgToggle1, SvgLock, SvgStar, SvgHeart, SvgThumb, SvgFlag, SvgRadio1, Custom }
    public enum StyleIndeterminate { Gray, Unchecked, Inactive, Checked }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum CameraMenuItemVisibility { Auto, Always, Never, Disabled }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        bool visible = true;
        string caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// isLeft, shortcut, the four appearances and toolTipAnchor are not kept here. DevExpress
        /// places a button with isLeft set on the editor's left side and honours its shortcut.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag,
            SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            this.caption = caption ?? "";
            Width = width;
            Enabled = enabled;
            this.visible = visible;
            if (imageOptions != null) ImageOptions = imageOptions;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = -1;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        internal event EventHandler Changed;

        // The text shown on the plain button that stands for this one.
        internal string ShownText
        {
            get
            {
                // A non-empty caption wins over the kind. Otherwise a character is chosen by Kind
                // where DevExpress draws a glyph: Search gives "?", and Glyph gives nothing once
                // an image is set.
                if (caption.Length > 0) return caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▾";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: return ImageOptions.Image == null ? "…" : "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public void AddRange(EditorButton[] buttons)
        {
            // The first AddRange (the designer's full list) replaces the default button.
            if (ReplaceOnAddRange) { ReplaceOnAddRange = false; Clear(); }
            foreach (var b in buttons) List.Add(b);
        }
        internal bool ReplaceOnAddRange;
        internal event EventHandler Changed;
        void Hook(object value) { ((EditorButton)value).Changed += ItemChanged; }
        void ItemChanged(object s, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnInsertComplete(int index, object value) { Hook(value); ItemChanged(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Changed -= ItemChanged; ItemChanged(this, EventArgs.Empty); }
        protected override void OnClearComplete() => ItemChanged(this, EventArgs.Empty);
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class PopupFilterEventArgs : EventArgs
    {
        public CriteriaOperator Criteria { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void PopupFilterEventHandler(object sender, PopupFilterEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// sortOrder and allowSort are dropped here, while DevExpress applies them to sorting by
        /// this column in the popup.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; }
        }
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (Repository.RepositoryItemLookUpEdit.SameValue(this[i].Value, value)) return i;
            return -1;
        }
        internal event EventHandler Changed;
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public int IndexOf(object item) => List.IndexOf(item);
        internal event EventHandler Changed;
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        MaskType maskType;
        string editMask = "";
        public MaskType MaskType { get => maskType; set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => editMask; set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler Changed;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
    }

    // Mask settings given as name/value pairs ("mask", "MaskManagerType", ...).
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public void Set(string name, object value) { values[name] = value; Changed?.Invoke(this, EventArgs.Empty); }
        internal event EventHandler Changed;
        public object Get(string name) => values.TryGetValue(name, out object v) ? v : null;
    }
}

namespace DevExpress.Data.Mask
{
    public class SimpleMaskManager { }
}
