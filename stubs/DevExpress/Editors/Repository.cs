// Replacement of DevExpress's XtraEditors.Repository (editor settings; not available here), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The class's BeginInit and EndInit do nothing in this stub, so every setter raises Changed at
    /// once even inside an initialization block; DevExpress uses the pair to hold back change
    /// notifications until EndInit.
    /// </summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        bool readOnly;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string Name { get; set; } = "";
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public event EventHandler EditValueChanged;

        // Raised when a setting that the owning editor shows changes.
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>
        /// This shows the value's ToString and ignores DisplayFormat. RepositoryItemTextEdit does
        /// not override it, so a text item's DisplayFormat never shapes its text here, unlike
        /// DevExpress, where a text editor's display text follows its DisplayFormat.
        /// </summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return value.ToString();
        }

        // A new editor that uses these settings (for hosting in other controls, such as grid cells).
        public abstract BaseEdit CreateEditor();
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;
        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnChanged();
            MaskSettings.Changed += (s, e) => OnChanged();
        }

        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string NullValuePrompt { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public override BaseEdit CreateEditor() { var e = new TextEdit(); e.Properties.Assign(this); return e; }

        /// <summary>
        /// Only six settings are copied: the maximum length, the casing, ReadOnly, NullText, and
        /// the mask's type and pattern. In an editor made by CreateEditor, the formats,
        /// appearances, null prompt and event handlers stay at their defaults, unlike DevExpress,
        /// where Assign copies all of an item's settings.
        /// </summary>
        internal virtual void Assign(RepositoryItemTextEdit s)
        {
            MaxLength = s.MaxLength;
            CharacterCasing = s.CharacterCasing;
            ReadOnly = s.ReadOnly;
            NullText = s.NullText;
            Mask.MaskType = s.Mask.MaskType;
            Mask.EditMask = s.Mask.EditMask;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() : this(ButtonPredefines.Ellipsis) { }

        protected RepositoryItemButtonEdit(ButtonPredefines defaultButton)
        {
            Buttons.Add(new EditorButton(defaultButton));
            Buttons.ReplaceOnAddRange = true;
            Buttons.Changed += (s, e) => OnChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        // The button that opens and closes a popup editor's list.
        public int ActionButtonIndex { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        public override BaseEdit CreateEditor() { var e = new ButtonEdit(); e.Properties.Assign(this); return e; }

        internal override void Assign(RepositoryItemTextEdit s)
        {
            base.Assign(s);
            if (s is RepositoryItemButtonEdit b)
            {
                TextEditStyle = b.TextEditStyle;
                ActionButtonIndex = b.ActionButtonIndex;
                Buttons.Clear();
                foreach (EditorButton x in b.Buttons) Buttons.Add(x);
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEdit() : base(ButtonPredefines.Combo) { }

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool PopupSizeable { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public event PopupFilterEventHandler PopupFilter;

        public override BaseEdit CreateEditor() { var e = new LookUpEdit(); e.Properties.Assign(this); return e; }

        internal override void Assign(RepositoryItemTextEdit s)
        {
            base.Assign(s);
            if (s is RepositoryItemLookUpEdit l)
            {
                DataSource = l.DataSource;
                DisplayMember = l.DisplayMember;
                ValueMember = l.ValueMember;
                PopupFilterMode = l.PopupFilterMode;
                Columns.Clear();
                foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c);
                PopupFilter += (o, e) => l.PopupFilter?.Invoke(o, e);
            }
        }

        // The row filter that the PopupFilter handlers ask for ("" when none).
        internal string GetPopupFilter(object sender)
        {
            if (PopupFilter == null) return "";
            var e = new PopupFilterEventArgs();
            PopupFilter(sender, e);
            return e.Cancel ? "" : DevExpress.Data.Filtering.CriteriaOperator.ToRowFilter(e.Criteria);
        }

        // The rows of the data source as a list of items for the popup (DataRowView, or the list's objects).
        internal IList GetRows()
        {
            object ds = dataSource;
            if (ds is DataSet set && set.Tables.Count > 0) ds = set.Tables[0];
            if (ds is DataTable t) return t.DefaultView;
            if (ds is IListSource ls) return ls.GetList();
            return ds as IList ?? new object[0];
        }

        internal static object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(member) ? rv[member] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            var p = TypeDescriptor.GetProperties(row)[member];
            return p?.GetValue(row);
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            }
            return string.Equals(a.ToString().Trim(), b.ToString().Trim(), StringComparison.OrdinalIgnoreCase);
        }

        internal int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (SameValue(GetMember(rows[i], valueMember), value)) return i;
            return -1;
        }

        internal object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetMember(rows[rowIndex], fieldName) : null;
        }

        public override string GetDisplayText(object value)
        {
            int i = IndexOfValue(value);
            if (i < 0) return (value == null || value == DBNull.Value) ? (NullText ?? "") : "";
            return Convert.ToString(GetMember(GetRows()[i], displayMember)) ?? "";
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        object valueChecked = true, valueUnchecked = false, valueGrayed;
        public object ValueChecked { get => valueChecked; set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get => valueUnchecked; set { valueUnchecked = value; OnChanged(); } }
        public object ValueGrayed { get => valueGrayed; set { valueGrayed = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public StyleIndeterminate NullStyle { get; set; }
        public bool AutoWidth { get; set; }
        /// <summary>
        /// The new editor gets only the checked, unchecked and grayed values, the caption and
        /// ReadOnly. NullStyle, CheckBoxOptions and AutoWidth are not copied, unlike DevExpress,
        /// where an editor made from an item takes all of its settings.
        /// </summary>
        public override BaseEdit CreateEditor()
        {
            var e = new CheckEdit();
            e.Properties.ValueChecked = ValueChecked;
            e.Properties.ValueUnchecked = ValueUnchecked;
            e.Properties.ValueGrayed = ValueGrayed;
            e.Properties.Caption = Caption;
            e.Properties.ReadOnly = ReadOnly;
            return e;
        }

        internal CheckState StateOf(object value)
        {
            if (RepositoryItemLookUpEdit.SameValue(value, ValueChecked)) return CheckState.Checked;
            if (RepositoryItemLookUpEdit.SameValue(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return value == null || value == DBNull.Value ? CheckState.Unchecked : CheckState.Indeterminate;
        }

        public override string GetDisplayText(object value) => StateOf(value) == CheckState.Checked ? "Sí" : "No";
    }
}
