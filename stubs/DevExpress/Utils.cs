// Stand-in for the DevExpress Windows Forms library (not the real one): Utils, LookAndFeel,
// Skins, UserSkins, Data and Data.Filtering, with only the members that ElleNix uses. Skins and
// look and feel keep the names they are given; the criteria classes' ToString is their text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The value as text, through FormatString where one is set.</summary>
        public string Format(object value)
        {
            if (value == null)
                return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
                return string.Format("{0:" + FormatString + "}", value);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageCollectionStreamer
    {
    }

    /// <summary>Keeps the images it is given; ElleNix's resources carry none.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// ImageStream is only stored and never loaded into Images. In DevExpress, setting it fills
        /// the collection with the streamed images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    /// <summary>A tooltip of several lines: its items' texts, one a line.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString() { return string.Join(Environment.NewLine, Items.Select(i => i.Text)); }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>The registered skin names, in order of registration.</summary>
        public static readonly List<string> Skins = new List<string> { "Blue", "Black" };

        public static bool FormSkinsEnabled { get; private set; }

        /// <summary>
        /// This only sets the flag. In DevExpress it makes skinned forms paint their own title bars
        /// and borders.
        /// </summary>
        public static void EnableFormSkins() { FormSkinsEnabled = true; }

        internal static void Register(params string[] names)
        {
            foreach (string name in names)
                if (!Skins.Contains(name))
                    Skins.Add(name);
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        public static void Register() { DevExpress.Skins.SkinManager.Register("Office Blue", "Office Black", "Office Silver"); }
    }

    public static class BonusSkins
    {
        public static void Register() { DevExpress.Skins.SkinManager.Register("Green", "Pink", "Dark"); }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public string SkinName { get; set; } = "Blue";
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>
        /// This only stores the name. DevExpress also repaints the controls that use this look and
        /// feel in the new skin.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    /// <summary>The application's default look and feel: UserLookAndFeel.Default.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Helpers
{
    internal static class Placeholder { }
}

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }

    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public abstract class CriteriaOperator
    {
        internal static string Value(object value)
        {
            if (value is DateTime)
                return "#" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (value is string)
                return "'" + ((string)value).Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        static readonly string[] Signs = { "=", "<>", ">", "<", "<=", ">=", "Like" };
        readonly string property;
        readonly object value;
        readonly BinaryOperatorType type;

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            property = propertyName;
            this.value = value;
            this.type = type;
        }

        public override string ToString() { return "[" + property + "] " + Signs[(int)type] + " " + Value(value); }
    }

    public class GroupOperator : CriteriaOperator
    {
        readonly GroupOperatorType type;
        readonly CriteriaOperator[] operands;

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.type = type;
            this.operands = operands;
        }

        public override string ToString() { return "(" + string.Join(" " + type + " ", operands.Select(o => o.ToString())) + ")"; }
    }
}
