// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: appearances, tool tips, look and feel, skins and the shared
// enumerations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipStyle { Default, Windows7, WindowsXP }

    /// <summary>A set of options whose changes the owner applies at once.</summary>
    public class BaseOptions
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal event Action Changed;

        protected T Get<T>(T defaultValue, [CallerMemberName] string name = null) => values.TryGetValue(name, out object value) ? (T)value : defaultValue;

        protected void Set<T>(T value, [CallerMemberName] string name = null)
        {
            values[name] = value;
            Changed?.Invoke();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal ContentAlignment ToContentAlignment()
        {
            int column = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }

    /// <summary>Colours, font and text options of a painted element; a colour set here marks its
    /// Use flag, as the designer's appearances expect.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; } }

        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor;
            foreColor = source.foreColor;
            font = source.font;
            Options.UseBackColor = source.Options.UseBackColor;
            Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont;
            Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            TextOptions.Trimming = source.TextOptions.Trimming;
        }

        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (font != null) control.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (value == null) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : string.Format("{0:" + FormatString + "}", value);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Shows the ToolTip texts of the controls through one Windows Forms tool tip.</summary>
    public class ToolTipController : Component
    {
        /// <summary>
        /// Every controller shares this one Windows Forms tool tip, and SetToolTip ignores
        /// ToolTipStyle, so all styles look the same here; DevExpress draws tool tips in the chosen
        /// style.
        /// </summary>
        static readonly ToolTip shared = new ToolTip();

        public ToolTipStyle ToolTipStyle { get; set; }

        internal static void SetToolTip(Control control, string text) => shared.SetToolTip(control, text);
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }

        public ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>The tool tips are plain text here; the HTML flag has no visible effect.</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : ISupportInitialize
    {
        /// <summary>
        /// The stream is only stored, and no images are read from it, so this collection holds no
        /// images; the DevExpress class loads its images from this stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Skins
{
    /// <summary>A named colour scheme that the look and feel applies to forms.</summary>
    public class SkinContainer
    {
        internal SkinContainer(string name, Color back, Color fore)
        {
            SkinName = name;
            BackColor = back;
            ForeColor = fore;
        }

        public string SkinName { get; }
        internal Color BackColor { get; }
        internal Color ForeColor { get; }
    }

    public class SkinContainerCollection : IEnumerable
    {
        internal readonly List<SkinContainer> List = new List<SkinContainer>
        {
            new SkinContainer("Classic", SystemColors.Control, SystemColors.ControlText),
            new SkinContainer("Light", Color.WhiteSmoke, Color.Black),
            new SkinContainer("Blue", Color.FromArgb(214, 227, 242), Color.FromArgb(21, 66, 139)),
            new SkinContainer("Dark", Color.FromArgb(64, 64, 64), Color.WhiteSmoke),
        };

        /// <summary>
        /// Only the four skins above and the two that BonusSkins adds exist here, and any other
        /// name gives null; DevExpress provides many more skins under other names.
        /// </summary>
        public SkinContainer this[string name] => List.Find(s => s.SkinName == name);
        public int Count => List.Count;
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        /// <summary>Skins the forms' title bars in DevExpress; the stand-in's forms keep the system's.</summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    /// <summary>The extra skins, added to the skin manager's list once.</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
            var skins = SkinManager.Default.Skins;
            if (skins["Coffee"] == null)
                skins.List.Add(new SkinContainer("Coffee", Color.FromArgb(238, 226, 206), Color.FromArgb(74, 52, 32)));
            if (skins["Lilian"] == null)
                skins.List.Add(new SkinContainer("Lilian", Color.FromArgb(236, 236, 246), Color.FromArgb(48, 48, 96)));
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin a form is drawn with: Default's, until a skin of its own is set.</summary>
    public class UserLookAndFeel
    {
        readonly UserLookAndFeel parent;
        string skinName;

        public UserLookAndFeel() { skinName = "Classic"; }
        internal UserLookAndFeel(UserLookAndFeel parent) { this.parent = parent; }

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public string SkinName
        {
            get => skinName ?? parent.SkinName;
            set
            {
                skinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetSkinStyle(string name) => SkinName = name;

        internal Skins.SkinContainer ActiveSkin => Skins.SkinManager.Default.Skins[SkinName];
    }
}
