// Replacement of DevExpress's XtraTreeList (not available here), built on System.Windows.Forms:
// the nodes keep a value per column and are shown in a TreeView (the visible columns' values as the text,
// the image that GetStateImage chooses from StateImageList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        /// <summary>
        /// Only stored: nothing in this stub edits cells, whereas DevExpress's TreeList lets the
        /// user edit the cells of a column whose AllowEdit is true.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get => visible; set { visible = value; visibleIndex = value ? (visibleIndex >= 0 ? visibleIndex : int.MaxValue) : -1; } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    public class TreeListNode
    {
        internal object[] Values = new object[0];
        internal readonly TreeNode View = new TreeNode();
        int stateImageIndex = -1;

        public TreeListNode() { View.Tag = this; }

        public TreeList TreeList { get; internal set; }
        public int Id { get; internal set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Expanded
        {
            get => View.IsExpanded;
            set { if (value) View.Expand(); else View.Collapse(); }
        }
        public void Expand() => View.Expand();
        public int StateImageIndex { get => stateImageIndex; set { stateImageIndex = value; TreeList?.RefreshNode(this); } }

        // The value of a column, given as its field name, the column or its index.
        public object GetValue(object column)
        {
            int i = TreeList?.IndexOfColumn(column) ?? -1;
            return i >= 0 && i < Values.Length ? Values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            int i = TreeList?.IndexOfColumn(column) ?? -1;
            if (i < 0) return;
            if (i >= Values.Length) Array.Resize(ref Values, TreeList.Columns.Count);
            Values[i] = value;
            TreeList.RefreshNode(this);
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; NodeImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListNode node) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public TreeListNode Node { get; }
    }

    /// <summary>
    /// This class and the option classes below only hold their values, which nothing in this stub
    /// reads, whereas DevExpress's TreeList applies such options to filtering, the find panel,
    /// printing, selection and how the grid is drawn.
    /// </summary>
    public class TreeListOptionsFilter { public bool ExpandNodesOnFiltering { get; set; } }

    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintPageHeader { get; set; } = true;
        public bool PrintReportFooter { get; set; } = true;
        public bool PrintTree { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class TreeListOptionsView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowFirstLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, Name = "Nodes" };
        readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        object stateImageList;
        int nextId, loading;
        TreeListNode focusedNode;

        public TreeList()
        {
            tree.ImageList = images;
            Controls.Add(tree);
            Size = new Size(200, 200);
            tree.AfterSelect += (s, e) => ChangeFocus(e.Node?.Tag as TreeListNode);
            tree.NodeMouseClick += (s, e) => RowClick?.Invoke(this, new RowClickEventArgs(e, (TreeListNode)e.Node.Tag));
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        // An ImageCollection or an ImageList.
        public object StateImageList { get => stateImageList; set { stateImageList = value; LoadImages(); } }

        public event GetStateImageEventHandler GetStateImage;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event RowClickEventHandler RowClick;

        public void BeginInit() { }
        public void EndInit() => LoadImages();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LoadImages();
        }

        public void BeginUnboundLoad() { loading++; tree.BeginUpdate(); }
        public void EndUnboundLoad() { loading--; tree.EndUpdate(); }

        // Appends a node with the column values (in column order) under the parent node (or its id; null for a root).
        public TreeListNode AppendNode(object nodeData, object parentNode)
        {
            TreeListNode parent = parentNode as TreeListNode ?? (parentNode is int id ? GetNodeList().FirstOrDefault(n => n.Id == id) : null);
            var node = new TreeListNode { TreeList = this, Id = nextId++, ParentNode = parent };
            node.Values = new object[Columns.Count];
            if (nodeData is object[] values) Array.Copy(values, node.Values, Math.Min(values.Length, node.Values.Length));
            (parent?.Nodes ?? Nodes).List.Add(node);
            (parent?.View.Nodes ?? tree.Nodes).Add(node.View);
            RefreshNode(node);
            return node;
        }

        public void ClearNodes()
        {
            Nodes.List.Clear();
            tree.Nodes.Clear();
            ChangeFocus(null);
        }

        public void ExpandAll() => tree.ExpandAll();

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set { if (value == null) { tree.SelectedNode = null; ChangeFocus(null); } else tree.SelectedNode = value.View; }
        }

        void ChangeFocus(TreeListNode node)
        {
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            if (node != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        // Every node, parents before their children.
        public List<TreeListNode> GetNodeList()
        {
            var list = new List<TreeListNode>();
            void Add(TreeListNodes nodes) { foreach (TreeListNode n in nodes) { list.Add(n); Add(n.Nodes); } }
            Add(Nodes);
            return list;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            int i = IndexOfColumn(fieldName);
            if (i < 0) return null;
            return GetNodeList().FirstOrDefault(n =>
            {
                object v = i < n.Values.Length ? n.Values[i] : null;
                return Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString());
            });
        }

        internal int IndexOfColumn(object column)
        {
            if (column is int i) return i;
            if (column is TreeListColumn c) return Columns.IndexOf(c);
            string name = column as string;
            for (int k = 0; k < Columns.Count; k++)
                if (string.Equals(Columns[k].FieldName, name, StringComparison.OrdinalIgnoreCase)) return k;
            return -1;
        }

        internal List<TreeListColumn> VisibleColumnList =>
            Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

        internal string[] CellTexts(TreeListNode node, List<TreeListColumn> columns) =>
            columns.Select(c => Convert.ToString(node.GetValue(c))).ToArray();

        // Shows the node's text and the image that GetStateImage chooses.
        internal void RefreshNode(TreeListNode node)
        {
            List<TreeListColumn> cols = VisibleColumnList;
            // The visible cells are joined with three spaces into one TreeView label, so there are
            // no column headers, separate cells or column widths on screen, unlike DevExpress's
            // TreeList, which draws each column as a sized cell under a header; with no visible
            // column the node's first value is shown.
            string text = cols.Count == 0 ? Convert.ToString(node.Values.FirstOrDefault()) : string.Join("   ", CellTexts(node, cols));
            if (node.View.Text != text) node.View.Text = text;
            var e = new GetStateImageEventArgs(node);
            GetStateImage?.Invoke(this, e);
            int blank = images.Images.Count - 1;
            int index = e.NodeImageIndex >= 0 && e.NodeImageIndex < blank ? e.NodeImageIndex : blank;
            if (node.View.ImageIndex != index) node.View.ImageIndex = node.View.SelectedImageIndex = index;
        }

        // The state images followed by a blank one for nodes without an image.
        void LoadImages()
        {
            IList source = stateImageList is DevExpress.Utils.ImageCollection ic ? (IList)ic.Images
                : stateImageList is ImageList il ? il.Images : null;
            Size size = new Size(16, 16);
            if (source != null && source.Count > 0) size = ((Image)source[0]).Size;
            images.Images.Clear();
            images.ImageSize = size;
            if (source != null) foreach (Image img in source) images.Images.Add(img);
            images.Images.Add(new Bitmap(size.Width, size.Height));
            foreach (TreeListNode n in GetNodeList()) RefreshNode(n);
        }

        // The nodes as shown (each with its level and image), for printing.
        internal void GetPrintData(List<string> captions, List<int> widths, List<string[]> cells, List<int> levels, List<Image> rowImages)
        {
            List<TreeListColumn> cols = VisibleColumnList;
            foreach (TreeListColumn c in cols) { captions.Add(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption); widths.Add(c.Width); }
            void Add(TreeListNodes nodes)
            {
                foreach (TreeListNode n in nodes)
                {
                    cells.Add(CellTexts(n, cols));
                    levels.Add(n.Level);
                    int i = n.View.ImageIndex;
                    rowImages.Add(i >= 0 && i < images.Images.Count - 1 ? images.Images[i] : null);
                    if (n.Expanded) Add(n.Nodes);
                }
            }
            Add(Nodes);
        }
    }
}
