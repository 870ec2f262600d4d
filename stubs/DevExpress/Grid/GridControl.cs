// Replacement of DevExpress's XtraGrid control (not available here), built on System.Windows.Forms:
// a DataGridView in virtual mode shows the main view's rows; the find panel, the auto-filter row and the
// filter panel are text boxes and labels around it; cells are edited in the column's repository editor.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    /// <summary>
    /// Only a GridView main view gets rows, a find panel or auto-filter boxes here; any other
    /// BaseView is stored but leaves the rows empty, unlike DevExpress, which also shows card and
    /// layout views.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly GridTable grid;
        readonly Panel findPanel, autoFilterPanel, filterPanel;
        readonly TextBox findBox;
        readonly Label filterLabel;
        BaseView mainView;
        object dataSource;
        bool initializing, syncing, syncPosted, columnsDirty = true, userInput;
        int inGridEvent;
        BaseEdit editor;
        int editorRow;
        GridColumn editorColumn;
        bool posting;

        public GridControl()
        {
            grid = new GridTable(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
                Name = "Rows"
            };
            autoFilterPanel = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false, Name = "AutoFilterRow" };
            findBox = new TextBox { Name = "FindBox", Location = new Point(52, 3), Width = 200 };
            findPanel = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false, Name = "FindPanel" };
            findPanel.Controls.Add(new Label { Text = "Buscar:", Location = new Point(4, 6), AutoSize = true });
            findPanel.Controls.Add(findBox);
            filterLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            var clear = new LinkLabel { Text = "Quitar filtro", Dock = DockStyle.Right, AutoSize = true, Padding = new Padding(0, 3, 4, 0) };
            clear.LinkClicked += (s, e) => View?.ClearColumnsFilter();
            filterPanel = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false, Name = "FilterPanel" };
            filterPanel.Controls.Add(filterLabel);
            filterPanel.Controls.Add(clear);
            Controls.Add(grid);
            Controls.Add(autoFilterPanel);
            Controls.Add(findPanel);
            Controls.Add(filterPanel);
            Size = new Size(400, 200);

            findBox.TextChanged += (s, e) => { if (!syncing && View != null) View.FindFilterText = findBox.Text; };
            grid.CellValueNeeded += CellValueNeeded;
            grid.RowPostPaint += PaintNewItemRow;
            grid.CurrentCellChanged += (s, e) => InGridEvent(CurrentCellChanged);
            grid.SelectionChanged += (s, e) =>
            {
                if (!syncing && View != null && View.OptionsSelection.MultiSelect)
                    View.SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => View.HandleOfDisplayRow(r.Index)));
            };
            grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) InGridEvent(() => SortByHeader(e.ColumnIndex)); };
            grid.ColumnWidthChanged += (s, e) =>
            {
                if (!syncing && e.Column.Tag is GridColumn c) c.SetWidth(e.Column.Width);
                LayoutFilterBoxes();
            };
            grid.Scroll += (s, e) => { CloseEditor(true); LayoutFilterBoxes(); };
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        GridView View => mainView as GridView;

        public BaseView MainView
        {
            get => mainView ?? (MainView = new GridView());
            set
            {
                if (mainView == value) return;
                CloseEditor(false);
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    (value as GridView)?.SetDataSource(dataSource);
                }
                UiChanged(true);
            }
        }

        /// <summary>
        /// Views added here are only held, and the control shows MainView alone, unlike DevExpress,
        /// where this collection also supplies the views of detail levels.
        /// </summary>
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (MainView as GridView)?.SetDataSource(value);
                UiChanged(true);
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            UiChanged(true);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncUi();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) View?.ReleaseTable();
            base.Dispose(disposing);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            CloseEditor(true);
            if (View != null && View.FocusedRowHandle == NewItemRowHandle) View.CommitNewRow();
        }

        // ---- showing the view ----

        // Shows the view's state now, or after the grid's own event has been handled.
        internal void UiChanged(bool structure)
        {
            if (structure) columnsDirty = true;
            if (initializing) return;
            if (inGridEvent > 0 && IsHandleCreated)
            {
                if (!syncPosted) { syncPosted = true; BeginInvoke((Action)SyncUi); }
                return;
            }
            SyncUi();
        }

        void EnsureSynced() { if (syncPosted || columnsDirty) SyncUi(); }

        void UserInput(Action action)
        {
            bool was = userInput;
            userInput = true;
            try { action(); }
            finally { userInput = was; }
        }

        void InGridEvent(Action action)
        {
            inGridEvent++;
            try { action(); }
            finally { inGridEvent--; }
        }

        void SyncUi()
        {
            syncPosted = false;
            GridView v = View;
            syncing = true;
            try
            {
                if (columnsDirty) { columnsDirty = false; BuildColumns(v); }
                int count = v == null || grid.Columns.Count == 0 ? 0 : v.DisplayRowCount;
                if (grid.RowCount != count) grid.RowCount = count;
                grid.Invalidate();
                int r = v == null ? -1 : v.DisplayRowOf(v.FocusedRowHandle);
                if (r >= 0 && r < grid.RowCount)
                {
                    int c = Math.Max(0, v.FocusedColumn == null ? 0 : IndexOfColumn(v.FocusedColumn));
                    if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != r || grid.CurrentCell.ColumnIndex != c)
                        grid.CurrentCell = grid[c, r];
                    if (v.OptionsSelection.MultiSelect)
                        foreach (int h in v.GetSelectedRows()) grid.Rows[v.DisplayRowOf(h)].Selected = true;
                }
                else if (grid.CurrentCell != null) grid.CurrentCell = null;
                findPanel.Visible = v != null && v.OptionsFind.AlwaysVisible;
                if (v != null && findBox.Text != v.FindFilterText) findBox.Text = v.FindFilterText;
                autoFilterPanel.Visible = v != null && v.OptionsView.ShowAutoFilterRow;
                foreach (TextBox b in autoFilterPanel.Controls)
                {
                    string t = v?.GetAutoFilterText((GridColumn)b.Tag) ?? "";
                    if (b.Text != t) b.Text = t;
                }
                filterPanel.Visible = v != null && v.IsShowFilterPanel;
                filterLabel.Text = v?.ActiveFilterString ?? "";
                LayoutFilterBoxes();
            }
            finally { syncing = false; }
        }

        void BuildColumns(GridView v)
        {
            CloseEditor(false);
            grid.Columns.Clear();
            foreach (Control b in autoFilterPanel.Controls.Cast<Control>().ToList()) b.Dispose();
            if (v == null) return;
            grid.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.RowHeadersVisible = v.OptionsView.ShowIndicator;
            grid.MultiSelect = v.OptionsSelection.MultiSelect;
            grid.AllowUserToResizeColumns = v.OptionsCustomization.AllowColumnResizing;
            foreach (GridColumn c in v.VisibleColumnList)
            {
                DataGridViewColumn dc = v.IsCheckColumn(c) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                dc.Width = Math.Max(c.Width, 20);
                dc.FillWeight = Math.Max(c.Width, 1);
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.Tag = c;
                grid.Columns.Add(dc);
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
                var box = new TextBox { Tag = c, Name = "AutoFilter_" + c.FieldName, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => { if (!syncing) View?.SetAutoFilterText(c, box.Text); };
                autoFilterPanel.Controls.Add(box);
            }
        }

        int IndexOfColumn(GridColumn c)
        {
            for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == c) return i;
            return -1;
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;

        // The auto-filter boxes sit above their columns.
        void LayoutFilterBoxes()
        {
            if (!autoFilterPanel.Visible) return;
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset + 1;
            foreach (TextBox b in autoFilterPanel.Controls)
            {
                int i = IndexOfColumn((GridColumn)b.Tag);
                int w = i < 0 ? 0 : grid.Columns[i].Width;
                b.SetBounds(x, 0, Math.Max(w, 1), autoFilterPanel.Height);
                x += w;
            }
        }

        void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridView v = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            int h = v.HandleOfDisplayRow(e.RowIndex);
            bool check = grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            if (h == NewItemRowHandle && !v.HasNewRow) { e.Value = check ? (object)false : ""; return; }
            object value = v.GetRowCellValue(h, c);
            e.Value = check ? (object)v.IsChecked(value, c) : v.GetDisplayText(value, c);
        }

        // The empty new-item row shows its prompt across the row.
        void PaintNewItemRow(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GridView v = View;
            if (v == null || v.HandleOfDisplayRow(e.RowIndex) != NewItemRowHandle || v.HasNewRow || (editor != null && editorRow == NewItemRowHandle)) return;
            Rectangle r = e.RowBounds;
            if (grid.RowHeadersVisible) { r.X += grid.RowHeadersWidth; r.Width -= grid.RowHeadersWidth; }
            r.Height -= 1;
            e.Graphics.FillRectangle(SystemBrushes.Window, r);
            TextRenderer.DrawText(e.Graphics, v.NewItemRowText, grid.Font, r, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        void CurrentCellChanged()
        {
            GridView v = View;
            if (syncing || v == null || grid.CurrentCell == null) return;
            // The grid moves its current cell by itself too (when shown, or when rows change): only the user's moves count.
            if (!userInput) { UiChanged(false); return; }
            CloseEditor(true);
            v.SetFocusedColumnFromGrid(ColumnAt(grid.CurrentCell.ColumnIndex));
            int h = v.HandleOfDisplayRow(grid.CurrentCell.RowIndex);
            if (h != v.FocusedRowHandle)
            {
                v.FocusedRowHandle = h;
                if (v.FocusedRowHandle != h) UiChanged(false);
            }
        }

        /// <summary>
        /// A left click on a header here only flips between ascending and descending, and Shift and
        /// Ctrl are ignored; in DevExpress, Shift adds the column to the existing sort and Ctrl
        /// clears its sorting.
        /// </summary>
        void SortByHeader(int columnIndex)
        {
            GridView v = View;
            GridColumn c = ColumnAt(columnIndex);
            if (v == null || c == null || !v.CanSort(c)) return;
            c.SortOrder = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
        }

        // ---- input from the rows ----

        internal void OnGridKeyDown(KeyEventArgs e)
        {
            GridView v = View;
            if (v == null) return;
            v.RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter && v.FocusedRowHandle == NewItemRowHandle) { v.UpdateCurrentRow(); e.Handled = true; }
            else if (e.KeyCode == Keys.F2) { ShowEditor(); e.Handled = true; }
        }

        internal void OnGridMouseDown(MouseEventArgs e, Action baseMouseDown)
        {
            GridView v = View;
            var p = new Point(e.X + grid.Left, e.Y + grid.Top);
            v?.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
            InGridEvent(() => UserInput(baseMouseDown));
            if (v == null) return;
            GridHitInfo hit = CalcHitInfo(p);
            // A click on a row's indicator focuses that row.
            if (hit.HitTest == GridHitTest.RowIndicator) { grid.Focus(); v.FocusedRowHandle = hit.RowHandle; return; }
            if (!hit.InRowCell) return;
            if (e.Button == MouseButtons.Right) v.FocusedRowHandle = hit.RowHandle;
            else if (e.Button == MouseButtons.Left && hit.RowHandle == v.FocusedRowHandle)
            {
                v.FocusedColumn = hit.Column;
                if (v.IsCheckColumn(hit.Column))
                {
                    if (v.CanEdit(hit.RowHandle, hit.Column)) ToggleCheck(v, hit.RowHandle, hit.Column);
                }
                else ShowEditor();
            }
        }

        internal void OnGridMouseUp(MouseEventArgs e)
        {
            var p = new Point(e.X + grid.Left, e.Y + grid.Top);
            if (e.Button == MouseButtons.Right) View?.ShowPopupMenu(CalcHitInfo(p), p);
        }

        internal void OnGridDoubleClick(EventArgs e) => View?.RaiseDoubleClick(e);
        internal void OnGridClick(EventArgs e) => View?.RaiseClick(e);

        static void ToggleCheck(GridView v, int rowHandle, GridColumn c)
        {
            bool on = v.IsChecked(v.GetRowCellValue(rowHandle, c), c);
            object value = c.ColumnEdit is RepositoryItemCheckEdit ce ? (on ? ce.ValueUnchecked : ce.ValueChecked) : (object)!on;
            v.SetRowCellValue(rowHandle, c, value);
        }

        internal GridHitInfo CalcHitInfo(Point p)
        {
            var hit = new GridHitInfo();
            GridView v = View;
            if (v == null) return hit;
            EnsureSynced();
            if (autoFilterPanel.Visible && autoFilterPanel.Bounds.Contains(p))
            {
                hit.HitTest = GridHitTest.RowCell;
                hit.RowHandle = AutoFilterRowHandle;
                hit.Column = autoFilterPanel.Controls.Cast<Control>().FirstOrDefault(b => b.Bounds.Contains(p.X - autoFilterPanel.Left, 1))?.Tag as GridColumn;
                return hit;
            }
            if (filterPanel.Visible && filterPanel.Bounds.Contains(p)) { hit.HitTest = GridHitTest.FilterPanel; return hit; }
            if (!grid.Bounds.Contains(p)) return hit;
            DataGridView.HitTestInfo t = grid.HitTest(p.X - grid.Left, p.Y - grid.Top);
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hit.HitTest = GridHitTest.RowCell;
                    hit.RowHandle = v.HandleOfDisplayRow(t.RowIndex);
                    hit.Column = ColumnAt(t.ColumnIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hit.HitTest = GridHitTest.Column;
                    hit.Column = ColumnAt(t.ColumnIndex);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hit.HitTest = GridHitTest.RowIndicator;
                    hit.RowHandle = v.HandleOfDisplayRow(t.RowIndex);
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hit.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    hit.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return hit;
        }

        // ---- cell editor ----

        internal BaseEdit ActiveEditor => editor;

        // Opens the focused cell's editor when the view, the column and ShowingEditor allow it.
        internal void ShowEditor()
        {
            GridView v = View;
            if (v == null) return;
            CloseEditor(true);
            EnsureSynced();
            int h = v.FocusedRowHandle;
            GridColumn c = v.FocusedColumn;
            int r = v.DisplayRowOf(h), ci = c == null ? -1 : IndexOfColumn(c);
            if (r < 0 || ci < 0 || v.IsCheckColumn(c) || !v.CanEdit(h, c)) return;
            BaseEdit ed = c.ColumnEdit != null ? c.ColumnEdit.CreateEditor() : new TextEdit();
            object value = v.GetRowCellValue(h, c);
            ed.EditValue = value is DBNull ? null : value;
            ed.IsModified = false;
            Rectangle cell = grid.GetCellDisplayRectangle(ci, r, false);
            ed.Bounds = cell.Width > 0 ? cell : new Rectangle(0, grid.ColumnHeadersHeight, grid.Columns[ci].Width, grid.RowTemplate.Height);
            editor = ed;
            editorRow = h;
            editorColumn = c;
            if (ed is LookUpEdit) ed.EditValueChanged += (s, e) => { if (ed.IsModified) PostEditor(); };
            ed.KeyDown += (s, e) =>
            {
                if (e.Handled || (ed is LookUpEdit le && le.IsPopupOpen)) return;
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(true); grid.Focus(); View?.UpdateCurrentRow(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CloseEditor(false); grid.Focus(); }
            };
            ed.Leave += (s, e) => { if (editor == ed) CloseEditor(true); };
            grid.Controls.Add(ed);
            ed.Focus();
        }

        void PostEditor()
        {
            GridView v = View;
            if (editor == null || posting || v == null) return;
            posting = true;
            try
            {
                object value = editor.EditValue;
                if (value == null || (value is string s && s.Length == 0 && v.ColumnType(editorColumn) != typeof(string))) value = DBNull.Value;
                object old = v.GetRowCellValue(editorRow, editorColumn);
                if (!Equals(old, value) && !(old is DBNull && value is DBNull))
                {
                    try { v.SetRowCellValue(editorRow, editorColumn, value); }
                    catch (ArgumentException) { }
                }
            }
            finally { posting = false; }
        }

        internal void CloseEditor(bool post)
        {
            if (editor == null) return;
            if (post) PostEditor();
            BaseEdit ed = editor;
            editor = null;
            ed.Visible = false;
            if (IsHandleCreated) BeginInvoke((Action)(() => { grid.Controls.Remove(ed); ed.Dispose(); }));
            else { grid.Controls.Remove(ed); ed.Dispose(); }
        }

        // The rows: Enter and the mouse reach the view before the grid's own handling.
        class GridTable : DataGridView
        {
            readonly GridControl owner;
            public GridTable(GridControl owner) { this.owner = owner; }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (keyData == Keys.Enter && Focused)
                {
                    owner.OnGridKeyDown(new KeyEventArgs(keyData));
                    return true;
                }
                bool done = false;
                Message m = msg;
                owner.UserInput(() => done = base.ProcessCmdKey(ref m, keyData));
                return done;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Keys of an open cell editor, but Tab, reach the editor itself.
                if (!Focused && (keyData & Keys.KeyCode) != Keys.Tab) return false;
                bool done = false;
                owner.UserInput(() => done = base.ProcessDialogKey(keyData));
                return done;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                owner.OnGridKeyDown(e);
                if (!e.Handled && e.KeyCode != Keys.Enter) owner.UserInput(() => base.OnKeyDown(e));
            }

            protected override void OnMouseDown(MouseEventArgs e) => owner.OnGridMouseDown(e, () => base.OnMouseDown(e));

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                owner.OnGridMouseUp(e);
            }

            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                owner.OnGridDoubleClick(e);
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                owner.OnGridClick(e);
            }
        }
    }

    // Holds a GridControl (Panel1 shows it; Panel2 is the second pane of a split view, unused here).
    public class GridSplitContainer : Control, ISupportInitialize
    {
        GridControl gridControl;

        public GridSplitContainer()
        {
            Controls.Add(Panel1);
            Size = new Size(400, 200);
        }

        public SplitPanel Panel1 { get; } = new SplitPanel { Dock = DockStyle.Fill };
        public SplitPanel Panel2 { get; } = new SplitPanel { Visible = false };

        public GridControl Grid
        {
            get => gridControl;
            set
            {
                gridControl?.Parent?.Controls.Remove(gridControl);
                gridControl = value;
                if (value != null) { value.Dock = DockStyle.Fill; Panel1.Controls.Add(value); }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class SplitPanel : Panel, ISupportInitialize
        {
            public void BeginInit() { }
            public void EndInit() { }
        }
    }
}
