// Stand-in for the Windows Forms ribbon control library (assembly System.Windows.Forms.Ribbon: Ribbon, RibbonTab,
// RibbonPanel, RibbonButton, ...). Written from the program's own calls: a plain control that paints its tab strip and
// the active tab's panels with their items, raises Click and ActiveTabChanged, and keeps Visible and Enabled.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode { Compact, Large }
    public enum RibbonPanelFlowDirection { Left, Right, Bottom }
    public enum RibbonArrowDirection { Down, Left }
    public enum RibbonOrbStyle { Office_2007, Office_2010 }
    public enum RibbonTheme { Normal, Blue }

    /// <summary>The items of a panel, a group or a drop-down; remembers their parent so that changes repaint the ribbon.</summary>
    public class RibbonItemCollection : Collection<RibbonItem>
    {
        private readonly object parent;
        internal RibbonItemCollection(object parent) { this.parent = parent; }
        protected override void InsertItem(int index, RibbonItem item)
        {
            item.Parent = parent;
            base.InsertItem(index, item);
            Ribbon.Repaint(parent);
        }
    }

    public class RibbonPanelCollection : Collection<RibbonPanel>
    {
        private readonly RibbonTab tab;
        internal RibbonPanelCollection(RibbonTab tab) { this.tab = tab; }
        protected override void InsertItem(int index, RibbonPanel item)
        {
            item.Tab = tab;
            base.InsertItem(index, item);
            Ribbon.Repaint(tab);
        }
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
        private readonly Ribbon owner;
        internal RibbonTabCollection(Ribbon owner) { this.owner = owner; }
        protected override void InsertItem(int index, RibbonTab item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            if (owner.ActiveTab == null) owner.ActiveTab = item;
            owner.Invalidate();
        }
    }

    public abstract class RibbonItem : Component
    {
        private string text;
        private Image image, smallImage;
        private bool enabled = true, visible = true;
        internal object Parent;

        public event EventHandler Click;

        public string Text { get => text; set { text = value; Ribbon.Repaint(this); } }
        public Image Image { get => image; set { image = value; Ribbon.Repaint(this); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; Ribbon.Repaint(this); } }
        public bool Enabled { get => enabled; set { enabled = value; Ribbon.Repaint(this); } }
        public bool Visible { get => visible; set { visible = value; Ribbon.Repaint(this); } }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public string Value { get; set; }
        public string AltKey { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; } = RibbonElementSizeMode.Large;
        public Size MinimumSize { get; set; }

        internal bool HasClickHandler => Click != null;
        internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { DropDownItems = new RibbonItemCollection(this); }
        public RibbonItemCollection DropDownItems { get; }
        public RibbonArrowDirection DropDownArrowDirection { get; set; } = RibbonArrowDirection.Down;
        /// <summary>
        /// CheckedGroup is only stored: this stub keeps no checked state and a click checks
        /// nothing, whereas in the ribbon library buttons that share a CheckedGroup behave like
        /// radio buttons.
        /// </summary>
        public string CheckedGroup { get; set; }
    }

    public class RibbonOrbMenuItem : RibbonButton { }

    public class RibbonLabel : RibbonItem { }

    /// <summary>Items shown side by side in one row of a panel.</summary>
    public class RibbonItemGroup : RibbonItem
    {
        public RibbonItemGroup() { Items = new RibbonItemCollection(this); }
        public RibbonItemCollection Items { get; }
    }

    /// <summary>A caption and a text box; the text box is a real TextBox placed on the ribbon.</summary>
    public class RibbonTextBox : RibbonItem
    {
        internal readonly TextBox Box = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        private int textBoxWidth = 100;
        public string TextBoxText { get => Box.Text; set => Box.Text = value; }
        public int TextBoxWidth { get => textBoxWidth; set { textBoxWidth = value; Ribbon.Repaint(this); } }
    }

    public class RibbonPanel : Component
    {
        private string text;
        private bool enabled = true, visible = true;
        internal RibbonTab Tab;

        public RibbonPanel() { Items = new RibbonItemCollection(this); }

        public event EventHandler Click;
        public RibbonItemCollection Items { get; }
        public string Text { get => text; set { text = value; Ribbon.Repaint(this); } }
        public bool Enabled { get => enabled; set { enabled = value; Ribbon.Repaint(this); } }
        public bool Visible { get => visible; set { visible = value; Ribbon.Repaint(this); } }
        /// <summary>
        /// ButtonMoreVisible is only stored and no button is drawn in the panel caption, whereas
        /// the ribbon library shows the small corner button there when it is true.
        /// </summary>
        public bool ButtonMoreVisible { get; set; }
        /// <summary>
        /// FlowsTo is only stored: ComputeLayout always stacks small items in columns of three
        /// rows, whereas the ribbon library lays them out in the chosen direction.
        /// </summary>
        public RibbonPanelFlowDirection FlowsTo { get; set; } = RibbonPanelFlowDirection.Bottom;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonTab : Component
    {
        private string text;
        private bool visible = true;
        internal Ribbon Owner;

        public RibbonTab() { Panels = new RibbonPanelCollection(this); }

        public RibbonPanelCollection Panels { get; }
        public string Text { get => text; set { text = value; Owner?.Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.LayoutChanged(); } }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIcon ToolTipIcon { get; set; }
    }

    /// <summary>The menu of the round button in the ribbon's corner.</summary>
    public class RibbonOrbDropDown : Control
    {
        /// <summary>
        /// The stub shows MenuItems as a plain context menu under the orb, with only their texts
        /// and images, whereas the ribbon library's orb drop-down is a custom-drawn window of its
        /// own.
        /// </summary>
        internal RibbonOrbDropDown(Ribbon owner) { MenuItems = new RibbonItemCollection(owner); }
        public RibbonItemCollection MenuItems { get; }
        public int BorderRoundness { get; set; }
    }

    public class Ribbon : Control
    {
        private const int TabStripHeight = 24, CaptionHeight = 16, OrbWidth = 40;
        private RibbonTab activeTab;
        private object pressed, hovered;
        private readonly ToolTip tip = new ToolTip();

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Tabs = new RibbonTabCollection(this);
            OrbDropDown = new RibbonOrbDropDown(this);
            Dock = DockStyle.Top;
            Height = 129;
            BackColor = Color.FromArgb(223, 233, 245);
        }

        public event EventHandler ActiveTabChanged;
        public RibbonTabCollection Tabs { get; }
        public RibbonOrbDropDown OrbDropDown { get; }
        public Image OrbImage { get; set; }
        /// <summary>
        /// OrbStyle is only stored: the orb is always a filled ellipse with OrbImage centred at 16
        /// pixels, whereas the ribbon library draws the orb in the chosen style.
        /// </summary>
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; } = true;
        /// <summary>
        /// Minimized only keeps ComputeLayout from placing panels, so the control keeps its height
        /// and clicking a tab shows no panels, whereas the ribbon library collapses to its tab
        /// strip.
        /// </summary>
        public bool Minimized { get; set; }
        /// <summary>
        /// CaptionBarVisible is only stored and no caption bar is ever drawn, whereas the ribbon
        /// library draws its own caption bar above the tabs when it is true.
        /// </summary>
        public bool CaptionBarVisible { get; set; }
        public Font RibbonTabFont { get; set; } = new Font("Segoe UI", 9F);
        public Padding TabsMargin { get; set; } = new Padding(12, 2, 20, 0);
        /// <summary>
        /// ThemeColor is only stored: the colors used in painting are fixed, whereas the ribbon
        /// library switches its whole color table to the chosen theme.
        /// </summary>
        public RibbonTheme ThemeColor { get; set; }

        public RibbonTab ActiveTab
        {
            get => activeTab;
            set
            {
                // raised on every set, also for the tab already active: the program selects its module's tab this way
                activeTab = value;
                LayoutChanged();
                ActiveTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Repaints the ribbon that holds the given tab, panel or item.</summary>
        internal static void Repaint(object node)
        {
            for (int depth = 0; node != null && depth < 8; depth++)
            {
                switch (node)
                {
                    case Ribbon r: r.LayoutChanged(); return;
                    case RibbonTab t: node = t.Owner; break;
                    case RibbonPanel p: node = p.Tab; break;
                    case RibbonItem i: node = i.Parent; break;
                    default: return;
                }
            }
        }

        internal void LayoutChanged()
        {
            Invalidate();
            PlaceTextBoxes();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        // ---- layout -------------------------------------------------------------------------------------------

        private sealed class Box
        {
            public object Node; public Rectangle Bounds; public bool Large; public bool Enabled;
        }

        private List<Box> tabBoxes = new List<Box>();
        private List<Box> panelBoxes = new List<Box>();
        private List<Box> itemBoxes = new List<Box>();
        private Rectangle orbBounds;

        private int TextWidth(Graphics g, string s, Font f) => s == null ? 0 : (int)Math.Ceiling(g.MeasureString(s, f).Width);

        private int RowItemWidth(Graphics g, RibbonItem item)
        {
            if (item is RibbonItemGroup grp)
            {
                int w = 0;
                foreach (var i in grp.Items) if (i.Visible) w += RowItemWidth(g, i);
                return Math.Max(w, 20);
            }
            int width;
            if (item is RibbonTextBox tb) width = TextWidth(g, item.Text, Font) + 6 + tb.TextBoxWidth;
            else if (item is RibbonLabel) width = TextWidth(g, item.Text, Font) + 6;
            else width = 22 + TextWidth(g, item.Text, Font) + 6;
            return Math.Max(width, item.MinimumSize.Width);
        }

        private void ComputeLayout(Graphics g)
        {
            tabBoxes = new List<Box>();
            panelBoxes = new List<Box>();
            itemBoxes = new List<Box>();
            int x = TabsMargin.Left;
            orbBounds = Rectangle.Empty;
            if (OrbVisible)
            {
                orbBounds = new Rectangle(2, 2, OrbWidth, TabStripHeight - 2);
                x = orbBounds.Right + 4;
            }
            foreach (var tab in Tabs)
            {
                if (!tab.Visible) continue;
                int w = TextWidth(g, tab.Text, RibbonTabFont) + 16;
                tabBoxes.Add(new Box { Node = tab, Bounds = new Rectangle(x, TabStripHeight - 20, w, 20), Enabled = Enabled });
                x += w + 2;
            }
            if (activeTab == null || !activeTab.Visible || Minimized) return;

            int top = TabStripHeight + 2, bottom = Height - 3;
            int itemsBottom = bottom - CaptionHeight;
            int rowHeight = Math.Max(20, (itemsBottom - top - 4) / 3);
            int px = 4;
            foreach (var panel in activeTab.Panels)
            {
                if (!panel.Visible) continue;
                bool panelEnabled = Enabled && panel.Enabled;
                int ix = px + 4, row = 0, colWidth = 0;
                foreach (var item in panel.Items)
                {
                    if (!item.Visible) continue;
                    bool large = item is RibbonButton && item.MaxSizeMode == RibbonElementSizeMode.Large;
                    if (large)
                    {
                        if (row > 0) { ix += colWidth + 4; row = 0; colWidth = 0; }
                        int w = Math.Max(Math.Max(44, item.MinimumSize.Width), LargeTextWidth(g, item.Text) + 8);
                        itemBoxes.Add(new Box { Node = item, Bounds = new Rectangle(ix, top + 2, w, itemsBottom - top - 4), Large = true, Enabled = panelEnabled && item.Enabled });
                        ix += w + 4;
                        continue;
                    }
                    if (row == 3) { ix += colWidth + 4; row = 0; colWidth = 0; }
                    int rw = RowItemWidth(g, item);
                    var rect = new Rectangle(ix, top + 2 + row * rowHeight, rw, rowHeight - 2);
                    if (item is RibbonItemGroup grp)
                    {
                        int gx = rect.X;
                        foreach (var sub in grp.Items)
                        {
                            if (!sub.Visible) continue;
                            int sw = RowItemWidth(g, sub);
                            itemBoxes.Add(new Box { Node = sub, Bounds = new Rectangle(gx, rect.Y, sw, rect.Height), Enabled = panelEnabled && grp.Enabled && sub.Enabled });
                            gx += sw;
                        }
                    }
                    else itemBoxes.Add(new Box { Node = item, Bounds = rect, Enabled = panelEnabled && item.Enabled });
                    colWidth = Math.Max(colWidth, rw);
                    row++;
                }
                if (row > 0) ix += colWidth + 4;
                int pw = Math.Max(ix - px, TextWidth(g, panel.Text, Font) + 12);
                panelBoxes.Add(new Box { Node = panel, Bounds = new Rectangle(px, top, pw, bottom - top), Enabled = panelEnabled });
                px += pw + 3;
            }
        }

        private int LargeTextWidth(Graphics g, string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            // the caption of a large button wraps onto two lines at its middle space
            int full = TextWidth(g, text, Font);
            int space = text.IndexOf(' ', text.Length / 2);
            if (space < 0) space = text.LastIndexOf(' ');
            if (space <= 0) return full;
            return Math.Max(TextWidth(g, text.Substring(0, space), Font), TextWidth(g, text.Substring(space + 1), Font));
        }

        private void Relayout()
        {
            using (var g = CreateGraphics()) ComputeLayout(g);
        }

        private void PlaceTextBoxes()
        {
            if (!IsHandleCreated) return;
            Relayout();
            var shown = new HashSet<TextBox>();
            foreach (var b in itemBoxes)
            {
                if (!(b.Node is RibbonTextBox tb)) continue;
                if (tb.Box.Parent != this) Controls.Add(tb.Box);
                var r = b.Bounds;
                tb.Box.SetBounds(r.Right - tb.TextBoxWidth, r.Y + (r.Height - tb.Box.Height) / 2, tb.TextBoxWidth, tb.Box.Height);
                tb.Box.Enabled = b.Enabled;
                tb.Box.Visible = true;
                shown.Add(tb.Box);
            }
            foreach (Control c in Controls)
                if (c is TextBox t && !shown.Contains(t)) t.Visible = false;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PlaceTextBoxes(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceTextBoxes(); }

        // ---- painting -----------------------------------------------------------------------------------------

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            ComputeLayout(g);
            using (var back = new SolidBrush(Color.FromArgb(245, 248, 252)))
                g.FillRectangle(back, 0, TabStripHeight, Width, Height - TabStripHeight);
            using (var border = new Pen(Color.FromArgb(141, 178, 227)))
            {
                g.DrawLine(border, 0, TabStripHeight, Width, TabStripHeight);
                g.DrawLine(border, 0, Height - 1, Width, Height - 1);
                if (OrbVisible)
                {
                    g.FillEllipse(Brushes.SteelBlue, orbBounds);
                    if (OrbImage != null) g.DrawImage(OrbImage, Center(orbBounds, 16));
                }
                foreach (var b in tabBoxes)
                {
                    var tab = (RibbonTab)b.Node;
                    if (tab == activeTab)
                    {
                        g.FillRectangle(Brushes.White, b.Bounds.X, b.Bounds.Y, b.Bounds.Width, b.Bounds.Height + 1);
                        g.DrawLines(border, new[] { new Point(b.Bounds.X, b.Bounds.Bottom), new Point(b.Bounds.X, b.Bounds.Y), new Point(b.Bounds.Right, b.Bounds.Y), new Point(b.Bounds.Right, b.Bounds.Bottom) });
                    }
                    else if (tab == hovered) g.FillRectangle(Brushes.AliceBlue, b.Bounds);
                    TextRenderer.DrawText(g, tab.Text, RibbonTabFont, b.Bounds, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                foreach (var b in panelBoxes)
                {
                    var panel = (RibbonPanel)b.Node;
                    g.DrawRectangle(border, b.Bounds);
                    var caption = new Rectangle(b.Bounds.X, b.Bounds.Bottom - CaptionHeight, b.Bounds.Width, CaptionHeight);
                    using (var cb = new SolidBrush(Color.FromArgb(221, 232, 246))) g.FillRectangle(cb, caption.X + 1, caption.Y, caption.Width - 1, caption.Height);
                    TextRenderer.DrawText(g, panel.Text, Font, caption, b.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            foreach (var b in itemBoxes) PaintItem(g, b);
        }

        private static Rectangle Center(Rectangle r, int size) => new Rectangle(r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size);

        private void PaintItem(Graphics g, Box b)
        {
            var item = (RibbonItem)b.Node;
            var r = b.Bounds;
            if (b.Enabled && (item == hovered || item == pressed) && item is RibbonButton)
            {
                using (var hi = new SolidBrush(item == pressed ? Color.FromArgb(255, 213, 140) : Color.FromArgb(255, 236, 181)))
                    g.FillRectangle(hi, r);
                g.DrawRectangle(Pens.Goldenrod, r);
            }
            var color = b.Enabled ? ForeColor : SystemColors.GrayText;
            if (b.Large)
            {
                var img = item.Image ?? item.SmallImage;
                var ir = new Rectangle(r.X + (r.Width - 32) / 2, r.Y + 2, 32, 32);
                if (img != null) DrawImage(g, img, ir, b.Enabled);
                TextRenderer.DrawText(g, item.Text, Font, new Rectangle(r.X, ir.Bottom + 2, r.Width, r.Bottom - ir.Bottom - 2), color, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
                return;
            }
            int tx = r.X + 2;
            if (!(item is RibbonTextBox) && !(item is RibbonLabel))
            {
                var img = item.SmallImage ?? item.Image;
                if (img != null) DrawImage(g, img, new Rectangle(r.X + 2, r.Y + (r.Height - 16) / 2, 16, 16), b.Enabled);
                tx = r.X + 22;
            }
            TextRenderer.DrawText(g, item.Text, Font, new Rectangle(tx, r.Y, r.Right - tx, r.Height), color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private static void DrawImage(Graphics g, Image img, Rectangle r, bool enabled)
        {
            if (enabled) g.DrawImage(img, r);
            else using (var small = new Bitmap(img, r.Size)) ControlPaint.DrawImageDisabled(g, small, r.X, r.Y, Color.Transparent);
        }

        // ---- mouse --------------------------------------------------------------------------------------------

        private Box HitTest(Point p)
        {
            if (OrbVisible && orbBounds.Contains(p)) return new Box { Node = OrbDropDown, Bounds = orbBounds, Enabled = Enabled };
            foreach (var b in tabBoxes) if (b.Bounds.Contains(p)) return b;
            foreach (var b in itemBoxes) if (b.Bounds.Contains(p)) return b;
            foreach (var b in panelBoxes) if (b.Bounds.Contains(p)) return b;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hit = HitTest(e.Location);
            var node = hit != null && hit.Enabled ? hit.Node : null;
            if (node == hovered) return;
            hovered = node;
            var item = node as RibbonItem;
            var tab = node as RibbonTab;
            string title = item?.ToolTipTitle ?? tab?.ToolTipTitle;
            string text = item?.ToolTip ?? tab?.ToolTip;
            tip.ToolTipTitle = title ?? "";
            tip.SetToolTip(this, string.IsNullOrWhiteSpace(text) && string.IsNullOrWhiteSpace(title) ? null : (string.IsNullOrWhiteSpace(text) ? title : text));
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            var hit = HitTest(e.Location);
            if (hit == null || !hit.Enabled) return;
            if (hit.Node is RibbonTab tab) { ActiveTab = tab; return; }
            pressed = hit.Node;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var was = pressed;
            pressed = null;
            Invalidate();
            if (was == null) return;
            var hit = HitTest(e.Location);
            if (hit == null || hit.Node != was || !hit.Enabled) return;
            if (was == OrbDropDown) ShowMenu(OrbDropDown.MenuItems, orbBounds);
            else if (was is RibbonPanel panel) panel.RaiseClick();
            else if (was is RibbonButton button)
            {
                // a button that has drop-down items and no handler of its own opens them as a menu
                if (button.DropDownItems.Count > 0 && !button.HasClickHandler) ShowMenu(button.DropDownItems, hit.Bounds);
                else button.PerformClick();
            }
            else if (was is RibbonItem item) item.PerformClick();
        }

        private void ShowMenu(RibbonItemCollection items, Rectangle under)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in items)
            {
                if (!item.Visible) continue;
                var target = item;
                var mi = new ToolStripMenuItem(item.Text, item.SmallImage ?? item.Image) { Enabled = item.Enabled };
                mi.Click += (s, e) => target.PerformClick();
                menu.Items.Add(mi);
            }
            if (menu.Items.Count > 0) menu.Show(this, new Point(under.X, under.Bottom));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
