// Stand-in for the DevExpress Windows Forms library (not the real one): XtraEditors, their
// repository items, XtraLayout and XtraScheduler.UI's WeekDaysCheckEdit, as plain Windows Forms
// controls with only the members that ElleNix uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Every form returns the shared UserLookAndFeel.Default here, so a setting made through
        /// one form changes it for all of them; in DevExpress each XtraForm has its own
        /// LookAndFeel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
    }

    /// <summary>Horizontal true puts Panel1 left of Panel2, false puts it above.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int splitterPosition = 100;

        public SplitContainerControl() { Horizontal = true; }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>Kept as given, and applied as far as the current size allows.</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            int room = (Horizontal ? Width : Height) - Panel2MinSize - SplitterWidth;
            if (room > Panel1MinSize)
                SplitterDistance = Math.Max(Panel1MinSize, Math.Min(splitterPosition, room));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        /// <summary>
        /// The repository settings, such as AllowNullInput, NullDate and Buttons, are kept but
        /// never applied to this picker, unlike DevExpress, which applies them to the editor.
        /// </summary>
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object StyleController { get; set; }
        /// <summary>
        /// A value that is not a DateTime, null included, is ignored and the shown date stays,
        /// whereas the DevExpress DateEdit accepts null and shows an empty editor.
        /// </summary>
        public object EditValue { get { return Value; } set { if (value is DateTime) Value = (DateTime)value; } }
        public DateTime DateTime { get { return Value.Date; } set { Value = value; } }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
        }

        public RepositoryItemTimeEdit Properties { get; } = new RepositoryItemTimeEdit();
        public object StyleController { get; set; }
        /// <summary>
        /// As in DateEdit, null and any other value that is not a DateTime are ignored in this
        /// stub.
        /// </summary>
        public object EditValue { get { return Value; } set { if (value is DateTime) Value = (DateTime)value; } }

        /// <summary>Only the time of day counts; the date is kept inside DateTimePicker's range.</summary>
        public DateTime Time
        {
            get { return Value; }
            set { Value = DateTime.Today.Add(value.TimeOfDay); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public object NullDate { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class Placeholder { }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType { Vertical, Horizontal }

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left, Right, Top, Bottom;
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    /// <summary>Hosts its controls where the designer put them; the layout items only keep their settings.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string CustomizationFormText { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutType DefaultLayoutType { get; set; }
    }
}

namespace DevExpress.XtraScheduler
{
    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        WeekendDays = Sunday | Saturday,
        EveryDay = WorkDays | WeekendDays
    }
}

namespace DevExpress.XtraScheduler.UI
{
    using DevExpress.XtraScheduler;

    /// <summary>One check box a day, Sunday first; WeekDays holds the checked days as flags.</summary>
    public class WeekDaysCheckEdit : FlowLayoutPanel, ISupportInitialize
    {
        readonly CheckBox[] boxes = new CheckBox[7];

        public WeekDaysCheckEdit()
        {
            for (int i = 0; i < 7; i++)
            {
                boxes[i] = new CheckBox { Text = ((DayOfWeek)i).ToString(), AutoSize = true, Checked = true };
                Controls.Add(boxes[i]);
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public WeekDays WeekDays
        {
            get
            {
                int days = 0;
                for (int i = 0; i < 7; i++)
                    if (boxes[i].Checked)
                        days |= 1 << i;
                return (WeekDays)days;
            }
            set
            {
                for (int i = 0; i < 7; i++)
                    boxes[i].Checked = ((int)value & (1 << i)) != 0;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
