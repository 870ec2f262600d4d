// Replacement of DevExpress's XtraGrid views and columns (not available here), built on System.Windows.Forms.
// The view keeps the rows of its DataTable in view order (filtered and sorted); a row handle is an index into them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum AutoFilterCondition { Default, BeginsWith, Contains, Equals }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        // Default is "begins with", as typed into the auto-filter row.
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumnImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GridColumn
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        FixedStyle fixedStyle;
        ColumnSortOrder sortOrder;

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? int.MaxValue : -1;
                Changed();
            }
        }
        // The position among the visible columns (-1 when hidden); setting it orders the columns.
        public int VisibleIndex
        {
            get => visible && View != null ? View.VisibleColumnList.IndexOf(this) : (visible ? visibleIndex : -1);
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        internal int VisibleOrder => visibleIndex;
        public int Width { get => width; set { width = value; Changed(); } }
        internal void SetWidth(int value) => width = value;
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public ColumnSortOrder SortOrder { get => sortOrder; set { if (sortOrder == value) return; sortOrder = value; View?.SortChanged(this); } }
        internal void SetSortOrder(ColumnSortOrder value) => sortOrder = value;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; internal set; }

        void Changed() => View?.ColumnsChanged();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly DevExpress.XtraGrid.Views.Grid.GridView view;
        internal GridColumnCollection(DevExpress.XtraGrid.Views.Grid.GridView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnsChanged(); }
        protected override void SetItem(int index, GridColumn item) { item.View = view; base.SetItem(index, item); view.ColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnsChanged(); }
        protected override void ClearItems() { foreach (GridColumn c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public GridControl GridControl { get; set; }
        /// <summary>
        /// Both methods do nothing in this stub, so any property set between them takes effect at
        /// once (a column change rebuilds the rows immediately). In DevExpress, the view defers its
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    // What happens to an invalid row: DisplayError asks the user (correct it, or drop it); NoAction and Ignore
    // drop the new row without a message; ThrowException throws.
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText, Exception exception)
        {
            RowHandle = rowHandle; Row = row; ErrorText = errorText; Exception = exception;
        }
        public int RowHandle { get; }
        public object Row { get; }
        public Exception Exception { get; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class ViewFilter
    {
        readonly DevExpress.XtraGrid.Views.Grid.GridView view;
        internal ViewFilter(DevExpress.XtraGrid.Views.Grid.GridView view) { this.view = view; }
        public void Clear() => view.ClearColumnsFilter();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, RowIndicator, RowCell, Row, EmptyRow, FilterPanel }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.XtraGrid.Menu
{
    // The view's context menu: its items (the view's own sort and filter actions first) are shown in a ContextMenuStrip.
    public class GridViewMenu
    {
        internal GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn column)
        {
            View = view;
            Column = column;
            if (column != null && view.CanSort(column))
            {
                Items.Add(new ToolStripMenuItem("Orden ascendente", null, (s, e) => column.SortOrder = ColumnSortOrder.Ascending));
                Items.Add(new ToolStripMenuItem("Orden descendente", null, (s, e) => column.SortOrder = ColumnSortOrder.Descending));
                Items.Add(new ToolStripMenuItem("Quitar orden", null, (s, e) => column.SortOrder = ColumnSortOrder.None) { Enabled = column.SortOrder != ColumnSortOrder.None });
            }
            Items.Add(new ToolStripMenuItem("Quitar filtro", null, (s, e) => view.ClearColumnsFilter()) { Enabled = view.IsShowFilterPanel });
        }

        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public GridColumn Column { get; }
        public List<ToolStripItem> Items { get; } = new List<ToolStripItem>();

        public void Show(Point location)
        {
            var strip = new ContextMenuStrip();
            strip.Items.AddRange(Items.ToArray());
            strip.Show(View.GridControl, location);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Column, Row }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridHitInfo hitInfo, GridViewMenu menu, Point point)
        {
            MenuType = menuType; HitInfo = hitInfo; Menu = menu; Point = point;
        }
        public GridMenuType MenuType { get; }
        public GridHitInfo HitInfo { get; }
        public GridViewMenu Menu { get; set; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    // Options: those that change what is shown tell the view; the others are held.
    public abstract class ViewOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { if (Equals(field, value)) return; field = value; Changed?.Invoke(); }
    }

    public class GridOptionsView : ViewOptions
    {
        bool showAutoFilterRow, showIndicator = true, columnAutoWidth = true;
        NewItemRowPosition newItemRowPosition;
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior : ViewOptions
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsFind : ViewOptions
    {
        bool alwaysVisible;
        // Shows the find panel: a search box above the rows that keeps the rows containing the text in any column.
        public bool AlwaysVisible { get => alwaysVisible; set => Set(ref alwaysVisible, value); }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsCustomization : ViewOptions
    {
        bool allowColumnResizing = true;
        public bool AllowColumnResizing { get => allowColumnResizing; set => Set(ref allowColumnResizing, value); }
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsMenu : ViewOptions
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridOptionsPrint : ViewOptions
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintPreview { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        DataTable table;
        List<DataRow> rows = new List<DataRow>();
        DataRow newRow;
        int focused = GridControl.InvalidRowHandle, beforeNew = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly Dictionary<GridColumn, string> autoFilter = new Dictionary<GridColumn, string>();
        string findText = "", activeFilter = "";
        readonly HashSet<DataRow> selected = new HashSet<DataRow>();
        bool committing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Action ui = () => GridControl?.UiChanged(true);
            OptionsView.Changed = ui;
            OptionsFind.Changed = ui;
            OptionsSelection.Changed = ui;
            OptionsCustomization.Changed = ui;
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string NewItemRowText { get; set; } = "Haga clic aquí para agregar una fila";

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowDeletedEventHandler RowDeleted;
        public event InitNewRowEventHandler InitNewRow;
        public event CellValueChangedEventHandler CellValueChanged;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        // ---- data ----

        internal void ReleaseTable()
        {
            if (table == null) return;
            table.RowChanged -= TableRowChanged;
            table.RowDeleted -= TableRowChanged;
            table.TableCleared -= TableCleared;
        }

        internal void SetDataSource(object dataSource)
        {
            GridControl?.CloseEditor(false);
            ReleaseTable();
            // A DataView source is reduced to its Table here, so the DataView's own RowFilter and
            // Sort are not applied. DevExpress binds to the DataView itself and shows only that
            // view's rows, in its order.
            table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            newRow = null;
            selected.Clear();
            if (table != null)
            {
                table.RowChanged += TableRowChanged;
                table.RowDeleted += TableRowChanged;
                table.TableCleared += TableCleared;
                if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0)
                    foreach (DataColumn dc in table.Columns)
                        Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Name = "col" + dc.ColumnName, Visible = true });
            }
            Rebuild();
        }

        void TableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Commit && e.Action != DataRowAction.Nothing) Rebuild();
        }

        void TableCleared(object sender, DataTableClearEventArgs e) => Rebuild();

        internal bool HasTableColumn(string fieldName) => table != null && table.Columns.Contains(fieldName);
        internal Type ColumnType(GridColumn c) => HasTableColumn(c.FieldName) ? table.Columns[c.FieldName].DataType : typeof(object);

        internal List<GridColumn> VisibleColumnList =>
            Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleOrder).ThenBy(x => x.i).Select(x => x.c).ToList();

        internal void ColumnsChanged()
        {
            Rebuild();
            GridControl?.UiChanged(true);
        }

        internal void SortChanged(GridColumn column)
        {
            // Giving one column a sort order here clears the sort order of every other column, so
            // at most one column sorts at a time. In DevExpress, setting SortOrder in code adds
            // the column to the existing sort, and several columns can sort at once.
            if (column.SortOrder != ColumnSortOrder.None)
                foreach (GridColumn c in Columns) if (c != column) c.SetSortOrder(ColumnSortOrder.None);
            ColumnsChanged();
        }

        internal bool CanSort(GridColumn c) => OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False;

        // Recomputes the rows in view order and keeps the focus on the same row where it can.
        void Rebuild()
        {
            DataRow prev = focused >= 0 && focused < rows.Count ? rows[focused] : null;
            var list = new List<DataRow>();
            if (table != null)
            {
                HashSet<DataRow> allowed = null;
                if (activeFilter.Length > 0)
                {
                    // The filter string is handed to DataTable.Select, so it is read in ADO.NET
                    // expression syntax rather than the DevExpress criteria language. A string
                    // that fails to parse leaves every row passing this step.
                    try { allowed = new HashSet<DataRow>(table.Select(activeFilter)); }
                    catch (Exception) { allowed = null; }
                }
                foreach (DataRow r in table.Rows)
                    if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached && (allowed == null || allowed.Contains(r)) && PassesFilter(r))
                        list.Add(r);
                GridColumn sort = Columns.FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None && HasTableColumn(c.FieldName));
                if (sort != null)
                {
                    var cmp = Comparer<object>.Create(CompareValues);
                    list = sort.SortOrder == ColumnSortOrder.Ascending
                        ? list.OrderBy(r => r[sort.FieldName], cmp).ToList()
                        : list.OrderByDescending(r => r[sort.FieldName], cmp).ToList();
                }
            }
            rows = list;
            selected.RemoveWhere(r => !rows.Contains(r));
            int target = focused;
            if (focused >= 0 || focused == GridControl.InvalidRowHandle)
            {
                int i = prev == null ? -1 : rows.IndexOf(prev);
                target = i >= 0 ? i : rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(focused, 0), rows.Count - 1);
            }
            SetFocus(target, prev);
            GridControl?.UiChanged(false);
        }

        static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        bool PassesFilter(DataRow r)
        {
            foreach (var f in autoFilter)
            {
                if (f.Value.Length == 0) continue;
                string text = GetDisplayText(HasTableColumn(f.Key.FieldName) ? r[f.Key.FieldName] : null, f.Key);
                switch (f.Key.OptionsFilter.AutoFilterCondition)
                {
                    case AutoFilterCondition.Contains:
                        if (text.IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
                        break;
                    case AutoFilterCondition.Equals:
                        if (!string.Equals(text.Trim(), f.Value.Trim(), StringComparison.CurrentCultureIgnoreCase)) return false;
                        break;
                    default:
                        if (!text.TrimStart().StartsWith(f.Value.TrimStart(), StringComparison.CurrentCultureIgnoreCase)) return false;
                        break;
                }
            }
            if (findText.Trim().Length > 0)
                return VisibleColumnList.Any(c => GetDisplayText(HasTableColumn(c.FieldName) ? r[c.FieldName] : null, c)
                    .IndexOf(findText.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0);
            return true;
        }

        // The text that a cell shows for a value: the lookup's description, the check state, or the formatted value.
        internal string GetDisplayText(object value, GridColumn c)
        {
            if (c.DisplayFormat.FormatType != FormatType.None && !(c.ColumnEdit is RepositoryItemLookUpEdit)) return c.DisplayFormat.GetDisplayText(value);
            if (c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(value) ?? "";
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString();
            return Convert.ToString(value);
        }

        internal bool IsCheckColumn(GridColumn c) => c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && ColumnType(c) == typeof(bool));

        internal bool IsChecked(object value, GridColumn c) =>
            c.ColumnEdit is RepositoryItemCheckEdit ce ? ce.StateOf(value) == CheckState.Checked : value is bool b && b;

        // ---- rows and handles ----

        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        internal bool HasNewRow => newRow != null;
        internal bool NewItemShown => OptionsView.NewItemRowPosition != NewItemRowPosition.None || newRow != null;
        bool NewItemOnTop => OptionsView.NewItemRowPosition == NewItemRowPosition.Top;
        internal int DisplayRowCount => rows.Count + (NewItemShown ? 1 : 0);

        internal int HandleOfDisplayRow(int index)
        {
            if (NewItemShown)
            {
                if (NewItemOnTop) return index == 0 ? GridControl.NewItemRowHandle : index - 1;
                if (index == rows.Count) return GridControl.NewItemRowHandle;
            }
            return index >= 0 && index < rows.Count ? index : GridControl.InvalidRowHandle;
        }

        internal int DisplayRowOf(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return NewItemShown ? (NewItemOnTop ? 0 : rows.Count) : -1;
            if (rowHandle < 0 || rowHandle >= rows.Count) return -1;
            return NewItemShown && NewItemOnTop ? rowHandle + 1 : rowHandle;
        }

        DataRow RowOf(int rowHandle) =>
            rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : rowHandle == GridControl.NewItemRowHandle ? newRow : null;

        public bool IsValidRowHandle(int rowHandle) =>
            (rowHandle >= 0 && rowHandle < rows.Count)
            || (rowHandle == GridControl.NewItemRowHandle && NewItemShown)
            || (rowHandle == GridControl.AutoFilterRowHandle && OptionsView.ShowAutoFilterRow);

        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        // Rows are never grouped here.
        public bool IsGroupRow(int rowHandle) => false;

        public DataRow GetDataRow(int rowHandle) => RowOf(rowHandle);
        public DataRow GetFocusedDataRow() => RowOf(focused);
        public int GetDataSourceRowIndex(int rowHandle) { DataRow r = RowOf(rowHandle); return r == null || table == null ? -1 : table.Rows.IndexOf(r); }
        public int GetRowHandle(int dataSourceIndex)
        {
            if (table == null || dataSourceIndex < 0 || dataSourceIndex >= table.Rows.Count) return GridControl.InvalidRowHandle;
            int i = rows.IndexOf(table.Rows[dataSourceIndex]);
            return i >= 0 ? i : GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                GridColumn c = Columns[fieldName];
                return c != null && autoFilter.TryGetValue(c, out string t) && t.Length > 0 ? t : null;
            }
            DataRow r = RowOf(rowHandle);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetDisplayText(GetRowCellValue(rowHandle, column), column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        public void SetRowCellValue(int rowHandle, string fieldName, object value) =>
            SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (rowHandle == GridControl.AutoFilterRowHandle) { SetAutoFilterText(column, Convert.ToString(value)); return; }
            if (!HasTableColumn(column.FieldName)) return;
            if (rowHandle == GridControl.NewItemRowHandle && newRow == null) StartNewRow();
            DataRow r = RowOf(rowHandle);
            if (r == null) return;
            r[column.FieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (rowHandle == GridControl.NewItemRowHandle) GridControl?.UiChanged(false);
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (value == focused || !IsValidRowHandle(value)) return;
                GridControl?.CloseEditor(true);
                if (focused == GridControl.NewItemRowHandle && newRow != null && !CommitNewRow()) { GridControl?.UiChanged(false); return; }
                if (value == GridControl.NewItemRowHandle) beforeNew = focused;
                SetFocus(value, RowOf(focused));
                GridControl?.UiChanged(false);
            }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn != null && focusedColumn.View == this && focusedColumn.Visible ? focusedColumn : VisibleColumnList.FirstOrDefault();
            set { focusedColumn = value; GridControl?.UiChanged(false); }
        }

        internal void SetFocusedColumnFromGrid(GridColumn c) => focusedColumn = c;

        void SetFocus(int rowHandle, DataRow prevRow)
        {
            int prev = focused;
            focused = rowHandle;
            if (prev != rowHandle || prevRow != (rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null))
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count) return;
            selected.Add(rows[rowHandle]);
            GridControl?.UiChanged(false);
        }

        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            selected.Clear();
            foreach (int h in rowHandles) if (h >= 0 && h < rows.Count) selected.Add(rows[h]);
        }

        // With MultiSelect the rows the user selected, otherwise the focused row.
        public int[] GetSelectedRows()
        {
            if (OptionsSelection.MultiSelect && selected.Count > 0)
                return Enumerable.Range(0, rows.Count).Where(i => selected.Contains(rows[i])).ToArray();
            return focused >= 0 && focused < rows.Count ? new[] { focused } : new int[0];
        }

        // ---- new rows, deleting ----

        void StartNewRow()
        {
            if (focused != GridControl.NewItemRowHandle) beforeNew = focused;
            newRow = table.NewRow();
            SetFocus(GridControl.NewItemRowHandle, RowOf(focused));
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            GridControl?.UiChanged(false);
        }

        // Starts a new row (committing the one in progress) and focuses it; SetRowCellValue on the focused handle fills it.
        public void AddNewRow()
        {
            if (table == null) return;
            GridControl?.CloseEditor(true);
            if (newRow != null && !CommitNewRow()) return;
            StartNewRow();
        }

        // Posts the open editor and commits the new row in progress (running ValidateRow).
        public bool UpdateCurrentRow()
        {
            if (committing) return true;
            GridControl?.CloseEditor(true);
            return focused != GridControl.NewItemRowHandle || newRow == null || CommitNewRow();
        }

        internal bool CommitNewRow()
        {
            if (newRow == null || committing) return true;
            committing = true;
            try
            {
                var e = new ValidateRowEventArgs(GridControl.NewItemRowHandle, newRow);
                // ValidateRow is raised here only when a new row is committed. Edits to rows
                // already in the table go straight into the DataRow without row validation,
                // whereas DevExpress validates any modified row when focus leaves it.
                ValidateRow?.Invoke(this, e);
                Exception error = null;
                if (e.Valid)
                {
                    try { table.Rows.Add(newRow); }
                    catch (Exception ex) { error = ex; e.Valid = false; e.ErrorText = ex.Message; }
                }
                if (e.Valid)
                {
                    DataRow added = newRow;
                    newRow = null;
                    int h = rows.IndexOf(added);
                    SetFocus(h >= 0 ? h : rows.Count == 0 ? GridControl.InvalidRowHandle : rows.Count - 1, null);
                    GridControl?.UiChanged(false);
                    return true;
                }
                var ie = new InvalidRowExceptionEventArgs(GridControl.NewItemRowHandle, newRow,
                    string.IsNullOrEmpty(e.ErrorText) ? "La fila no es válida." : e.ErrorText, error);
                InvalidRowException?.Invoke(this, ie);
                // NoAction and Ignore both fall through to CancelNewRow here. In DevExpress,
                // NoAction suppresses the message but keeps focus on the invalid row instead of
                // dropping it.
                switch (ie.ExceptionMode)
                {
                    case ExceptionMode.ThrowException:
                        throw error ?? new InvalidOperationException(ie.ErrorText);
                    case ExceptionMode.DisplayError:
                        if (XtraMessageBox.Show(GridControl?.FindForm(), ie.ErrorText + "\n\n¿Desea corregir el valor?", ie.WindowCaption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            return false;
                        break;
                }
                CancelNewRow();
                return true;
            }
            finally { committing = false; }
        }

        void CancelNewRow()
        {
            newRow = null;
            if (focused == GridControl.NewItemRowHandle && !NewItemShown)
                SetFocus(rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(beforeNew, 0), rows.Count - 1), null);
            GridControl?.UiChanged(false);
        }

        public void DeleteSelectedRows()
        {
            GridControl?.CloseEditor(false);
            foreach (DataRow r in GetSelectedRows().Select(h => rows[h]).ToList()) DeleteDataRow(r);
        }

        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) { if (newRow != null) CancelNewRow(); }
            else if (rowHandle >= 0 && rowHandle < rows.Count) DeleteDataRow(rows[rowHandle]);
        }

        void DeleteDataRow(DataRow r)
        {
            int h = rows.IndexOf(r);
            if (h < 0) return;
            r.Delete();
            if (rows.Contains(r)) Rebuild();
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(h, r));
        }

        // ---- filters ----

        internal string GetAutoFilterText(GridColumn c) => autoFilter.TryGetValue(c, out string t) ? t : "";

        internal void SetAutoFilterText(GridColumn c, string text)
        {
            text = text ?? "";
            if (GetAutoFilterText(c) == text) return;
            autoFilter[c] = text;
            FilterChanged();
        }

        // The text of the find panel.
        public string FindFilterText
        {
            get => findText;
            set { value = value ?? ""; if (findText == value) return; findText = value; FilterChanged(); }
        }

        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (activeFilter.Length > 0) parts.Add(activeFilter);
                foreach (var f in autoFilter.Where(f => f.Value.Length > 0))
                {
                    string op = f.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains ? "Contains"
                        : f.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Equals ? "Equals" : "StartsWith";
                    parts.Add(string.Format("{0}([{1}], '{2}')", op, f.Key.FieldName, f.Value.Replace("'", "''")));
                }
                return string.Join(" And ", parts);
            }
            set { autoFilter.Clear(); activeFilter = value ?? ""; FilterChanged(); }
        }

        public ViewFilter ActiveFilter => new ViewFilter(this);

        // True while a column filter is active (the filter panel below the rows shows it).
        public bool IsShowFilterPanel => activeFilter.Length > 0 || autoFilter.Values.Any(t => t.Length > 0);

        public void ClearColumnsFilter()
        {
            if (!IsShowFilterPanel) return;
            autoFilter.Clear();
            activeFilter = "";
            FilterChanged();
        }

        // The auto-filter conditions come from each column's OptionsFilter and are not changed at run time here,
        // so there is nothing to reset.
        public void ResetAutoFilterConditions() { }

        void FilterChanged()
        {
            Rebuild();
            GridControl?.UiChanged(false);
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RefreshData() => Rebuild();

        public void BestFitColumns()
        {
            Font font = GridControl?.Font ?? Control.DefaultFont;
            foreach (GridColumn c in VisibleColumnList)
            {
                int w = TextRenderer.MeasureText(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, font).Width;
                for (int i = 0; i < rows.Count; i++)
                    w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(i, c), font).Width);
                c.SetWidth(w + 16);
            }
            GridControl?.UiChanged(true);
        }

        // ---- editing, hit tests, menu ----

        // Whether the cell may be edited: the view and column allow it and ShowingEditor does not cancel.
        internal bool CanEdit(int rowHandle, GridColumn c)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly
                || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly) || !HasTableColumn(c.FieldName))
                return false;
            if (!(rowHandle >= 0 && rowHandle < rows.Count) && rowHandle != GridControl.NewItemRowHandle) return false;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        public void ShowEditor() => GridControl?.ShowEditor();
        public void CloseEditor() => GridControl?.CloseEditor(true);
        public void HideEditor() => GridControl?.CloseEditor(false);
        // The editor open in a cell (a BaseEdit from the column's ColumnEdit, or a TextEdit), or null.
        public BaseEdit ActiveEditor => GridControl?.ActiveEditor;

        // The point is in the GridControl's client coordinates.
        public GridHitInfo CalcHitInfo(Point pt) => GridControl?.CalcHitInfo(pt) ?? new GridHitInfo();

        internal void ShowPopupMenu(GridHitInfo hit, Point pt)
        {
            GridMenuType type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            if (type == GridMenuType.Column && !OptionsMenu.EnableColumnMenu) return;
            // The menu built here holds only the sort items and the filter-clearing item. The
            // DevExpress column menu also carries other commands, such as grouping, best fit and
            // the column chooser.
            var e = new PopupMenuShowingEventArgs(type, hit, new GridViewMenu(this, hit.Column), pt);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.Show(pt);
        }

        // The visible columns' captions and widths and every row's cell texts, in view order, for printing.
        internal void GetPrintData(List<string> captions, List<int> widths, List<string[]> cells)
        {
            List<GridColumn> cols = VisibleColumnList;
            foreach (GridColumn c in cols)
            {
                captions.Add(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption);
                widths.Add(c.Width);
            }
            for (int i = 0; i < rows.Count; i++)
                cells.Add(cols.Select(c => IsCheckColumn(c) ? (IsChecked(GetRowCellValue(i, c), c) ? "X" : "") : GetRowCellDisplayText(i, c)).ToArray());
        }
    }
}
