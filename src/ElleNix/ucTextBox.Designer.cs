namespace ElleNix
{
    partial class ucTextBox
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextBox));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem11 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem18 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem19 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem12 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem13 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem14 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem15 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem16 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem17 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.im24 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.im24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.barLargeButtonItem1,
            this.barLargeButtonItem4,
            this.barLargeButtonItem5,
            this.barLargeButtonItem6,
            this.barLargeButtonItem7,
            this.barLargeButtonItem8,
            this.barLargeButtonItem9,
            this.barLargeButtonItem10,
            this.barLargeButtonItem12,
            this.barLargeButtonItem13,
            this.barLargeButtonItem14,
            this.barLargeButtonItem15,
            this.barLargeButtonItem11,
            this.barLargeButtonItem16,
            this.barLargeButtonItem17,
            this.barLargeButtonItem18,
            this.barLargeButtonItem19,
            this.barLargeButtonItem20,
            this.barLargeButtonItem21,
            this.barLargeButtonItem22,
            this.barLargeButtonItem23});
            this.barManager1.LargeImages = this.im24;
            this.barManager1.MaxItemId = 26;
            this.barManager1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(508, 311);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem21, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem20)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // barLargeButtonItem11
            // 
            this.barLargeButtonItem11.Caption = "Save";
            this.barLargeButtonItem11.Id = 17;
            this.barLargeButtonItem11.ImageIndex = 0;
            this.barLargeButtonItem11.LargeImageIndex = 2;
            this.barLargeButtonItem11.Name = "barLargeButtonItem11";
            // 
            // barLargeButtonItem18
            // 
            this.barLargeButtonItem18.Caption = "Original";
            this.barLargeButtonItem18.Id = 20;
            this.barLargeButtonItem18.ImageIndex = 1;
            this.barLargeButtonItem18.LargeImageIndex = 1;
            this.barLargeButtonItem18.Name = "barLargeButtonItem18";
            // 
            // barLargeButtonItem19
            // 
            this.barLargeButtonItem19.Caption = "Translate";
            this.barLargeButtonItem19.Id = 21;
            this.barLargeButtonItem19.LargeImageIndex = 0;
            this.barLargeButtonItem19.Name = "barLargeButtonItem19";
            // 
            // barLargeButtonItem21
            // 
            this.barLargeButtonItem21.ActAsDropDown = true;
            this.barLargeButtonItem21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem21.Caption = "View";
            this.barLargeButtonItem21.DropDownControl = this.popupMenu1;
            this.barLargeButtonItem21.Id = 23;
            this.barLargeButtonItem21.LargeImageIndex = 3;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem23)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barLargeButtonItem22
            // 
            this.barLargeButtonItem22.Caption = "Horizontal";
            this.barLargeButtonItem22.Id = 24;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            // 
            // barLargeButtonItem23
            // 
            this.barLargeButtonItem23.Caption = "Vertical";
            this.barLargeButtonItem23.Id = 25;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            // 
            // barLargeButtonItem20
            // 
            this.barLargeButtonItem20.Caption = "Close";
            this.barLargeButtonItem20.Id = 22;
            this.barLargeButtonItem20.ImageIndex = 2;
            this.barLargeButtonItem20.LargeImageIndex = 4;
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Translate";
            this.barLargeButtonItem2.Id = 1;
            this.barLargeButtonItem2.LargeImageIndex = 1;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "Save";
            this.barLargeButtonItem3.Id = 2;
            this.barLargeButtonItem3.LargeImageIndex = 0;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Save";
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "Original";
            this.barLargeButtonItem4.Id = 4;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "Translated";
            this.barLargeButtonItem5.Id = 5;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "Save";
            this.barLargeButtonItem6.Id = 6;
            this.barLargeButtonItem6.LargeImageIndex = 0;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "Save";
            this.barLargeButtonItem7.Id = 7;
            this.barLargeButtonItem7.LargeImageIndex = 0;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.Caption = "Save";
            this.barLargeButtonItem8.Id = 8;
            this.barLargeButtonItem8.LargeImageIndex = 0;
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            // 
            // barLargeButtonItem9
            // 
            this.barLargeButtonItem9.Caption = "Original";
            this.barLargeButtonItem9.Id = 9;
            this.barLargeButtonItem9.Name = "barLargeButtonItem9";
            // 
            // barLargeButtonItem10
            // 
            this.barLargeButtonItem10.Caption = "Translate";
            this.barLargeButtonItem10.Id = 10;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            // 
            // barLargeButtonItem12
            // 
            this.barLargeButtonItem12.Caption = "Translate";
            this.barLargeButtonItem12.Id = 12;
            this.barLargeButtonItem12.Name = "barLargeButtonItem12";
            // 
            // barLargeButtonItem13
            // 
            this.barLargeButtonItem13.Caption = "Translate";
            this.barLargeButtonItem13.Id = 13;
            this.barLargeButtonItem13.Name = "barLargeButtonItem13";
            // 
            // barLargeButtonItem14
            // 
            this.barLargeButtonItem14.Caption = "Save";
            this.barLargeButtonItem14.Id = 14;
            this.barLargeButtonItem14.Name = "barLargeButtonItem14";
            // 
            // barLargeButtonItem15
            // 
            this.barLargeButtonItem15.Caption = "Translate";
            this.barLargeButtonItem15.Id = 15;
            this.barLargeButtonItem15.Name = "barLargeButtonItem15";
            // 
            // barLargeButtonItem16
            // 
            this.barLargeButtonItem16.Caption = "Translate";
            this.barLargeButtonItem16.Id = 18;
            this.barLargeButtonItem16.Name = "barLargeButtonItem16";
            // 
            // barLargeButtonItem17
            // 
            this.barLargeButtonItem17.Caption = "Translate";
            this.barLargeButtonItem17.Id = 19;
            this.barLargeButtonItem17.LargeImageIndex = 0;
            this.barLargeButtonItem17.Name = "barLargeButtonItem17";
            // 
            // im24
            // 
            this.im24.ImageSize = new System.Drawing.Size(24, 24);
            this.im24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("im24.ImageStream")));
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 52);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(581, 224);
            this.textBox1.TabIndex = 4;
            // 
            // ucTextBox
            // 
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucTextBox";
            this.Size = new System.Drawing.Size(581, 276);

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.im24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem9;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem14;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem15;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem12;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem13;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem11;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem17;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem18;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.Utils.ImageCollection im24;
    }
}
