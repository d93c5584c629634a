// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the bar manager, whose bars become tool strips, menus and a
// status strip docked on the form, and whose items' clicks raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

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

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        public int Count => Links.Count;
        public BarItemLink this[int index] => Links[index];
        public IEnumerator GetEnumerator() => Links.GetEnumerator();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The links a bar or sub-menu shows; each one added also becomes an item link.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            links.Links.Insert(index, new BarItemLink(item.Item, item.BeginGroup));
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }
    }

    /// <summary>Puts its bars on the form when initialised: the main menu as a menu strip, the
    /// status bar as a status strip and the others as tool strips, each in the dock control on
    /// its bar's side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        /// <summary>
        /// These customization switches are only stored in this stub and change nothing, whereas
        /// DevExpress uses them to allow or block the end user's run-time customization of the bars
        /// and their items.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Bars Bars { get; } = new Bars();
        public BarManagerItems Items { get; } = new BarManagerItems();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarAndDockingController Controller { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>
        /// BeginInit does nothing in this stub, and EndInit throws away and rebuilds every strip,
        /// so bars or links added after EndInit show only when EndInit runs again; the DevExpress
        /// bar manager draws its own bars and shows such changes without that call.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            foreach (ToolStrip old in strips) old.Dispose();
            strips.Clear();
            if (Form == null) return;
            foreach (Bar bar in Bars.Where(b => b.Visible))
            {
                bool menu = bar == MainMenu;
                ToolStrip strip = menu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Dock = ToDockStyle(bar == StatusBar ? BarDockStyle.Bottom : bar.DockStyle);
                foreach (BarItemLink link in bar.ItemLinks)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    ToolStripItem view = link.Item.CreateView(this, link, menu);
                    if (link.Item.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
                    strip.Items.Add(view);
                }
                Control host = DockControls.FirstOrDefault(d => d.Dock == strip.Dock) ?? Form;
                host.Controls.Add(strip);
                if (menu && Form is Form form) form.MainMenuStrip = (MenuStrip)strip;
                strips.Add(strip);
            }
        }

        static DockStyle ToDockStyle(BarDockStyle style) =>
            style == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
            : style == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
            : style == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
            : System.Windows.Forms.DockStyle.Top;
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }

        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarPropertiesBar
    {
        /// <summary>
        /// The glyph sizes are only stored in this stub and size nothing, unlike DevExpress, where
        /// they set the default size of item images on bars.
        /// </summary>
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    /// <summary>The strip of a form's edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
    }

    /// <summary>A command shown as tool-strip or menu items; a click on any of them raises
    /// ItemClick.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;

        public string Caption { get => caption; set { caption = value; Sync(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal IEnumerable<ToolStripItem> Views => views;

        /// <summary>Makes the tool-strip item (a menu item when it sits in a menu) for a link.</summary>
        internal ToolStripItem CreateView(BarManager manager, BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateView(manager, inMenu);
            view.Click += (s, e) => OnClick(manager, link);
            views.Add(view);
            Sync();
            return view;
        }

        /// <summary>Does what a click on the item does.</summary>
        public void PerformClick() => OnClick(null, null);

        void OnClick(BarManager manager, BarItemLink link) => ItemClick?.Invoke((object)manager ?? this, new ItemClickEventArgs(this, link));

        internal virtual ToolStripItem CreateView(BarManager manager, bool inMenu)
        {
            if (!inMenu) return new ToolStripButton();
            var item = new ToolStripMenuItem();
            Keys keys = ItemShortcut?.Key ?? Keys.None;
            // In this stub a shortcut only works when the item is placed in a menu and WinForms
            // accepts the key combination; on a tool-strip button it is ignored, whereas the
            // DevExpress bar manager handles an item's shortcut wherever the item's links sit.
            if (keys != Keys.None && ToolStripManager.IsValidShortcut(keys)) item.ShortcutKeys = keys;
            return item;
        }

        internal virtual void Sync()
        {
            foreach (ToolStripItem view in views)
            {
                view.Text = caption;
                view.Enabled = enabled;
                view.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }

        internal override ToolStripItem CreateView(BarManager manager, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.BeginGroup && view.DropDownItems.Count > 0) view.DropDownItems.Add(new ToolStripSeparator());
                view.DropDownItems.Add(link.Item.CreateView(manager, link, true));
            }
            return view;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public Size Size { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        internal override ToolStripItem CreateView(BarManager manager, bool inMenu) =>
            new ToolStripStatusLabel
            {
                Spring = AutoSize == BarStaticItemSize.Spring,
                AutoSize = AutoSize != BarStaticItemSize.None,
                Width = Width > 0 ? Width : 100,
                TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                    : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
            };
    }

    /// <summary>Shows its EditValue with its Edit repository item: a progress bar, a link or text.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue { get => editValue; set { editValue = value; Sync(); } }

        internal override ToolStripItem CreateView(BarManager manager, bool inMenu)
        {
            if (Edit is RepositoryItemProgressBar progress)
                return new ToolStripProgressBar { Minimum = progress.Minimum, Maximum = progress.Maximum, Width = EditWidth };
            var label = new ToolStripStatusLabel { IsLink = Edit is RepositoryItemHyperLinkEdit, AutoSize = false, Width = EditWidth };
            if (Edit is RepositoryItemHyperLinkEdit link) label.Click += (s, e) => link.RaiseOpenLink(this, editValue);
            return label;
        }

        internal override void Sync()
        {
            base.Sync();
            foreach (ToolStripItem view in Views)
            {
                if (view is ToolStripProgressBar bar)
                {
                    decimal number = editValue == null || editValue == DBNull.Value ? 0 : Convert.ToDecimal(editValue);
                    bar.Value = (int)Math.Max(bar.Minimum, Math.Min(bar.Maximum, number));
                }
                else view.Text = Convert.ToString(editValue);
            }
        }
    }
}
