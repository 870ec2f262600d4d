// Replacement of DevExpress's XtraEditors editors (not available here), built on System.Windows.Forms:
// each editor is a Control that hosts a real inner control (TextBox, CheckBox, RadioButtons, PictureBox).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue, oldEditValue;
        Control inner;

        protected BaseEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
        }

        protected abstract RepositoryItem CreateProperties();

        public RepositoryItem Properties => properties;

        // The real control that the user works with.
        protected Control Inner
        {
            get => inner;
            set
            {
                inner = value;
                Controls.Add(value);
                value.KeyDown += (s, e) => OnKeyDown(e);
                value.KeyPress += (s, e) => OnKeyPress(e);
                value.KeyUp += (s, e) => OnKeyUp(e);
                value.MouseDown += (s, e) => OnMouseDown(e);
                value.Click += (s, e) => OnClick(e);
                value.DoubleClick += (s, e) => OnDoubleClick(e);
            }
        }

        public object EditValue { get => GetEditValue(); set => ChangeValue(value, false); }
        public object OldEditValue => oldEditValue;
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// Stored only: this stub shows no tooltip, unlike DevExpress, which shows the SuperToolTip
        /// when the pointer rests on the editor.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Stored only: this stub takes no appearance from it, unlike DevExpress, where a style
        /// controller supplies the editor's look.
        /// </summary>
        public object StyleController { get; set; }
        /// <summary>
        /// Stored only: this stub shows no error icon or hint, unlike DevExpress, which shows an
        /// error icon beside the editor while ErrorText is not empty.
        /// </summary>
        public string ErrorText { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        protected virtual object GetEditValue() => editValue;
        protected object StoredValue => editValue;

        // Changes the value; a user's change may be cancelled by EditValueChanging. Returns false when cancelled.
        // A value picked from a list (show) is shown before EditValueChanged, as a set value is.
        protected bool ChangeValue(object value, bool byUser, bool show = false)
        {
            if (byUser)
            {
                var e = new ChangingEventArgs(GetEditValue(), value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { ShowValue(); return false; }
                value = e.NewValue;
            }
            bool changed = !Equals(editValue, value);
            if (changed)
            {
                oldEditValue = editValue;
                editValue = value;
            }
            if (!byUser || show) ShowValue();
            // A user's pick of the value already held modifies nothing.
            if (!byUser) IsModified = false;
            else if (changed)
            {
                IsModified = true;
                Modified?.Invoke(this, EventArgs.Empty);
            }
            if (changed)
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this);
            }
            return true;
        }

        // Shows the stored value in the inner control.
        protected abstract void ShowValue();

        protected virtual void OnPropertiesChanged()
        {
            if (inner is TextBoxBase tb) tb.ReadOnly = properties.ReadOnly;
        }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && !e.Handled && e.KeyCode == Keys.Return && e.Modifiers == Keys.None)
            {
                e.Handled = e.SuppressKeyPress = true;
                Control c = FindForm() ?? (Control)Parent;
                c?.SelectNextControl(inner ?? this, true, true, true, true);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        protected override void Select(bool directed, bool forward)
        {
            if (inner != null && inner.CanSelect) inner.Select();
            else base.Select(directed, forward);
        }

        public override bool Focused => inner != null ? inner.ContainsFocus : base.Focused;

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }

        public override string Text { get => properties.GetDisplayText(GetEditValue()); set => EditValue = value; }
    }

    public class TextEdit : BaseEdit
    {
        bool updating;

        public TextEdit()
        {
            var tb = new TextBox { Dock = DockStyle.Fill };
            InnerTextBox = tb;
            Inner = tb;
            tb.TextChanged += (s, e) => { if (!updating) OnUserText(); };
            tb.KeyPress += (s, e) => { if (!e.Handled && !Properties.ReadOnly && !MaskAccepts(e.KeyChar)) e.Handled = true; };
            tb.Leave += (s, e) => { if (IsModified) ShowValue(); };
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        // The TextBox the user types into.
        public TextBox InnerTextBox { get; }

        public override string Text { get => InnerTextBox?.Text ?? ""; set => EditValue = value; }

        protected virtual void OnUserText() => ChangeValue(ParseText(InnerTextBox.Text), true);

        protected void SetShownText(string text)
        {
            if (InnerTextBox.Text == text) return;
            updating = true;
            try { InnerTextBox.Text = text; }
            finally { updating = false; }
        }

        protected override void ShowValue() => SetShownText(FormatValue(StoredValue));

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerTextBox == null) return;
            var p = Properties;
            InnerTextBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            InnerTextBox.CharacterCasing = p.CharacterCasing;
            if (!IsModified) ShowValue();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (Properties.AutoHeight && InnerTextBox != null) Height = InnerTextBox.PreferredHeight;
        }

        MaskType Mask => Properties.Mask.MaskType != MaskType.None ? Properties.Mask.MaskType
            : Properties.MaskSettings.Get("mask") != null ? MaskType.Simple : MaskType.None;
        string EditMask => Properties.Mask.MaskType != MaskType.None ? Properties.Mask.EditMask ?? "" : Convert.ToString(Properties.MaskSettings.Get("mask")) ?? "";
        bool SaveLiteral => Properties.Mask.MaskType != MaskType.None ? Properties.Mask.SaveLiteral : !(Properties.MaskSettings.Get("saveLiterals") is bool b) || b;

        int MaskDecimals()
        {
            string m = EditMask.Trim();
            var std = Regex.Match(m, @"^([nNfFcCpP])(\d*)$");
            if (std.Success) return std.Groups[2].Value.Length > 0 ? int.Parse(std.Groups[2].Value) : 2;
            if (Regex.IsMatch(m, @"^[dD]\d*$")) return 0;
            int dot = m.IndexOf('.');
            return dot < 0 ? 0 : m.Length - dot - 1;
        }

        string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            switch (Mask)
            {
                case MaskType.Numeric:
                    try
                    {
                        decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                        return d.ToString(string.IsNullOrEmpty(EditMask) ? "G" : EditMask, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException) { return value.ToString(); }
                case MaskType.Simple:
                    return ApplySimpleMask(value.ToString());
            }
            if (value is IFormattable f && Properties.EditFormat.FormatType != FormatType.None && Properties.EditFormat.FormatString.Length > 0)
                return f.ToString(Properties.EditFormat.FormatString, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        object ParseText(string text)
        {
            switch (Mask)
            {
                case MaskType.Numeric:
                    if (text.Trim().Length == 0) return null;
                    return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? (object)d : text;
                case MaskType.Simple:
                    return SaveLiteral ? text : MaskChars(text);
            }
            return text;
        }

        static bool IsPlaceholder(char m) => "09#LlAaC&?".IndexOf(m) >= 0;

        static bool Fits(char m, char c)
        {
            switch (m)
            {
                case '0': case '9': return char.IsDigit(c);
                case '#': return char.IsDigit(c) || c == '+' || c == '-';
                case 'L': case 'l': case '?': return char.IsLetter(c);
                case 'A': case 'a': return char.IsLetterOrDigit(c);
                default: return true;
            }
        }

        // The characters of text that stand in the mask's placeholders.
        string MaskChars(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
                if (char.IsLetterOrDigit(c) || c == '+' || c == '-' && !EditMask.Contains("-")) sb.Append(c);
            return sb.ToString();
        }

        string ApplySimpleMask(string raw)
        {
            string m = EditMask;
            if (m.Length == 0) return raw;
            string chars = MaskChars(raw);
            var sb = new StringBuilder();
            int k = 0;
            for (int i = 0; i < m.Length && k < chars.Length; i++)
            {
                if (m[i] == '\\' && i + 1 < m.Length) { sb.Append(m[++i]); continue; }
                if (IsPlaceholder(m[i])) sb.Append(chars[k++]);
                else sb.Append(m[i]);
            }
            return sb.ToString();
        }

        bool MaskAccepts(char c)
        {
            if (char.IsControl(c)) return true;
            switch (Mask)
            {
                case MaskType.Numeric:
                    if (char.IsDigit(c)) return true;
                    string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    if (sep.IndexOf(c) >= 0) return MaskDecimals() > 0 && !InnerTextBox.Text.Contains(sep);
                    if (c == '-') return InnerTextBox.SelectionStart == 0 && !InnerTextBox.Text.Contains("-");
                    return false;
                case MaskType.RegEx:
                    string rx = EditMask;
                    if (rx == @"\d+" || rx == @"\d*" || Regex.IsMatch(rx, @"^\\d\{\d+(,\d*)?\}$")) return char.IsDigit(c);
                    return true;
                case MaskType.Simple:
                    string m = EditMask;
                    int pos = InnerTextBox.SelectionStart;
                    if (pos >= m.Replace("\\", "").Length) return false;
                    return IsPlaceholder(m[pos]) ? Fits(m[pos], c) : Fits('0', c) || c == m[pos];
            }
            return true;
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            LayoutButtons();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerTextBox != null && Properties.TextEditStyle != TextEditStyles.Standard) InnerTextBox.ReadOnly = true;
            LayoutButtons();
        }

        void LayoutButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            int x = 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var btn = new PlainButton
                {
                    Text = b.ShownText,
                    Image = b.ImageOptions.Image,
                    Tag = b,
                    Enabled = b.Enabled,
                    TabStop = false,
                    Width = b.Width > 0 ? b.Width : 20,
                    Dock = DockStyle.Left,
                    Padding = Padding.Empty,
                    Margin = Padding.Empty,
                };
                btn.Click += (s, e) => PerformClick((EditorButton)((Button)s).Tag);
                buttonPanel.Controls.Add(btn);
                btn.BringToFront();
                x += btn.Width;
            }
            buttonPanel.Width = x;
        }

        // The plain button that stands for an editor button (null when hidden).
        public Button GetButtonControl(EditorButton button)
        {
            foreach (Control c in buttonPanel.Controls) if (c.Tag == button) return (Button)c;
            return null;
        }

        public void PerformClick(EditorButton button)
        {
            if (button == null || !Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            OnButtonPressed(e);
            OnButtonClick(e);
        }

        protected virtual void OnButtonPressed(ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        readonly PopupList popup;

        public ComboBoxEdit()
        {
            popup = new PopupList(this);
            popup.Picked += i => { popup.Hide(); ChangeValue(Properties.Items[i], true, true); };
            InnerTextBox.Leave += (s, e) => popup.Hide();
            InnerTextBox.MouseDown += (s, e) =>
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard && e.Button == MouseButtons.Left && !ReadOnly) ShowPopup();
            };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => SelectedIndex < 0 ? null : EditValue; set => EditValue = value; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; return; }
            if (popup.Visible && popup.HandleKey(e.KeyCode)) { e.Handled = e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
        }

        public void ShowPopup()
        {
            if (ReadOnly) return;
            var texts = new ArrayList();
            foreach (object o in Properties.Items) texts.Add(new[] { Convert.ToString(o) });
            popup.Show(new string[0], texts, SelectedIndex);
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (Properties.Buttons.IndexOf(e.Button) == Properties.ActionButtonIndex) { if (popup.Visible) popup.Hide(); else ShowPopup(); }
            base.OnButtonClick(e);
        }
    }

    public class LookUpEdit : ButtonEdit
    {
        readonly PopupList popup;
        IList shownRows = new object[0];
        bool filtering;

        public LookUpEdit()
        {
            popup = new PopupList(this);
            popup.Picked += i => Pick(shownRows[i]);
            InnerTextBox.Leave += (s, e) =>
            {
                popup.Hide();
                if (filtering) { filtering = false; ShowValue(); }
            };
            InnerTextBox.MouseDown += (s, e) =>
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard && e.Button == MouseButtons.Left && !ReadOnly) ShowPopup();
            };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        // Whether typed text filters the popup list; when false the list keeps all rows and the first
        // row that starts with the typed text is selected.
        public bool FiltrarAlEscribir { get; set; } = true;

        public int ItemIndex
        {
            get => Properties.IndexOfValue(EditValue);
            set
            {
                IList rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEdit.GetMember(rows[value], Properties.ValueMember) : null;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; return; }
            if (popup.Visible && popup.HandleKey(e.KeyCode)) { e.Handled = e.SuppressKeyPress = true; return; }
            if (e.KeyCode == Keys.Escape && filtering) { filtering = false; ShowValue(); }
            base.OnKeyDown(e);
        }

        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i < 0 ? null : Properties.GetDataSourceValue(fieldName, i);
        }

        public override string Text { get => InnerTextBox?.Text ?? ""; set { } }

        protected override void ShowValue() => SetShownText(Properties.GetDisplayText(StoredValue));

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle == TextEditStyles.Standard && InnerTextBox != null) InnerTextBox.ReadOnly = Properties.ReadOnly;
            if (popup != null && !filtering) ShowValue();
        }

        protected override void OnUserText()
        {
            if (Properties.ReadOnly) return;
            filtering = true;
            ShowPopup();
        }

        void Pick(object row)
        {
            filtering = false;
            popup.Hide();
            ChangeValue(RepositoryItemLookUpEdit.GetMember(row, Properties.ValueMember), true, true);
            InnerTextBox.SelectAll();
        }

        LookUpColumnInfo[] ShownColumns()
        {
            var list = new ArrayList();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) list.Add(c);
            if (list.Count == 0) list.Add(new LookUpColumnInfo(Properties.DisplayMember, ""));
            return (LookUpColumnInfo[])list.ToArray(typeof(LookUpColumnInfo));
        }

        public void ShowPopup()
        {
            if (ReadOnly) return;
            IList rows = Properties.GetRows();
            string filter = Properties.GetPopupFilter(this);
            if (filter.Length > 0 && rows is System.Data.DataView dv)
                rows = new System.Data.DataView(dv.Table, filter, dv.Sort, System.Data.DataViewRowState.CurrentRows);
            LookUpColumnInfo[] cols = ShownColumns();
            string typed = filtering ? InnerTextBox.Text.Trim() : "";
            var kept = new ArrayList();
            var texts = new ArrayList();
            int selected = -1, firstMatch = -1;
            foreach (object row in rows)
            {
                var cells = new string[cols.Length];
                for (int c = 0; c < cols.Length; c++)
                {
                    object v = RepositoryItemLookUpEdit.GetMember(row, cols[c].FieldName);
                    cells[c] = v is IFormattable f && cols[c].FormatString.Length > 0 ? f.ToString(cols[c].FormatString, null) : Convert.ToString(v);
                }
                if (typed.Length > 0 && !Matches(row, cells, typed))
                {
                    if (FiltrarAlEscribir) continue;
                }
                else if (typed.Length > 0 && firstMatch < 0) firstMatch = kept.Count;
                if (RepositoryItemLookUpEdit.SameValue(RepositoryItemLookUpEdit.GetMember(row, Properties.ValueMember), StoredValue)) selected = kept.Count;
                kept.Add(row);
                texts.Add(cells);
            }
            shownRows = kept;
            if (typed.Length > 0) selected = firstMatch;
            var captions = new string[Properties.Columns.Count > 0 ? cols.Length : 0];
            for (int c = 0; c < captions.Length; c++) captions[c] = cols[c].Caption;
            popup.Show(captions, texts, selected);
        }

        bool Matches(object row, string[] cells, string typed)
        {
            string display = Convert.ToString(RepositoryItemLookUpEdit.GetMember(row, Properties.DisplayMember)) ?? "";
            if (Properties.PopupFilterMode == PopupFilterMode.Contains)
            {
                if (display.IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0) return true;
                foreach (string c in cells) if (c != null && c.IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0) return true;
                return false;
            }
            if (display.StartsWith(typed, StringComparison.OrdinalIgnoreCase)) return true;
            foreach (string c in cells) if (c != null && c.StartsWith(typed, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        public bool IsPopupOpen => popup.Visible;

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (Properties.Buttons.IndexOf(e.Button) == Properties.ActionButtonIndex)
            {
                if (popup.Visible) popup.Hide();
                else { filtering = false; ShowPopup(); InnerTextBox.Focus(); }
            }
            base.OnButtonClick(e);
        }
    }

    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }

    // The drop-down list of a lookup or combo: a row list drawn on the editor's form, below the editor.
    // It never takes focus, so the editor keeps it while the user types.
    class PopupList : Control
    {
        readonly BaseEdit owner;
        readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, TabStop = false };
        string[] captions = new string[0];
        IList rows = new object[0];
        int selected = -1, top;
        int[] widths = new int[0];

        public event Action<int> Picked;

        public PopupList(BaseEdit owner)
        {
            this.owner = owner;
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Visible = false;
            Controls.Add(scroll);
            scroll.Scroll += (s, e) => { top = scroll.Value; Invalidate(); };
        }

        int RowHeight => Font.Height + 4;
        int HeaderHeight => captions.Length > 0 ? RowHeight : 0;
        int VisibleRows => Math.Max(1, (ClientSize.Height - HeaderHeight - 2) / RowHeight);
        public int Count => rows.Count;
        public int SelectedIndex => selected;

        public void Show(string[] captions, IList rows, int selected)
        {
            Form form = owner.FindForm();
            if (form == null) return;
            this.captions = captions;
            this.rows = rows;
            this.selected = selected;
            Font = owner.Font;
            int cols = captions.Length;
            foreach (string[] r in rows) cols = Math.Max(cols, r.Length);
            widths = new int[cols];
            for (int c = 0; c < cols; c++)
            {
                int w = c < captions.Length ? TextRenderer.MeasureText(captions[c] ?? "", Font).Width : 0;
                foreach (string[] r in rows) if (c < r.Length) w = Math.Max(w, TextRenderer.MeasureText(r[c] ?? "", Font).Width);
                widths[c] = w + 10;
            }
            int shown = Math.Min(Math.Max(rows.Count, 1), 10);
            int width = Math.Max(owner.Width, Sum(widths) + (rows.Count > shown ? scroll.Width : 0) + 4);
            int height = shown * RowHeight + HeaderHeight + 2;
            if (Parent != form) { Parent?.Controls.Remove(this); form.Controls.Add(this); }
            Point p = form.PointToClient(owner.Parent.PointToScreen(new Point(owner.Left, owner.Bottom)));
            if (p.Y + height > form.ClientSize.Height && p.Y - owner.Height - height >= 0) p.Y -= owner.Height + height;
            if (p.X + width > form.ClientSize.Width) p.X = Math.Max(0, form.ClientSize.Width - width);
            Bounds = new Rectangle(p, new Size(width, height));
            scroll.Visible = rows.Count > shown;
            scroll.Maximum = Math.Max(0, rows.Count - 1);
            scroll.LargeChange = Math.Max(1, shown);
            top = 0;
            EnsureVisible();
            Visible = true;
            BringToFront();
            Invalidate();
        }

        static int Sum(int[] a) { int s = 0; foreach (int x in a) s += x; return s; }

        void EnsureVisible()
        {
            if (selected >= 0 && selected < top) top = selected;
            if (selected >= top + VisibleRows) top = selected - VisibleRows + 1;
            top = Math.Max(0, Math.Min(top, Math.Max(0, rows.Count - VisibleRows)));
            if (scroll.Visible) scroll.Value = Math.Min(top, scroll.Maximum);
        }

        // Up/Down/PageUp/PageDown move the selection, Enter picks, Escape closes.
        public bool HandleKey(Keys key)
        {
            switch (key)
            {
                case Keys.Down: Move(1); return true;
                case Keys.Up: Move(-1); return true;
                case Keys.PageDown: Move(VisibleRows); return true;
                case Keys.PageUp: Move(-VisibleRows); return true;
                case Keys.Return: if (selected >= 0 && selected < rows.Count) Picked?.Invoke(selected); else Hide(); return true;
                case Keys.Escape: Hide(); return true;
            }
            return false;
        }

        void Move(int delta)
        {
            if (rows.Count == 0) return;
            selected = Math.Max(0, Math.Min(rows.Count - 1, selected + delta));
            EnsureVisible();
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            top = Math.Max(0, Math.Min(top - Math.Sign(e.Delta) * 3, Math.Max(0, rows.Count - VisibleRows)));
            if (scroll.Visible) scroll.Value = Math.Min(top, scroll.Maximum);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = top + (e.Y - 1 - HeaderHeight) / RowHeight;
            if (e.Y > HeaderHeight && i >= 0 && i < rows.Count) Picked?.Invoke(i);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int y = 1;
            if (captions.Length > 0)
            {
                g.FillRectangle(SystemBrushes.Control, 1, y, Width - 2, RowHeight);
                DrawCells(g, captions, y, SystemColors.ControlText);
                y += RowHeight;
            }
            for (int i = top; i < rows.Count && y < Height; i++, y += RowHeight)
            {
                Color fore = SystemColors.WindowText;
                if (i == selected)
                {
                    g.FillRectangle(SystemBrushes.Highlight, 1, y, Width - 2, RowHeight);
                    fore = SystemColors.HighlightText;
                }
                DrawCells(g, (string[])rows[i], y, fore);
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        void DrawCells(Graphics g, string[] cells, int y, Color fore)
        {
            int x = 2;
            for (int c = 0; c < cells.Length && c < widths.Length; c++)
            {
                TextRenderer.DrawText(g, cells[c] ?? "", Font, new Rectangle(x, y, widths[c], RowHeight), fore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                x += widths[c];
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        CheckState shown;
        bool updating;

        public CheckEdit()
        {
            Inner = box;
            box.CheckStateChanged += (s, e) =>
            {
                if (updating) return;
                if (Properties.ReadOnly) { ShowValue(); return; }
                if (ChangeValue(ValueOf(box.CheckState), true)) OnStateChanged();
            };
            ChangeValue(Properties.ValueUnchecked, false);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;

        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public CheckState CheckState
        {
            get => Properties.StateOf(StoredValue);
            set { if (value != CheckState) ChangeValue(ValueOf(value), false); }
        }

        // The value follows the check state, so it is one of ValueChecked/ValueUnchecked/ValueGrayed.
        protected override object GetEditValue() => ValueOf(CheckState);

        object ValueOf(CheckState state) =>
            state == CheckState.Checked ? Properties.ValueChecked : state == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;

        // Raises CheckedChanged when the state differs from the one last shown (by code or by the user).
        void OnStateChanged()
        {
            CheckState st = CheckState;
            if (st == shown) return;
            shown = st;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowValue()
        {
            updating = true;
            try { box.CheckState = CheckState; }
            finally { updating = false; }
            OnStateChanged();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            ShowValue();
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    public class RadioGroup : BaseEdit
    {
        readonly Panel panel = new Panel { Dock = DockStyle.Fill };
        bool updating;

        public RadioGroup()
        {
            Inner = panel;
            Properties.Items.Changed += (s, e) => BuildButtons();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(StoredValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override object GetEditValue() => StoredValue;

        void BuildButtons()
        {
            panel.Controls.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            int rowsCount = (n + cols - 1) / Math.Max(1, cols);
            for (int i = 0; i < n; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Enabled = Properties.Items[i].Enabled, AutoSize = false };
                rb.CheckedChanged += (s, e) =>
                {
                    if (updating || !rb.Checked) return;
                    if (Properties.ReadOnly) { ShowValue(); return; }
                    int old = SelectedIndex;
                    if (ChangeValue(Properties.Items[index].Value, true) && old != index) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                };
                rb.Tag = new Point(i % cols, i / cols);
                panel.Controls.Add(rb);
            }
            LayoutButtons(cols, Math.Max(1, rowsCount));
            ShowValue();
        }

        void LayoutButtons(int cols, int rowsCount)
        {
            int w = panel.ClientSize.Width / Math.Max(1, cols), h = panel.ClientSize.Height / rowsCount;
            foreach (Control c in panel.Controls)
            {
                var p = (Point)c.Tag;
                c.Bounds = new Rectangle(p.X * w + 2, p.Y * h, w - 2, h);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            if (n > 0) LayoutButtons(cols, Math.Max(1, (n + cols - 1) / cols));
        }

        protected override void ShowValue()
        {
            int sel = SelectedIndex;
            updating = true;
            try { for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel; }
            finally { updating = false; }
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); BuildButtons(); }

        public override string Text { get { int i = SelectedIndex; return i < 0 ? "" : Properties.Items[i].Description; } set { } }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        byte[] bytes;

        public PictureEdit()
        {
            Inner = box;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public event EventHandler ImageChanged;

        public Image Image { get => box.Image; set => EditValue = value; }

        // In ByteArray store mode the value is the image's bytes.
        protected override object GetEditValue()
        {
            if (Properties.PictureStoreMode != PictureStoreMode.ByteArray || box.Image == null) return StoredValue is byte[] || box.Image == null ? StoredValue : box.Image;
            if (StoredValue is byte[] b) return b;
            if (bytes == null)
                using (var ms = new MemoryStream())
                {
                    box.Image.Save(ms, box.Image.RawFormat.Guid == Guid.Empty || box.Image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)
                        ? System.Drawing.Imaging.ImageFormat.Png : box.Image.RawFormat);
                    bytes = ms.ToArray();
                }
            return bytes;
        }

        protected override void ShowValue()
        {
            object v = StoredValue;
            Image img = null;
            if (v is Image i) img = i;
            else if (v is byte[] b && b.Length > 0)
            {
                try { img = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { }
            }
            bytes = null;
            if (box.Image == img) return;
            box.Image = img;
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        public override string Text { get => ""; set { } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : base(ButtonPredefines.Combo) { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override BaseEdit CreateEditor()
        {
            var e = new ComboBoxEdit();
            foreach (object o in Items) e.Properties.Items.Add(o);
            return e;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
        /// <summary>
        /// Stored only: RadioGroup's layout in this stub ignores it, unlike DevExpress, which uses
        /// it to space the columns of radio buttons.
        /// </summary>
        public int ColumnIndent { get; set; }
        public override BaseEdit CreateEditor()
        {
            var e = new RadioGroup();
            foreach (RadioGroupItem i in Items) e.Properties.Items.Add(i);
            return e;
        }
        public override string GetDisplayText(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i < 0 ? "" : Items[i].Description;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        /// <summary>
        /// Has no effect in this stub, since PictureEdit opens no context menu here, unlike
        /// DevExpress, where true gives a menu for cutting, copying, pasting, loading and saving
        /// the image.
        /// </summary>
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public PictureCaption Caption { get; } = new PictureCaption();
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
        public override BaseEdit CreateEditor() { var e = new PictureEdit(); e.Properties.SizeMode = SizeMode; e.Properties.PictureStoreMode = PictureStoreMode; return e; }
        public override string GetDisplayText(object value) => "";
    }

    public class PictureCaption
    {
        public ContentAlignment Alignment { get; set; }
    }

    public class ContextButtonOptions
    {
        public ContextAnimationType AnimationType { get; set; }
    }
}
