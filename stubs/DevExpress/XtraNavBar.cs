// Stand-in for the vendor's navigation bar (groups of clickable items), built on Windows Forms buttons and link labels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>A command of the nav bar; its shown links follow Caption, Enabled and Visible.</summary>
    public class NavBarItem : Component
    {
        private string caption = "";
        private bool enabled = true, visible = true;
        internal readonly List<LinkLabel> Views = new List<LinkLabel>();

        public string Name { get; set; } = "";
        public int SmallImageIndex { get; set; } = -1;
        public Image LargeImage { get; set; }
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (LinkLabel v in Views) v.Text = caption; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (LinkLabel v in Views) v.Enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; foreach (LinkLabel v in Views) v.Visible = value; } }
        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link) { if (enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) Add(l); }
    }

    public class NavBarGroup : Component
    {
        internal Action Changed;
        private bool expanded;
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int LargeImageIndex { get; set; } = -1;
        public NavBarGroupStyle GroupStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
        public bool Expanded { get { return expanded; } set { expanded = value; Changed?.Invoke(); } }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) Add(g); }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
    }

    /// <summary>Shows each group as a header button over the links of its items; the active group is expanded.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private NavBarGroup activeGroup;

        public NavBarControl() { Controls.Add(flow); }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        /// <summary>
        /// Both image lists are only stored and never read, so groups and links show text alone
        /// here, unlike DevExpress, which draws their icons.
        /// </summary>
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        /// <summary>
        /// Only stored; this stub draws no border from it, while the DevExpress control paints its
        /// border by this style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public NavBarGroup ActiveGroup { get { return activeGroup; } set { activeGroup = value; if (value != null) value.Expanded = true; } }

        public void BeginInit() { }
        /// <summary>
        /// Headers and links are built only here, from Groups and their ItemLinks as they stand at
        /// this call; groups or links added later are never shown, whereas the DevExpress control
        /// updates its layout when these collections change.
        /// </summary>
        public void EndInit() { Build(); }

        private void Build()
        {
            flow.Controls.Clear();
            foreach (NavBarItem item in Items) item.Views.Clear();
            int width = Math.Max(60, ClientSize.Width - 24);
            foreach (NavBarGroup group in Groups)
            {
                var header = new Button { Text = group.Caption, Width = width, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                if (group.Appearance.Font != null) header.Font = group.Appearance.Font;
                flow.Controls.Add(header);
                var links = new List<Tuple<LinkLabel, NavBarItem>>();
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    NavBarItem item = link.Item;
                    var label = new LinkLabel { Text = item.Caption, Width = width, Enabled = item.Enabled, Visible = item.Visible && group.Expanded, Margin = new Padding(16, 2, 2, 2) };
                    label.LinkClicked += (s, e) => item.RaiseLinkClicked(link);
                    item.Views.Add(label);
                    links.Add(Tuple.Create(label, item));
                    flow.Controls.Add(label);
                }
                group.Changed = () => { foreach (var l in links) l.Item1.Visible = l.Item2.Visible && group.Expanded; };
                header.Click += (s, e) => { group.Expanded = !group.Expanded; activeGroup = group; };
            }
        }
    }
}
