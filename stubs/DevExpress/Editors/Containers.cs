// Replacement of DevExpress's tab panes, tab controls, layout control, overlay splash screen and
// behaviour components (not available here), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraEditors
{
    public enum Alignment { Default, Near, Center, Far, Top }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions { Default, Fade, SlideFade, Push, Shape, Dissolve, Cover, Comb, Clock }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }

    public class NavigationPageImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
    }

    public class NavigationPageBase : TabPage
    {
        public string Caption { get => Text; set => Text = value; }
        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : IEnumerable
    {
        readonly TabControl owner;
        internal NavigationPageCollection(TabControl owner) { this.owner = owner; }
        public int Count => owner.TabPages.Count;
        public NavigationPageBase this[int index] => (NavigationPageBase)owner.TabPages[index];
        public void Add(NavigationPageBase page) { if (!owner.TabPages.Contains(page)) owner.TabPages.Add(page); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public int IndexOf(NavigationPageBase page) => owner.TabPages.IndexOf(page);
        public IEnumerator GetEnumerator() => owner.TabPages.GetEnumerator();
    }

    // A tab control whose pages are TabNavigationPages.
    public class TabPane : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public TabPane() { Pages = new NavigationPageCollection(this); }

        public NavigationPageCollection Pages { get; }
        public NavigationPageBase SelectedPage { get => SelectedTab as NavigationPageBase; set { if (value != null) SelectedTab = value; } }
        public int SelectedPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        /// <summary>
        /// The transition type, the animation flag and the frame count are only stored, so pages
        /// switch at once here, whereas DevExpress's TabPane can animate the change of page.
        /// </summary>
        public Transitions TransitionType { get; set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Size RegularSize { get; set; }
        public Alignment TabAlignment { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        XtraTabPage current;

        public XtraTabControl()
        {
            // PrevPage is the page this handler recorded last, not the page just left. The first
            // change after startup reports null even when a page was already selected, unlike
            // DevExpress, which gives the page that was deselected.
            SelectedIndexChanged += (s, e) =>
            {
                var old = current;
                current = SelectedTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, current));
            };
        }

        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null) SelectedTab = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        LayoutVisibility visibility;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// An item's MinSize, MaxSize and SizeConstraintsType are stored but never read by the
        /// layout pass below. DevExpress uses these constraints when it sizes items.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Changed(); }
        }

        internal bool IsVisible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        internal void Changed() => Owner?.PerformItemsLayout();
        internal virtual IEnumerable<BaseLayoutItem> AllItems() { yield return this; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Changed(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutItemCollection : CollectionBase
    {
        readonly LayoutControlGroup owner;
        internal LayoutItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];
        public int Add(BaseLayoutItem item) => List.Add(item);
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).Owner = owner.Owner; owner.Changed(); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;

        internal override IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem i in Items)
            {
                i.Owner = Owner;
                foreach (var x in i.AllItems()) yield return x;
            }
        }
    }

    // Lays its items out in rows by their designed positions; hidden items give their room to the
    // rows below, and the last row and the right-most items take the rest of the control.
    public class LayoutControl : Control, ISupportInitialize
    {
        LayoutControlGroup root;
        bool initializing;

        public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (value != null) value.Owner = this; PerformItemsLayout(); }
        }

        /// <summary>
        /// This is stored only: no customization menu or form opens at run time, unlike DevExpress,
        /// where true lets the user rearrange items.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; PerformItemsLayout(); }

        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); PerformItemsLayout(); }

        readonly List<KeyValuePair<Rectangle, BaseLayoutItem>> captions = new List<KeyValuePair<Rectangle, BaseLayoutItem>>();

        /// <summary>
        /// Rows come from the distinct Location.Y values of visible items, and each row is as tall
        /// as its tallest item. The last row, and any item reaching the right-most designed edge,
        /// stretch to fill the client area, and items that share an X share one caption width. With
        /// zero root padding, items at Y 0 and 30 with heights 30 and 24 in a 200-pixel-high
        /// control get rows of 30 and 170. DevExpress computes placement from its own layout tree
        /// instead.
        /// </summary>
        internal void PerformItemsLayout()
        {
            if (initializing || root == null) return;
            root.Owner = this;
            var items = new List<BaseLayoutItem>();
            foreach (var i in root.AllItems()) if (!(i is LayoutControlGroup)) items.Add(i);
            foreach (var i in items)
                if (i is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = i.IsVisible;
            var visible = items.FindAll(i => i.IsVisible);
            var rowsY = new SortedSet<int>();
            foreach (var i in visible) rowsY.Add(i.Location.Y);
            var p = root.Padding;
            int y = p.Top, rowIndex = 0, designedRight = 0;
            foreach (var i in visible) designedRight = Math.Max(designedRight, i.Location.X + i.Size.Width);
            captions.Clear();
            var captionWidths = new Dictionary<int, int>();
            foreach (var i in visible)
                if (i.TextVisible && !string.IsNullOrEmpty(i.Text))
                {
                    int cw = Math.Max(i.TextSize.Width, TextRenderer.MeasureText(i.Text, CaptionFont(i)).Width) + 6;
                    captionWidths[i.Location.X] = Math.Max(cw, captionWidths.TryGetValue(i.Location.X, out int o) ? o : 0);
                }
            foreach (int rowY in rowsY)
            {
                rowIndex++;
                var row = visible.FindAll(i => i.Location.Y == rowY);
                int h = 0;
                foreach (var i in row) h = Math.Max(h, i.Size.Height);
                bool last = rowIndex == rowsY.Count;
                if (last) h = Math.Max(h, ClientSize.Height - p.Bottom - y);
                foreach (var i in row)
                {
                    int x = p.Left + i.Location.X, w = i.Size.Width;
                    if (i.Location.X + i.Size.Width >= designedRight) w = Math.Max(w, ClientSize.Width - p.Right - x);
                    int ih = last ? h : i.Size.Height;
                    if (!(i is LayoutControlItem ci) || ci.Control == null) continue;
                    int cap = i.TextVisible && !string.IsNullOrEmpty(i.Text) ? captionWidths[i.Location.X] : 0;
                    if (cap > 0) captions.Add(new KeyValuePair<Rectangle, BaseLayoutItem>(new Rectangle(x + 2, y, cap - 4, ih), i));
                    Control c = ci.Control;
                    int ch = c is TextEdit && ((TextEdit)c).Properties.AutoHeight ? Math.Min(c.Height, ih - 4) : ih - 4;
                    c.Bounds = new Rectangle(x + cap + 2, y + (ih - ch) / 2, Math.Max(0, w - cap - 4), Math.Max(0, ch));
                }
                y += h;
            }
            Invalidate();
        }

        Font CaptionFont(BaseLayoutItem i)
        {
            var a = i.AppearanceItemCaption;
            if (a.Font != null) return a.Font;
            return a.FontStyleDelta != FontStyle.Regular ? new Font(Font, Font.Style | a.FontStyleDelta) : Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var c in captions)
            {
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                if (c.Value.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(e.Graphics, c.Value.Text, CaptionFont(c.Value), c.Key, ForeColor, flags);
            }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        class OverlayHandle : IOverlaySplashScreenHandle
        {
            internal Control Panel, Owner;
            public void Close()
            {
                if (Panel == null) return;
                Owner.UseWaitCursor = false;
                Panel.Parent?.Controls.Remove(Panel);
                Panel.Dispose();
                Panel = null;
            }
        }

        // Shows a small "Procesando..." box over the owner, with the wait cursor, until CloseOverlayForm.
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, bool fadeIn = true, bool fadeOut = true)
        {
            var h = new OverlayHandle { Owner = owner };
            if (owner == null || owner.IsDisposed) return h;
            var panel = new Label
            {
                Name = "OverlayPanel",
                Text = "Procesando, por favor espere...",
                TextAlign = ContentAlignment.MiddleCenter,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = SystemColors.Info,
                ForeColor = SystemColors.InfoText,
                Size = new Size(240, 50),
            };
            panel.Location = new Point(Math.Max(0, (owner.ClientSize.Width - panel.Width) / 2), Math.Max(0, (owner.ClientSize.Height - panel.Height) / 2));
            panel.Anchor = AnchorStyles.None;
            owner.Controls.Add(panel);
            panel.BringToFront();
            owner.UseWaitCursor = true;
            if (owner.IsHandleCreated && owner.Visible) panel.Refresh();
            h.Panel = panel;
            return h;
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager() { }
        /// <summary>
        /// This keeps no behaviors; it only joins the container, while DevExpress's BehaviorManager
        /// attaches behaviors to controls.
        /// </summary>
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.DragDrop
{
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
    }
}
