// Stand-in for the DevExpress Windows Forms library (not the real one): XtraNavBar as a plain
// panel that lists each group's caption and its items as links, with only the members that
// ElleNix uses. A click on a link raises the item's LinkClicked, then the control's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            base.Add(link);
            return link;
        }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { }
        public NavBarGroup(string caption) { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored here: the stub lists every group's items whatever its value,
        /// while a collapsed group in DevExpress hides its items.
        /// </summary>
        public bool Expanded { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarViewKind PaintStyleKind { get; set; }
        public object View { get; set; }
        public string ContentButtonHint { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>A click on the link: the item's LinkClicked, then the control's.</summary>
        public void PerformLinkClick(NavBarItemLink link)
        {
            link.Item.RaiseLinkClicked(link);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The links are built once, when the control is created, so groups or items added
            // later never appear in this stub. DevExpress's NavBarControl shows them as they are
            // added.
            if (Controls.Count > 0)
                return;
            foreach (NavBarGroup group in Groups)
            {
                Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(4, 10, 4, 2) });
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    LinkLabel label = new LinkLabel { Text = link.Caption, AutoSize = true, Margin = new Padding(14, 2, 4, 2) };
                    NavBarItemLink clicked = link;
                    label.LinkClicked += (s, e) => PerformLinkClick(clicked);
                    Controls.Add(label);
                }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator
    {
    }
}
