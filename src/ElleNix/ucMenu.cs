/*
 * Builds the side bar's command menus from caption arrays and reports clicks upward as plain text.
 * ucMenu turns each string array into a nav bar group, whose first string is the heading and whose
 * other strings are clickable items. It forwards the nav bar's LinkClicked as MenuClick, carrying
 * the clicked caption. The four tab classes only supply their arrays. ucSideBar keeps one ucMenu
 * per view, shows the current one's commands in a panel, and raises MenuClick with a view's name
 * when its button is pressed. So one handler receives view names and command captions alike.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

namespace ElleNix
{
    /// <summary>
    /// A side bar panel of commands: each group of the nav bar lists commands by the captions
    /// that Actions.ReadMenu dispatches, and a click raises MenuClick with the caption.
    /// </summary>
    public class ucMenu : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Carries the caption of the clicked command, or the view name when ucSideBar raises it.
        /// </summary>
        public class MenuEventArgs : EventArgs
        {
            public string menuText;

            public MenuEventArgs(string text)
            {
                menuText = text;
            }
        }

        public delegate void MenuEventHandler(object sender, MenuEventArgs e);

        public event MenuEventHandler MenuClick;

        public NavBarControl navBar;

        /// <summary>
        /// Each array is a group: its caption first, then its commands.
        /// </summary>
        protected ucMenu(params string[][] groups)
        {
            // ucSideBar passes no groups, so it gets no nav bar and navBar stays null there.
            if (groups.Length == 0)
                return;
            navBar = new NavBarControl();
            navBar.Dock = DockStyle.Fill;
            foreach (string[] captions in groups)
            {
                // captions[0] is only the heading and never becomes a clickable item. An empty
                // inner array would throw IndexOutOfRangeException here.
                NavBarGroup group = new NavBarGroup(captions[0]);
                group.Expanded = true;
                for (int i = 1; i < captions.Length; i++)
                {
                    NavBarItem item = new NavBarItem(captions[i]);
                    // The control's Items holds the item itself; the group only holds a link to
                    // it.
                    navBar.Items.Add(item);
                    group.ItemLinks.Add(item);
                }
                navBar.Groups.Add(group);
            }
            // Handlers receive the link's Caption, which is the item text. Changing a caption here
            // therefore changes the string the dispatcher must match.
            navBar.LinkClicked += (s, e) => OnMenuClick(e.Link.Caption);
            Controls.Add(navBar);
        }

        protected void OnMenuClick(string menuText)
        {
            // With no subscriber the click is dropped silently.
            if (MenuClick != null)
                MenuClick(this, new MenuEventArgs(menuText));
        }
    }

    public class tabHistory : ucMenu
    {
        /// <summary>
        /// Headings such as "Read" never raise MenuClick. Captions such as "Delete selection"
        /// appear in several tabs, so a handler has to go by the sender to tell the views apart.
        /// </summary>
        public tabHistory()
            : base(new[] { "Read", "Refresh", "Read using Shell", "Open" },
                   new[] { "Delete", "Delete selection", "Delete today", "Delete all" },
                   new[] { "Group", "Group by site", "Group by modified", "Expand", "Collapse", "Do not group" },
                   new[] { "Filter", "Filter by date", "Advanced filter", "Search", "Clear filter" },
                   new[] { "Copy", "Copy rows", "Copy urls", "Select all" },
                   new[] { "Save", "Text", "XML", "Print" })
        {
        }
    }

    public class tabCookies : ucMenu
    {
        public tabCookies()
            : base(new[] { "Read", "Refresh", "Open", "Explorer" },
                   new[] { "Delete", "Delete selection", "Delete today", "Delete all" },
                   new[] { "Group", "Group by accessed", "Group by modified", "Group by expires", "Expand", "Collapse", "Do not group" },
                   new[] { "Filter", "Filter by date", "Advanced filter", "Search", "Clear filter" },
                   new[] { "Copy", "Copy rows", "Copy urls", "Select all" },
                   new[] { "Save", "Text", "XML", "Print" })
        {
        }
    }

    public class tabCache : ucMenu
    {
        public tabCache()
            : base(new[] { "Read", "Refresh", "Open", "Explorer" },
                   new[] { "Delete", "Delete selection", "Delete today", "Delete all" },
                   new[] { "Group", "Group by accessed", "Group by directory", "Expand", "Collapse", "Do not group" },
                   new[] { "Filter", "Filter by date", "Advanced filter", "Search", "Clear filter" },
                   new[] { "Copy", "Copy rows", "Copy urls", "Select all" },
                   new[] { "Save", "Text", "XML", "Print" })
        {
        }
    }

    /// <summary>
    /// Unlike the other tabs, Favorites has no "Delete today" or "Filter by date", and adds "Export
    /// to bookmarks file".
    /// </summary>
    public class tabFavorites : ucMenu
    {
        public tabFavorites()
            : base(new[] { "Read", "Refresh", "Open", "Explorer" },
                   new[] { "Delete", "Delete selection", "Delete all" },
                   new[] { "Group", "Group by directory", "Group by modified", "Expand", "Collapse", "Do not group" },
                   new[] { "Filter", "Advanced filter", "Search", "Clear filter" },
                   new[] { "Copy", "Copy rows", "Copy urls", "Select all" },
                   new[] { "Save", "Export to bookmarks file", "Text", "XML", "Print" })
        {
        }
    }

    /// <summary>
    /// Switches the view: a button for each view raises MenuClick with its name ("History",
    /// "Cookies", "Cache", "Favorites") and shows that view's commands above the buttons.
    /// </summary>
    public class ucSideBar : ucMenu
    {
        /// <summary>
        /// views is indexed in the order of the names below. shown starts at 0, so History's
        /// commands appear as soon as sbHist is set.
        /// </summary>
        private Panel commands = new Panel();
        private ucMenu[] views = new ucMenu[4];
        private int shown;

        public ucSideBar()
        {
            commands.Dock = DockStyle.Fill;
            // WinForms docks controls from the last added back to the first. The bottom buttons
            // therefore take their places before this Fill panel takes what remains. Among the
            // buttons, Favorites, added last, sits lowest and History highest.
            Controls.Add(commands);
            string[] names = { "History", "Cookies", "Cache", "Favorites" };
            foreach (string name in names)
            {
                DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton();
                button.Text = name;
                button.Dock = DockStyle.Bottom;
                button.Height = 30;
                // index and name are declared anew on each pass, so each button's lambda keeps its
                // own pair; for "Cache" the pair is 2 and "Cache".
                int index = Array.IndexOf(names, name);
                button.Click += (s, e) => ShowView(index, name);
                Controls.Add(button);
            }
        }

        /// <summary>
        /// The setters go through SetView, so assigning the menu of the view being shown puts it in
        /// the panel at once.
        /// </summary>
        public ucMenu sbHist { get { return views[0]; } set { SetView(0, value); } }
        public ucMenu sbCookies { get { return views[1]; } set { SetView(1, value); } }
        public ucMenu sbCache { get { return views[2]; } set { SetView(2, value); } }
        public ucMenu sbFavorites { get { return views[3]; } set { SetView(3, value); } }

        private void SetView(int index, ucMenu view)
        {
            views[index] = view;
            // Setting a view that is not shown only stores it. A null view leaves the panel as it
            // is.
            if (index == shown && view != null)
            {
                commands.Controls.Clear();
                commands.Controls.Add(view);
            }
        }

        /// <summary>
        /// Shows the commands of the view and asks for the view itself through MenuClick.
        /// </summary>
        public void ShowView(int index, string name)
        {
            shown = index;
            // Re-setting the stored view is what swaps the panel. If views[index] is still null,
            // the previous view's commands stay visible until that menu is assigned.
            SetView(index, views[index]);
            OnMenuClick(name);
        }
    }
}
