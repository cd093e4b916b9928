// Stand-in for the DevExpress Windows Forms library (not the real one): XtraBars with Ribbon,
// Docking and Helpers, as plain Windows Forms tool strips, with only the members that ElleNix
// uses. Each link of an item is shown as a tool strip item; a click raises the item's ItemClick
// and then the ItemClick of the ribbon or bar manager that holds the item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarButtonStyle { Default, Check, DropDown }

    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>The items of a ribbon or bar manager: each one added gets it as its owner.</summary>
    public class BarItems : List<BarItem>
    {
        readonly Action<ItemClickEventArgs> owner;

        internal BarItems(Action<ItemClickEventArgs> owner) { this.owner = owner; }

        public new void Add(BarItem item)
        {
            base.Add(item);
            item.Owner = owner;
        }

        public new void AddRange(IEnumerable<BarItem> items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }

    public class BarItem : Component
    {
        string caption;
        BarItemVisibility visibility;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        internal Action<ItemClickEventArgs> Owner;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Links.ForEach(l => l.Update()); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Links.ForEach(l => l.Update()); }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// Glyph, ImageIndex and LargeImageIndex are stored, but no view in this stub draws an
        /// image, whereas DevExpress shows the item's glyph.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public int LargeWidth { get; set; }
        public Image Glyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// The shortcut is only stored here: pressing its keys raises no ItemClick, unlike
        /// DevExpress, which runs the item on its shortcut.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>A click on the item: raises its ItemClick, then its owner's.</summary>
        public void PerformClick(BarItemLink link = null)
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Owner?.Invoke(e);
        }

        /// <summary>The tool strip items that show one link of this item.</summary>
        internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            yield return new ToolStripButton(Caption, null, (s, e) => PerformClick(link));
        }

        internal string ToolTip
        {
            get { return SuperTip != null ? SuperTip.ToString() : Hint; }
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// A Check style gives a plain button here that does not stay pressed, whereas in
        /// DevExpress a Check button toggles its down state.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null)
                return base.CreateViews(link);
            ToolStripDropDownButton button = new ToolStripDropDownButton(Caption);
            button.DropDownItems.AddRange(DropDownControl.CreateViews());
            return new ToolStripItem[] { button };
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton(Caption);
            button.DropDownItems.AddRange(ItemLinks.CreateViews());
            return new ToolStripItem[] { button };
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            // TextAlignment is never read, so the text is always aligned middle left in this stub;
            // DevExpress aligns it as TextAlignment says.
            yield return new ToolStripStatusLabel(Caption) { TextAlign = ContentAlignment.MiddleLeft };
        }
    }

    /// <summary>Shown as a progress bar when its editor is a RepositoryItemProgressBar, else as its value's text.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Links.ForEach(l => l.Update()); }
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            if (Edit is RepositoryItemProgressBar)
                yield return new ToolStripProgressBar { Width = Width };
            else
                yield return new ToolStripLabel { Width = Width };
        }

        internal void UpdateView(ToolStripItem view)
        {
            ToolStripProgressBar bar = view as ToolStripProgressBar;
            if (bar != null)
            {
                RepositoryItemProgressBar edit = (RepositoryItemProgressBar)Edit;
                bar.Minimum = edit.Minimum;
                bar.Maximum = Math.Max(edit.Minimum, edit.Maximum);
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(editValue ?? 0)));
            }
            else
                view.Text = Convert.ToString(editValue);
        }
    }

    /// <summary>One place where an item is shown; Visible hides it there only.</summary>
    public class BarItemLink
    {
        bool visible = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            item.Links.Add(this);
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string KeyTip { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Update(); }
        }

        internal IEnumerable<ToolStripItem> CreateViews()
        {
            List<ToolStripItem> views = Item.CreateViews(this).ToList();
            foreach (ToolStripItem view in views)
            {
                view.ToolTipText = Item.ToolTip;
                Views.Add(view);
            }
            Update();
            return views;
        }

        internal void Update()
        {
            foreach (ToolStripItem view in Views)
            {
                if (view.Owner != null && view.Owner.InvokeRequired)
                {
                    view.Owner.BeginInvoke(new Action(Update));
                    return;
                }
                view.Available = visible && Item.Visibility != BarItemVisibility.Never;
                if (Item is BarEditItem)
                    ((BarEditItem)Item).UpdateView(view);
                else if (!(Item is RibbonGalleryBarItem))
                    view.Text = Item.Caption;
            }
        }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            BarItemLink link = Add(item, false);
            link.KeyTip = keyTip;
            return link;
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            base.Add(link);
            return link;
        }

        internal ToolStripItem[] CreateViews()
        {
            List<ToolStripItem> views = new List<ToolStripItem>();
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && views.Count > 0)
                    views.Add(new ToolStripSeparator());
                views.AddRange(link.CreateViews());
            }
            return views.ToArray();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinkPersistInfoCollection : List<LinkPersistInfo>
    {
        /// <summary>The designer's links become item links once initialisation ends.</summary>
        internal void MoveTo(BarItemLinkCollection links)
        {
            foreach (LinkPersistInfo info in this)
                links.Add(info.Item, info.BeginGroup);
            Clear();
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        internal ToolStripItem[] CreateViews() { return ItemLinks.CreateViews(); }

        public void ShowPopup(Point position)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.AddRange(CreateViews());
            menu.Show(position);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { LinksPersistInfo.MoveTo(ItemLinks); }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
    }

    /// <summary>The strip of the form's edge where a bar manager shows its bars.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
    }

    public class BarAndDockingControllerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingControllerProperties PropertiesBar { get; } = new BarAndDockingControllerProperties();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Shows its bars in its dock controls (added in the order top, bottom, left, right).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

        public BarManager() { Items = new BarItems(e => ItemClick?.Invoke(this, e)); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarAndDockingController Controller { get; set; }
        public Control Form { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }

        public event ItemClickEventHandler ItemClick;

        void ISupportInitialize.BeginInit() { }

        /// <summary>
        /// Bars and links become tool strips only here, once, so bars or links added later are not
        /// shown in this stub; DevExpress updates its bars as they change.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            for (int i = 0; i < DockControls.Count && i < Sides.Length; i++)
                DockControls[i].Dock = Sides[i];
            foreach (Bar bar in Bars)
            {
                bar.LinksPersistInfo.MoveTo(bar.ItemLinks);
                // DockCol, DockRow, CanDockStyle and FloatLocation are not read, and a bar whose
                // DockStyle is None goes to the top dock control; DevExpress floats such a bar at
                // FloatLocation.
                int side = bar.DockStyle == BarDockStyle.Bottom ? 1 : bar.DockStyle == BarDockStyle.Left ? 2 : bar.DockStyle == BarDockStyle.Right ? 3 : 0;
                if (side < DockControls.Count)
                {
                    ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                    strip.Items.AddRange(bar.ItemLinks.CreateViews());
                    DockControls[side].Controls.Add(strip);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string KeyTip { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        internal TabPage View;
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class ApplicationMenu : PopupMenu
    {
    }

    /// <summary>
    /// A strip for the application menu and the quick access items, and a tab for each page with
    /// its groups' items, the groups set apart by separators.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        RibbonPage selectedPage;
        TabControl tabs;

        public RibbonControl()
        {
            Items = new BarItems(e => ItemClick?.Invoke(this, e));
            ExpandCollapseItem = new BarButtonItem();
            Dock = DockStyle.Top;
            Height = 110;
        }

        public BarItems Items { get; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>
        /// ToolbarLocation is never read: the quick access items always sit in the top strip above
        /// the tabs, while DevExpress can place them below the ribbon or hide them.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public Image ApplicationIcon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                if (tabs != null && value?.View != null)
                    tabs.SelectedTab = value.View;
            }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// The tabs are built once, when the control is first created, so pages, groups or links
        /// added later are not shown here, and no group caption is drawn; DevExpress shows both.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (tabs != null)
                return;
            tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonPage page in Pages)
            {
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(24, 24) };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    strip.Items.AddRange(group.ItemLinks.CreateViews());
                }
                page.View = new TabPage(page.Text);
                page.View.Controls.Add(strip);
                tabs.TabPages.Add(page.View);
            }
            ToolStrip top = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            if (ApplicationButtonDropDownControl != null)
            {
                ToolStripDropDownButton application = new ToolStripDropDownButton(ApplicationButtonText ?? "File");
                application.DropDownItems.AddRange(ApplicationButtonDropDownControl.CreateViews());
                top.Items.Add(application);
                top.Items.Add(new ToolStripSeparator());
            }
            top.Items.AddRange(Toolbar.ItemLinks.CreateViews());
            Controls.Add(tabs);
            Controls.Add(top);
            SelectedPage = selectedPage;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Controls.Count > 0)
                return;
            StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            strip.Items.AddRange(ItemLinks.CreateViews());
            Controls.Add(strip);
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class RibbonGallery
    {
        public bool AllowHoverImages { get; set; }
        public Size ImageSize { get; set; }
        public int RowCount { get; set; }
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(RibbonGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public RibbonGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    /// <summary>Shows a button for each of its gallery's items; a click raises GalleryItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;

        public void PerformGalleryItemClick(GalleryItem item)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(Gallery, item));
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link)
        {
            foreach (GalleryItem item in Gallery.Groups.SelectMany(g => g.Items))
                yield return new ToolStripButton(item.Caption, null, (s, e) => PerformGalleryItemClick(item));
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.XtraBars.Ribbon;

    public static class SkinHelper
    {
        /// <summary>Fills the gallery with one item for each registered skin.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            GalleryItemGroup group = new GalleryItemGroup { Caption = "Skins" };
            group.Items.AddRange(DevExpress.Skins.SkinManager.Skins.Select(name => new GalleryItem(name)));
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(group);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>A panel docked at one side of the form.</summary>
    public class DockPanel : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// None of these options takes effect in this stub: the panel has no caption or buttons and
        /// the user cannot drag, float or close it, unlike a DevExpress dock panel.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get { return (DockingStyle)Enum.Parse(typeof(DockingStyle), base.Dock == DockStyle.None ? "Float" : base.Dock.ToString()); }
            // Float here only undocks the panel inside its parent, whereas DevExpress moves a
            // floating panel into a window of its own.
            set { base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
