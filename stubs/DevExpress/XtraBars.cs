// Stand-in for the vendor's bar manager (menus, tool bars, status bar, bar items), built on Windows Forms ToolStrips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, All = 31 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Places its bars' items as ToolStrips into the form's dock controls (at EndInit).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarCollection Bars { get; } = new BarCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit()
        {
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++) DockControls[i].Dock = sides[i];
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                // Left, Right, None and Standalone bars all go to the top here, unlike the
                // vendor's manager, which docks bars on the side they name.
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                // One image list serves every strip, and LargeImages wins whenever it is set, so a
                // plain button's ImageIndex then indexes the large list; the vendor's bars use
                // Images for small items and LargeImages only for large ones. An images object
                // that is not an ImageList gives no icons here.
                strip.ImageList = LargeImages as ImageList ?? Images as ImageList;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                    strip.Items.Add(link.Item.CreateView(strip is MenuStrip, link));
                BarDockControl host = DockControls.Find(d => d.Dock == strip.Dock);
                Control parent = host != null && host.Parent != null ? host : Form;
                if (parent == null) continue;
                parent.Controls.Add(strip);
                if (bar == MainMenu && Form is Form) ((Form)Form).MainMenuStrip = (MenuStrip)strip;
            }
        }
    }

    /// <summary>The strip along one edge of the form that holds bars.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo l in links) Add(l); }
    }

    /// <summary>One appearance of an item in a bar or sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption) { Item = item; Caption = caption; }
        /// <summary>
        /// The user-defines flag is ignored, and the paint style is only kept: no view reads it,
        /// unlike the vendor's link, which shows caption, glyph or both by it.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public string Caption { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    /// <summary>A command shown in bars; every shown copy follows its Caption, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        protected readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public int Width { get; set; }
        public string Hint { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (ToolStripItem v in Views) v.Text = caption; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (ToolStripItem v in Views) v.Enabled = value; } }
        /// <summary>
        /// Only Never hides a view; OnlyInCustomizing stays visible at run time here, unlike the
        /// vendor's bars, which show such items only while customizing.
        /// </summary>
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; foreach (ToolStripItem v in Views) v.Visible = value != BarItemVisibility.Never; } }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        protected virtual ToolStripItem NewView(bool inMenu) { return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton(); }
        protected virtual int ViewImageIndex { get { return ImageIndex; } }

        internal ToolStripItem CreateView(bool inMenu, LinkPersistInfo link)
        {
            ToolStripItem v = NewView(inMenu);
            v.Text = link != null && link.Caption != null ? link.Caption : caption;
            v.Enabled = enabled;
            v.Visible = visibility != BarItemVisibility.Never;
            v.ToolTipText = Hint;
            // Menu items get no image here, though the vendor's menus show item glyphs.
            if (ViewImageIndex >= 0 && !(v is ToolStripMenuItem)) v.ImageIndex = ViewImageIndex;
            v.Click += (s, e) => OnClick();
            Views.Add(v);
            return v;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarItem
    {
        public int LargeImageIndex { get; set; } = -1;
        protected override int ViewImageIndex { get { return LargeImageIndex >= 0 ? LargeImageIndex : ImageIndex; } }
        protected override ToolStripItem NewView(bool inMenu)
        {
            ToolStripItem v = base.NewView(inMenu);
            v.TextImageRelation = TextImageRelation.ImageAboveText;
            return v;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        protected override ToolStripItem NewView(bool inMenu) { return new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring }; }
        protected override void OnClick() { }
    }

    /// <summary>An item that toggles Checked when clicked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (ToolStripItem v in Views)
                    if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = value; else if (v is ToolStripButton) ((ToolStripButton)v).Checked = value;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
    }

    /// <summary>A drop-down menu of other items.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        protected override ToolStripItem NewView(bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.BeginGroup) v.DropDownItems.Add(new ToolStripSeparator());
                v.DropDownItems.Add(link.Item.CreateView(true, link));
            }
            return v;
        }
        protected override void OnClick() { }
    }
}
