/*
 * A modal dialog for picking a date range, a daily time window and a set of weekdays. On load it
 * fills the editors with defaults: the month up to today's midnight and a 00:00 to 23:59:59
 * window. OK copies the choices into static fields on myApp and closes, while Cancel closes
 * without writing anything. The static fromDatum and toDatum of this class only ever hold the
 * load-time defaults.
 */
namespace ElleNix
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraScheduler.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The buttons set DialogResult to OK or Cancel, so a caller using ShowDialog can tell whether
    /// myApp was written.
    /// </summary>
    public class frmDateTime : XtraForm
    {
        /// <summary>
        /// Written on load with the defaults shown; the OK handler stores the user's choices in
        /// myApp, not here.
        /// </summary>
        public static DateTime fromDatum;
        private IContainer components;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TimeEdit timeEditFrom;
        private TimeEdit timeEditTo;
        /// <summary>
        /// Set on load to today's midnight, the default end of the range, and not changed by OK.
        /// </summary>
        public static DateTime toDatum;
        /// <summary>
        /// Load selects no weekdays here, so the control's own initial selection is what OK stores
        /// if the user leaves it alone.
        /// </summary>
        private WeekDaysCheckEdit weekDaysCheckEdit1;
        private LayoutControl layoutControl1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup loGrTime;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem loTimeTo;
        private LayoutControlItem loTimeFrom;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem loDateFrom;
        private LayoutControlItem loDateTo;

        public frmDateTime()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // myApp keeps whatever values it held before the dialog opened.
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Time of day is packed as hour*100+minute, so 09:30 becomes 930 and 23:59 becomes
            // 2359; seconds are dropped.
            myApp.FromHour = (this.timeEditFrom.Time.Hour * 100) + this.timeEditFrom.Time.Minute;
            myApp.ToHour = (this.timeEditTo.Time.Hour * 100) + this.timeEditTo.Time.Minute;
            // The dates are stored as the editors hold them, so the load defaults carry a midnight
            // time of day.
            myApp.toDatum = this.dateTo.DateTime;
            myApp.fromDatum = this.dateFrom.DateTime;
            // The selected weekdays are passed on as their flag bits in one int.
            myApp.WeekDayInt = (int) this.weekDaysCheckEdit1.WeekDays;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless something else
            // sets it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmDateTime_Load(object sender, EventArgs e)
        {
            // Starts from today's midnight so the range ends at the start of today, not the
            // current time.
            fromDatum = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            toDatum = fromDatum;
            // From-date is one calendar month before the to-date; AddMonths clamps the day, so
            // March 31 gives February 28 or 29.
            fromDatum = fromDatum.AddMonths(-1);
            this.dateTo.DateTime = toDatum;
            this.dateFrom.DateTime = fromDatum;
            // Only the time part is read on OK, so the date in these values is arbitrary.
            this.timeEditFrom.Time = new DateTime(1965, 6, 12, 0, 0, 0);
            // 23:59:59 makes the default window cover the whole day; packed on OK it gives 2359.
            this.timeEditTo.Time = new DateTime(1965, 6, 12, 23, 59, 59);
        }

        /// <summary>
        /// Builds the outer layout with Weekday, Date and Time groups and a nested layout for
        /// Cancel and OK. The 2010 EditValues set on the time editors are overwritten when
        /// frmDateTime_Load runs on show.
        /// </summary>
        private void InitializeComponent()
        {
            this.timeEditTo = new TimeEdit();
            this.layoutControl1 = new LayoutControl();
            this.layoutControl2 = new LayoutControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.weekDaysCheckEdit1 = new WeekDaysCheckEdit();
            this.dateFrom = new DateEdit();
            this.dateTo = new DateEdit();
            this.timeEditFrom = new TimeEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.loGrTime = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.loTimeTo = new LayoutControlItem();
            this.loTimeFrom = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.loDateFrom = new LayoutControlItem();
            this.loDateTo = new LayoutControlItem();
            ((ISupportInitialize) this.timeEditTo.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize) this.Root).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup5).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            ((ISupportInitialize) this.weekDaysCheckEdit1).BeginInit();
            ((ISupportInitialize) this.dateFrom.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dateTo.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateTo.Properties).BeginInit();
            ((ISupportInitialize) this.timeEditFrom.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.loGrTime).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup4).BeginInit();
            ((ISupportInitialize) this.loTimeTo).BeginInit();
            ((ISupportInitialize) this.loTimeFrom).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup3).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize) this.loDateFrom).BeginInit();
            ((ISupportInitialize) this.loDateTo).BeginInit();
            base.SuspendLayout();
            this.timeEditTo.EditValue = new DateTime(2010, 12, 4, 0, 0, 0, 0);
            this.timeEditTo.Location = new Point(0x38, 270);
            this.timeEditTo.Name = "timeEditTo";
            this.timeEditTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timeEditTo.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTo.Size = new Size(0x133, 20);
            this.timeEditTo.StyleController = this.layoutControl1;
            this.timeEditTo.TabIndex = 7;
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Controls.Add(this.weekDaysCheckEdit1);
            this.layoutControl1.Controls.Add(this.dateFrom);
            this.layoutControl1.Controls.Add(this.dateTo);
            this.layoutControl1.Controls.Add(this.timeEditTo);
            this.layoutControl1.Controls.Add(this.timeEditFrom);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x241, 0x13a);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl2.Controls.Add(this.btnOK);
            this.layoutControl2.Controls.Add(this.btnCancel);
            this.layoutControl2.Location = new Point(0x17b, 12);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new Size(0xc2, 290);
            this.layoutControl2.TabIndex = 15;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(0x18, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x92, 0x16);
            this.btnOK.StyleController = this.layoutControl2;
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x18, 0x18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x92, 0x16);
            this.btnCancel.StyleController = this.layoutControl2;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup5 });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new Size(0xc2, 290);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.DefaultLayoutType = LayoutType.Horizontal;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2 });
            this.layoutControlGroup5.Location = new Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new Size(0xae, 270);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlItem1.Control = this.btnCancel;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(150, 0x1a);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 0x1a);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(150, 220);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.weekDaysCheckEdit1.Appearance.BackColor = Color.Transparent;
            this.weekDaysCheckEdit1.Appearance.Options.UseBackColor = true;
            this.weekDaysCheckEdit1.Location = new Point(0x18, 0x2c);
            this.weekDaysCheckEdit1.Name = "weekDaysCheckEdit1";
            this.weekDaysCheckEdit1.Size = new Size(0x153, 0x3e);
            this.weekDaysCheckEdit1.TabIndex = 12;
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new Point(0x38, 0x9a);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateFrom.Size = new Size(0x133, 20);
            this.dateFrom.StyleController = this.layoutControl1;
            this.dateFrom.TabIndex = 8;
            this.dateTo.EditValue = null;
            this.dateTo.Location = new Point(0x38, 0xb2);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTo.Size = new Size(0x133, 20);
            this.dateTo.StyleController = this.layoutControl1;
            this.dateTo.TabIndex = 9;
            this.timeEditFrom.EditValue = new DateTime(2010, 12, 4, 0, 0, 0, 0);
            this.timeEditFrom.Location = new Point(0x38, 0xf6);
            this.timeEditFrom.Name = "timeEditFrom";
            this.timeEditFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.timeEditFrom.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFrom.Size = new Size(0x133, 20);
            this.timeEditFrom.StyleController = this.layoutControl1;
            this.timeEditFrom.TabIndex = 6;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.loGrTime });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(0x241, 0x13a);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.loGrTime.CustomizationFormText = "Time";
            this.loGrTime.DefaultLayoutType = LayoutType.Horizontal;
            this.loGrTime.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlGroup4, this.layoutControlGroup3, this.layoutControlGroup2 });
            this.loGrTime.Location = new Point(0, 0);
            this.loGrTime.Name = "loGrTime";
            this.loGrTime.Size = new Size(0x241, 0x13a);
            this.loGrTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.loGrTime.Text = "Time";
            this.loGrTime.TextVisible = false;
            this.layoutControlItem4.Control = this.layoutControl2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0x16f, 0);
            this.layoutControlItem4.MinSize = new Size(0x40, 0x30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0xc6, 0x126);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlGroup4.CustomizationFormText = "Time";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.loTimeTo, this.loTimeFrom });
            this.layoutControlGroup4.Location = new Point(0, 0xca);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(0x16f, 0x5c);
            this.layoutControlGroup4.Text = "Time";
            this.loTimeTo.Control = this.timeEditTo;
            this.loTimeTo.CustomizationFormText = "To:";
            this.loTimeTo.Location = new Point(0, 0x18);
            this.loTimeTo.Name = "loTimeTo";
            this.loTimeTo.Size = new Size(0x157, 0x18);
            this.loTimeTo.Text = "To:";
            this.loTimeTo.TextSize = new Size(0x1c, 13);
            this.loTimeFrom.Control = this.timeEditFrom;
            this.loTimeFrom.CustomizationFormText = "From:";
            this.loTimeFrom.Location = new Point(0, 0);
            this.loTimeFrom.Name = "loTimeFrom";
            this.loTimeFrom.Size = new Size(0x157, 0x18);
            this.loTimeFrom.Text = "From:";
            this.loTimeFrom.TextSize = new Size(0x1c, 13);
            this.layoutControlGroup3.CustomizationFormText = "Weekday";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(0x16f, 110);
            this.layoutControlGroup3.Text = "Weekday";
            this.layoutControlItem3.Control = this.weekDaysCheckEdit1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x157, 0x42);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlGroup2.CustomizationFormText = "Date";
            this.layoutControlGroup2.DefaultLayoutType = LayoutType.Horizontal;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.loDateFrom, this.loDateTo });
            this.layoutControlGroup2.Location = new Point(0, 110);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(0x16f, 0x5c);
            this.layoutControlGroup2.Text = "Date";
            this.loDateFrom.Control = this.dateFrom;
            this.loDateFrom.CustomizationFormText = "From:";
            this.loDateFrom.Location = new Point(0, 0);
            this.loDateFrom.Name = "loDateFrom";
            this.loDateFrom.Size = new Size(0x157, 0x18);
            this.loDateFrom.Text = "From:";
            this.loDateFrom.TextSize = new Size(0x1c, 13);
            this.loDateTo.Control = this.dateTo;
            this.loDateTo.CustomizationFormText = "To:";
            this.loDateTo.Location = new Point(0, 0x18);
            this.loDateTo.Name = "loDateTo";
            this.loDateTo.Size = new Size(0x157, 0x18);
            this.loDateTo.Text = "To:";
            this.loDateTo.TextSize = new Size(0x1c, 13);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x241, 0x13a);
            base.Controls.Add(this.layoutControl1);
            base.Name = "frmDateTime";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select date and time";
            base.Load += new EventHandler(this.frmDateTime_Load);
            ((ISupportInitialize) this.timeEditTo.Properties).EndInit();
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize) this.Root).EndInit();
            ((ISupportInitialize) this.layoutControlGroup5).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            ((ISupportInitialize) this.weekDaysCheckEdit1).EndInit();
            ((ISupportInitialize) this.dateFrom.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dateTo.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dateTo.Properties).EndInit();
            ((ISupportInitialize) this.timeEditFrom.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.loGrTime).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlGroup4).EndInit();
            ((ISupportInitialize) this.loTimeTo).EndInit();
            ((ISupportInitialize) this.loTimeFrom).EndInit();
            ((ISupportInitialize) this.layoutControlGroup3).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            ((ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((ISupportInitialize) this.loDateFrom).EndInit();
            ((ISupportInitialize) this.loDateTo).EndInit();
            base.ResumeLayout(false);
        }
    }
}
