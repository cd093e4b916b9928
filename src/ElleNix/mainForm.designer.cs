namespace ElleNix
{
    partial class mainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.myImc16 = new DevExpress.Utils.ImageCollection();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.popSave = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemSaveToFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.popCopy = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.popDelete = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemDeleteToday = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.progStatus = new DevExpress.XtraBars.BarEditItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExplorer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.grpSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShell = new DevExpress.XtraBars.BarButtonItem();
            this.myImc32 = new DevExpress.Utils.ImageCollection();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.repProg = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.tabFavorites1 = new tabFavorites();
            this.tabCookies1 = new tabCookies();
            this.navBarGroup8 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem20 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem19 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem18 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup9 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem27 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem28 = new DevExpress.XtraNavBar.NavBarItem();
            this.sbCookies = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup10 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem23 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem24 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem29 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem30 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem21 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem22 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem25 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem26 = new DevExpress.XtraNavBar.NavBarItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucSideBar1 = new ucSideBar();
            this.tabCache1 = new tabCache();
            this.tabHistory1 = new tabHistory();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.pfLow = new ProgressForm();
            this.ucWebBrowser1 = new ucWebBrowser();
            this.splitRechts = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridHist1 = new gridHist();
            this.gridCook1 = new gridCook();
            this.gridCache1 = new gridCache();
            this.gridFavorites1 = new gridFavorites();
            this.ucTextBox1 = new ucTextBox();
            this.myImc24 = new DevExpress.Utils.ImageCollection();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImc16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImc32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbCookies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitRechts)).BeginInit();
            this.splitRechts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImc24)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationCaption = myApp.ApplicationNameAndVersion;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Images = this.myImc16;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.lblStatus,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.progStatus,
            this.barSubItem1,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.btnExplorer,
            this.menuItemDeleteAll,
            this.menuItemDeleteToday,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.barLargeButtonItem4,
            this.barLargeButtonItem5,
            this.barLargeButtonItem6,
            this.barLargeButtonItem7,
            this.barLargeButtonItem8,
            this.barLargeButtonItem9,
            this.grpSkins,
            this.barButtonItem1,
            this.barButtonItem4,
            this.barButtonItem6,
            this.barButtonItem11,
            this.barButtonItem24,
            this.menuItemSaveToFavorites,
            this.btnShell});
            this.ribbon.LargeImages = this.myImc32;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 57;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage4});
            this.ribbon.SelectedPage = this.ribbonPage2;
            this.ribbon.Size = new System.Drawing.Size(943, 149);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItem1);
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItem4);
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItem7);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this.ribbon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbon_ItemClick);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.barLargeButtonItem5);
            this.applicationMenu1.ItemLinks.Add(this.barLargeButtonItem6, true);
            this.applicationMenu1.ItemLinks.Add(this.barLargeButtonItem7, true);
            this.applicationMenu1.ItemLinks.Add(this.barLargeButtonItem8);
            this.applicationMenu1.ItemLinks.Add(this.barLargeButtonItem9, true);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "Refresh";
            this.barLargeButtonItem5.Id = 38;
            this.barLargeButtonItem5.LargeImageIndex = 0;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "Print";
            this.barLargeButtonItem6.Id = 39;
            this.barLargeButtonItem6.LargeImageIndex = 3;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "Help";
            this.barLargeButtonItem7.Id = 40;
            this.barLargeButtonItem7.LargeImageIndex = 11;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.Caption = "About";
            this.barLargeButtonItem8.Id = 41;
            this.barLargeButtonItem8.LargeImageIndex = 12;
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            // 
            // barLargeButtonItem9
            // 
            this.barLargeButtonItem9.Caption = "Exit";
            this.barLargeButtonItem9.Id = 42;
            this.barLargeButtonItem9.LargeImageIndex = 5;
            this.barLargeButtonItem9.Name = "barLargeButtonItem9";
            // 
            // myImc16
            // 
            this.myImc16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("myImc16.ImageStream")));
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ActAsDropDown = true;
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem2.Caption = "Save";
            this.barButtonItem2.DropDownControl = this.popSave;
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.ImageIndex = 2;
            this.barButtonItem2.LargeImageIndex = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the contents of the grid, either in text or in XML format.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem2.SuperTip = superToolTip1;
            // 
            // popSave
            // 
            this.popSave.ItemLinks.Add(this.barButtonItem13);
            this.popSave.ItemLinks.Add(this.barButtonItem14);
            this.popSave.ItemLinks.Add(this.menuItemSaveToFavorites, true);
            this.popSave.Name = "popSave";
            this.popSave.Ribbon = this.ribbon;
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Text";
            this.barButtonItem13.Id = 19;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "XML";
            this.barButtonItem14.Id = 20;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // menuItemSaveToFavorites
            // 
            this.menuItemSaveToFavorites.Caption = "Export to bookmarks file";
            this.menuItemSaveToFavorites.Id = 53;
            this.menuItemSaveToFavorites.Name = "menuItemSaveToFavorites";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Print";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.ImageIndex = 3;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control);
            this.barButtonItem3.LargeImageIndex = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            toolTipTitleItem2.Text = "Print (Ctrl-P)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItem3.SuperTip = superToolTip2;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "About";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.LargeImageIndex = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            toolTipTitleItem3.Text = "About";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Show the About this Program dialogue box.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem2);
            this.barButtonItem5.SuperTip = superToolTip3;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Help";
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.ImageIndex = 11;
            this.barButtonItem7.LargeImageIndex = 11;
            this.barButtonItem7.Name = "barButtonItem7";
            toolTipTitleItem4.Text = "Help";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Open the help file.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem3);
            this.barButtonItem7.SuperTip = superToolTip4;
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.ActAsDropDown = true;
            this.barButtonItem8.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem8.Caption = "Copy";
            this.barButtonItem8.DropDownControl = this.popCopy;
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.ImageIndex = 4;
            this.barButtonItem8.LargeImageIndex = 4;
            this.barButtonItem8.Name = "barButtonItem8";
            toolTipTitleItem5.Text = "Copy";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Copy the selected rows or the selected URLs to the clipboard.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem4);
            this.barButtonItem8.SuperTip = superToolTip5;
            // 
            // popCopy
            // 
            this.popCopy.ItemLinks.Add(this.barButtonItem17);
            this.popCopy.ItemLinks.Add(this.barButtonItem18);
            this.popCopy.Name = "popCopy";
            this.popCopy.Ribbon = this.ribbon;
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Copy rows";
            this.barButtonItem17.Id = 23;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Copy urls";
            this.barButtonItem18.Id = 24;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.ActAsDropDown = true;
            this.barButtonItem9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem9.Caption = "Delete";
            this.barButtonItem9.DropDownControl = this.popDelete;
            this.barButtonItem9.Id = 10;
            this.barButtonItem9.ImageIndex = 5;
            this.barButtonItem9.LargeImageIndex = 5;
            this.barButtonItem9.Name = "barButtonItem9";
            toolTipTitleItem6.Text = "Delete";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Delete selected rows.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem5);
            this.barButtonItem9.SuperTip = superToolTip6;
            // 
            // popDelete
            // 
            this.popDelete.ItemLinks.Add(this.barButtonItem22);
            this.popDelete.ItemLinks.Add(this.menuItemDeleteToday);
            this.popDelete.ItemLinks.Add(this.menuItemDeleteAll);
            this.popDelete.Name = "popDelete";
            this.popDelete.Ribbon = this.ribbon;
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Delete selection";
            this.barButtonItem22.Id = 30;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // menuItemDeleteToday
            // 
            this.menuItemDeleteToday.Caption = "Delete today";
            this.menuItemDeleteToday.Id = 29;
            this.menuItemDeleteToday.Name = "menuItemDeleteToday";
            // 
            // menuItemDeleteAll
            // 
            this.menuItemDeleteAll.Caption = "Delete all";
            this.menuItemDeleteAll.Id = 28;
            this.menuItemDeleteAll.Name = "menuItemDeleteAll";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Options";
            this.barButtonItem10.Id = 11;
            this.barButtonItem10.LargeImageIndex = 11;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // lblStatus
            // 
            this.lblStatus.Caption = "barStaticItem1";
            this.lblStatus.Id = 14;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 15;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 16;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // progStatus
            // 
            this.progStatus.Edit = null;
            this.progStatus.Id = 17;
            this.progStatus.Name = "progStatus";
            this.progStatus.Width = 150;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Excel";
            this.barSubItem1.Id = 18;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Html";
            this.barButtonItem15.Id = 21;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "PDF";
            this.barButtonItem16.Id = 22;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Register";
            this.barButtonItem19.Id = 26;
            this.barButtonItem19.ImageIndex = 10;
            this.barButtonItem19.LargeImageIndex = 10;
            this.barButtonItem19.Name = "barButtonItem19";
            toolTipTitleItem7.Text = "Register\r\n";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Enter the registration code you have purchased to unlock the program.\r\n\r\nIf you h" +
                "ave not yet purchased a registration code, you can do so at www.CalleVex.example.\r" +
                "\n";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem6);
            this.barButtonItem19.SuperTip = superToolTip7;
            // 
            // btnExplorer
            // 
            this.btnExplorer.Caption = "Explorer";
            this.btnExplorer.Id = 27;
            this.btnExplorer.ImageIndex = 1;
            this.btnExplorer.LargeImageIndex = 1;
            this.btnExplorer.Name = "btnExplorer";
            toolTipTitleItem8.Text = "Explorer";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Open Windows Explorer.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem7);
            this.btnExplorer.SuperTip = superToolTip8;
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Special folders";
            this.barButtonItem23.Id = 31;
            this.barButtonItem23.ImageIndex = 9;
            this.barButtonItem23.LargeImageIndex = 9;
            this.barButtonItem23.Name = "barButtonItem23";
            toolTipTitleItem9.Text = "Special folders";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Show the location of the various special folders.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem8);
            this.barButtonItem23.SuperTip = superToolTip9;
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Help";
            this.barLargeButtonItem1.Id = 34;
            this.barLargeButtonItem1.LargeImageIndex = 4;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "About";
            this.barLargeButtonItem2.Id = 35;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "Exit";
            this.barLargeButtonItem3.Id = 36;
            this.barLargeButtonItem3.LargeImageIndex = 3;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "Print";
            this.barLargeButtonItem4.Id = 37;
            this.barLargeButtonItem4.LargeImageIndex = 2;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // grpSkins
            // 
            this.grpSkins.Caption = "grpSkins";
            this.grpSkins.Gallery.AllowHoverImages = true;
            this.grpSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.grpSkins.Gallery.RowCount = 4;
            this.grpSkins.Id = 44;
            this.grpSkins.Name = "grpSkins";
            this.grpSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.grpSkins_GalleryItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Refresh";
            this.barButtonItem1.Id = 47;
            this.barButtonItem1.ImageIndex = 0;
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);
            this.barButtonItem1.LargeImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            toolTipTitleItem10.Text = "Refresh";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Refresh the items in the grid.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem9);
            this.barButtonItem1.SuperTip = superToolTip10;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Find";
            this.barButtonItem4.Id = 48;
            this.barButtonItem4.ImageIndex = 6;
            this.barButtonItem4.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control);
            this.barButtonItem4.LargeImageIndex = 6;
            this.barButtonItem4.Name = "barButtonItem4";
            toolTipTitleItem11.Text = "Find (Crtl-F)";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Searches all rows and columns for specified search term.\r\n\r\nFor more fine-tuned se" +
                "arch chose \"Advanced\" in the search group.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem10);
            this.barButtonItem4.SuperTip = superToolTip11;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Advanced";
            this.barButtonItem6.Id = 50;
            this.barButtonItem6.ImageIndex = 7;
            this.barButtonItem6.LargeImageIndex = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            toolTipTitleItem12.Text = "Advanced search";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Do a more fine-tuned search.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem11);
            this.barButtonItem6.SuperTip = superToolTip12;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Clear filter";
            this.barButtonItem11.Id = 51;
            this.barButtonItem11.ImageIndex = 8;
            this.barButtonItem11.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control);
            this.barButtonItem11.LargeImageIndex = 8;
            this.barButtonItem11.Name = "barButtonItem11";
            toolTipTitleItem13.Text = "Clear filter (Ctrl-L)";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Removes the filter and shows all items again.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem12);
            this.barButtonItem11.SuperTip = superToolTip13;
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Open";
            this.barButtonItem24.Id = 52;
            this.barButtonItem24.LargeImageIndex = 13;
            this.barButtonItem24.Name = "barButtonItem24";
            toolTipTitleItem14.Text = "Open";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Open a previously saved text file into the grid.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem13);
            this.barButtonItem24.SuperTip = superToolTip14;
            // 
            // btnShell
            // 
            this.btnShell.Caption = "Read using Shell";
            this.btnShell.Id = 54;
            this.btnShell.ImageIndex = 14;
            this.btnShell.LargeImageIndex = 14;
            this.btnShell.Name = "btnShell";
            toolTipTitleItem15.Text = "Read using Shell";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Refresh the grid using the Windows Shell to read your history. This may show more" +
                " items than using the refresh button, but it will also take a lot longer.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem14);
            this.btnShell.SuperTip = superToolTip15;
            // 
            // myImc32
            // 
            this.myImc32.ImageSize = new System.Drawing.Size(32, 32);
            this.myImc32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("myImc32.ImageStream")));
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem1, "R");
            this.ribbonPageGroup8.ItemLinks.Add(this.btnShell);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnExplorer, "E");
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem24);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem2, "SA");
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem3, "P");
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem8, "CO");
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem9, "D");
            this.ribbonPageGroup8.KeyTip = "M";
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Main";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem11, "CL");
            this.ribbonPageGroup3.KeyTip = "SE";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Search";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Skins";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.grpSkins, "G");
            this.ribbonPageGroup2.KeyTip = "S";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Skins";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Tools and help";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem23, "S");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem19, "R");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem7, "H");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem5, "A");
            this.ribbonPageGroup4.KeyTip = "T";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Tools and help";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.progStatus);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 398);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(943, 23);
            // 
            // repProg
            // 
            this.repProg.Name = "repProg";
            // 
            // tabFavorites1
            // 
            this.tabFavorites1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabFavorites1.Location = new System.Drawing.Point(22, 77);
            this.tabFavorites1.LookAndFeel.UseWindowsXPTheme = true;
            this.tabFavorites1.Name = "tabFavorites1";
            this.tabFavorites1.Size = new System.Drawing.Size(150, 50);
            this.tabFavorites1.TabIndex = 5;
            this.tabFavorites1.MenuClick += new tabFavorites.MenuEventHandler(this.tabFavorites1_MenuClick);
            // 
            // tabCookies1
            // 
            this.tabCookies1.Location = new System.Drawing.Point(68, 73);
            this.tabCookies1.Name = "tabCookies1";
            this.tabCookies1.Size = new System.Drawing.Size(150, 327);
            this.tabCookies1.TabIndex = 2;
            this.tabCookies1.MenuClick += new tabCookies.MenuEventHandler(this.tabCookies1_MenuClick);
            // 
            // navBarGroup8
            // 
            this.navBarGroup8.Caption = "Group";
            this.navBarGroup8.Expanded = true;
            this.navBarGroup8.Name = "navBarGroup8";
            // 
            // navBarItem20
            // 
            this.navBarItem20.Caption = "Group by expires";
            this.navBarItem20.Name = "navBarItem20";
            // 
            // navBarItem19
            // 
            this.navBarItem19.Caption = "Group by modified";
            this.navBarItem19.Name = "navBarItem19";
            // 
            // navBarItem16
            // 
            this.navBarItem16.Caption = "Expand";
            this.navBarItem16.Name = "navBarItem16";
            // 
            // navBarItem17
            // 
            this.navBarItem17.Caption = "Collapse";
            this.navBarItem17.Name = "navBarItem17";
            // 
            // navBarItem18
            // 
            this.navBarItem18.Caption = "Remove";
            this.navBarItem18.Name = "navBarItem18";
            // 
            // navBarGroup9
            // 
            this.navBarGroup9.Caption = "Filter";
            this.navBarGroup9.Expanded = true;
            this.navBarGroup9.Name = "navBarGroup9";
            // 
            // navBarItem27
            // 
            this.navBarItem27.Caption = "Filter";
            this.navBarItem27.Name = "navBarItem27";
            // 
            // navBarItem28
            // 
            this.navBarItem28.Caption = "Clear";
            this.navBarItem28.Name = "navBarItem28";
            // 
            // sbCookies
            // 
            this.sbCookies.ActiveGroup = this.navBarGroup5;
            this.sbCookies.ContentButtonHint = null;
            this.sbCookies.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup5,
            this.navBarGroup10});
            this.sbCookies.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem23,
            this.navBarItem24,
            this.navBarItem29,
            this.navBarItem30});
            this.sbCookies.Location = new System.Drawing.Point(2, 4);
            this.sbCookies.Name = "sbCookies";
            this.sbCookies.OptionsNavPane.ExpandedWidth = 165;
            this.sbCookies.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.sbCookies.Size = new System.Drawing.Size(165, 324);
            this.sbCookies.TabIndex = 6;
            this.sbCookies.Text = "C";
            this.sbCookies.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "Group";
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navBarGroup10
            // 
            this.navBarGroup10.Caption = "Filter";
            this.navBarGroup10.Name = "navBarGroup10";
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "Expand";
            this.navBarItem8.Name = "navBarItem8";
            // 
            // navBarItem9
            // 
            this.navBarItem9.Caption = "Collapse";
            this.navBarItem9.Name = "navBarItem9";
            // 
            // navBarItem10
            // 
            this.navBarItem10.Caption = "Remove";
            this.navBarItem10.Name = "navBarItem10";
            // 
            // navBarItem23
            // 
            this.navBarItem23.Caption = "Group by modified";
            this.navBarItem23.Name = "navBarItem23";
            // 
            // navBarItem24
            // 
            this.navBarItem24.Caption = "Group by expires";
            this.navBarItem24.Name = "navBarItem24";
            // 
            // navBarItem29
            // 
            this.navBarItem29.Caption = "Filter";
            this.navBarItem29.Name = "navBarItem29";
            // 
            // navBarItem30
            // 
            this.navBarItem30.Caption = "Clear";
            this.navBarItem30.Name = "navBarItem30";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Groups";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarItem21
            // 
            this.navBarItem21.Caption = "Group by modified";
            this.navBarItem21.Name = "navBarItem21";
            // 
            // navBarItem22
            // 
            this.navBarItem22.Caption = "Group by expires";
            this.navBarItem22.Name = "navBarItem22";
            // 
            // navBarItem11
            // 
            this.navBarItem11.Caption = "Expand";
            this.navBarItem11.Name = "navBarItem11";
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "Collapse";
            this.navBarItem12.Name = "navBarItem12";
            // 
            // navBarItem13
            // 
            this.navBarItem13.Caption = "Remove";
            this.navBarItem13.Name = "navBarItem13";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Filter";
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarItem25
            // 
            this.navBarItem25.Caption = "Filter";
            this.navBarItem25.Name = "navBarItem25";
            // 
            // navBarItem26
            // 
            this.navBarItem26.Caption = "Clear";
            this.navBarItem26.Name = "navBarItem26";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Clear filter";
            this.barButtonItem12.Id = 25;
            this.barButtonItem12.LargeImageIndex = 29;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barLargeButtonItem4, true);
            this.popupMenu1.ItemLinks.Add(this.barLargeButtonItem1, true);
            this.popupMenu1.ItemLinks.Add(this.barLargeButtonItem2);
            this.popupMenu1.ItemLinks.Add(this.barLargeButtonItem3, true);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Skins";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Skins";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("21acf7b3-b8fd-4d9f-b711-6ddce8386c45");
            this.dockPanel1.Location = new System.Drawing.Point(0, 149);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 249);
            this.dockPanel1.Text = "Navigation";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.ucSideBar1);
            this.dockPanel1_Container.Controls.Add(this.tabCache1);
            this.dockPanel1_Container.Controls.Add(this.tabFavorites1);
            this.dockPanel1_Container.Controls.Add(this.tabCookies1);
            this.dockPanel1_Container.Controls.Add(this.tabHistory1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 29);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 217);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ucSideBar1
            // 
            this.ucSideBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucSideBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSideBar1.Location = new System.Drawing.Point(0, 0);
            this.ucSideBar1.Name = "ucSideBar1";
            this.ucSideBar1.sbCache = null;
            this.ucSideBar1.sbCookies = null;
            this.ucSideBar1.sbFavorites = null;
            this.ucSideBar1.sbHist = null;
            this.ucSideBar1.Size = new System.Drawing.Size(194, 217);
            this.ucSideBar1.TabIndex = 1;
            this.ucSideBar1.MenuClick += new ucSideBar.MenuEventHandler(this.ucSideBar1_MenuClick);
            // 
            // tabCache1
            // 
            this.tabCache1.Location = new System.Drawing.Point(137, 91);
            this.tabCache1.Name = "tabCache1";
            this.tabCache1.Size = new System.Drawing.Size(54, 64);
            this.tabCache1.TabIndex = 10;
            this.tabCache1.MenuClick += new tabCache.MenuEventHandler(this.tabCache1_MenuClick);
            // 
            // tabHistory1
            // 
            this.tabHistory1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabHistory1.Location = new System.Drawing.Point(68, 89);
            this.tabHistory1.Name = "tabHistory1";
            this.tabHistory1.Size = new System.Drawing.Size(54, 38);
            this.tabHistory1.TabIndex = 9;
            this.tabHistory1.MenuClick += new tabHistory.MenuEventHandler(this.tabHistory1_MenuClick);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pfLow);
            this.mainPanel.Controls.Add(this.ucWebBrowser1);
            this.mainPanel.Controls.Add(this.splitRechts);
            this.mainPanel.Controls.Add(this.gridHist1);
            this.mainPanel.Controls.Add(this.gridCook1);
            this.mainPanel.Controls.Add(this.gridCache1);
            this.mainPanel.Controls.Add(this.gridFavorites1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(200, 149);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(743, 249);
            this.mainPanel.TabIndex = 18;
            // 
            // pfLow
            // 
            this.pfLow.Location = new System.Drawing.Point(114, 66);
            this.pfLow.Name = "pfLow";
            this.pfLow.Size = new System.Drawing.Size(359, 136);
            this.pfLow.TabIndex = 22;
            // 
            // ucWebBrowser1
            // 
            this.ucWebBrowser1.Location = new System.Drawing.Point(586, 67);
            this.ucWebBrowser1.Name = "ucWebBrowser1";
            this.ucWebBrowser1.Size = new System.Drawing.Size(96, 76);
            this.ucWebBrowser1.TabIndex = 5;
            // 
            // splitRechts
            // 
            this.splitRechts.Location = new System.Drawing.Point(613, 17);
            this.splitRechts.Name = "splitRechts";
            this.splitRechts.Panel1.Text = "Panel1";
            this.splitRechts.Panel2.Text = "Panel2";
            this.splitRechts.Size = new System.Drawing.Size(105, 79);
            this.splitRechts.SplitterPosition = 123;
            this.splitRechts.TabIndex = 4;
            this.splitRechts.Text = "splitContainerControl1";
            // 
            // gridHist1
            // 
            this.gridHist1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridHist1.Appearance.Options.UseFont = true;
            this.gridHist1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHist1.Location = new System.Drawing.Point(2, 2);
            this.gridHist1.Name = "gridHist1";
            this.gridHist1.Size = new System.Drawing.Size(739, 245);
            this.gridHist1.TabIndex = 3;
            // 
            // gridCook1
            // 
            this.gridCook1.Location = new System.Drawing.Point(-29, 17);
            this.gridCook1.Name = "gridCook1";
            this.gridCook1.Size = new System.Drawing.Size(538, 293);
            this.gridCook1.TabIndex = 2;
            // 
            // gridCache1
            // 
            this.gridCache1.Location = new System.Drawing.Point(0, 0);
            this.gridCache1.Name = "gridCache1";
            this.gridCache1.Size = new System.Drawing.Size(541, 395);
            this.gridCache1.TabIndex = 1;
            // 
            // gridFavorites1
            // 
            this.gridFavorites1.Location = new System.Drawing.Point(0, 0);
            this.gridFavorites1.Name = "gridFavorites1";
            this.gridFavorites1.Size = new System.Drawing.Size(473, 450);
            this.gridFavorites1.TabIndex = 0;
            // 
            // ucTextBox1
            // 
            this.ucTextBox1.Location = new System.Drawing.Point(559, 187);
            this.ucTextBox1.Name = "ucTextBox1";
            this.ucTextBox1.Size = new System.Drawing.Size(112, 92);
            this.ucTextBox1.TabIndex = 7;
            // 
            // myImc24
            // 
            this.myImc24.ImageSize = new System.Drawing.Size(24, 24);
            this.myImc24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("myImc24.ImageStream")));
            // 
            // mainForm
            // 
            this.ClientSize = new System.Drawing.Size(943, 421);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Y";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.OnLoaded);
            this.Resize += new System.EventHandler(this.mainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImc16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImc32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbCookies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitRechts)).EndInit();
            this.splitRechts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImc24)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repProg;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem20;
        private DevExpress.XtraNavBar.NavBarItem navBarItem19;
        private DevExpress.XtraNavBar.NavBarItem navBarItem16;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
        private DevExpress.XtraNavBar.NavBarItem navBarItem18;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem27;
        private DevExpress.XtraNavBar.NavBarItem navBarItem28;
        private DevExpress.XtraNavBar.NavBarControl sbCookies;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem23;
        private DevExpress.XtraNavBar.NavBarItem navBarItem24;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem29;
        private DevExpress.XtraNavBar.NavBarItem navBarItem30;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem21;
        private DevExpress.XtraNavBar.NavBarItem navBarItem22;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem25;
        private DevExpress.XtraNavBar.NavBarItem navBarItem26;
        private tabCookies tabCookies1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        public DevExpress.XtraBars.BarStaticItem lblStatus;
        public DevExpress.XtraBars.BarEditItem progStatus;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.PopupMenu popCopy;
        private DevExpress.XtraBars.PopupMenu popSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private tabFavorites tabFavorites1;
        private DevExpress.XtraBars.BarButtonItem btnExplorer;
        private DevExpress.XtraBars.PopupMenu popDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;

        public System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.RibbonGalleryBarItem grpSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ucSideBar ucSideBar1;
        public tabCache tabCache1;
        public tabHistory tabHistory1;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        public gridHist gridHist1;
        public gridCook gridCook1;
        public gridCache gridCache1;
        public gridFavorites gridFavorites1;
        public DevExpress.XtraEditors.SplitContainerControl splitRechts;
        public ucWebBrowser ucWebBrowser1;
        public ucTextBox ucTextBox1;
        private DevExpress.Utils.ImageCollection myImc16;
        private DevExpress.Utils.ImageCollection myImc32;
        private DevExpress.Utils.ImageCollection myImc24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        public DevExpress.XtraBars.BarButtonItem menuItemDeleteAll;
        public DevExpress.XtraBars.BarButtonItem menuItemDeleteToday;
        public DevExpress.XtraBars.BarButtonItem menuItemSaveToFavorites;
        public System.ComponentModel.BackgroundWorker bgWorker;
        public ProgressForm pfLow;
        public DevExpress.XtraBars.BarButtonItem btnShell;
    }
} 
