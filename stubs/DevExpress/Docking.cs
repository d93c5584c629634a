// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: dock panels (captioned panels docked on the form's edges,
// or folded into an auto-hide strip) and the alert windows.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Builds dock panels and alert windows from plain Windows Forms controls. A panel maps its
    /// docking side onto the control's Dock, and an auto-hide strip folds and unfolds its panels on
    /// button clicks. The manager only holds collections and settings.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// The manager does no docking, dragging, floating or layout saving of its own in this stub,
    /// unlike DevExpress. Panels take effect only through their own Dock and their place among the
    /// form's controls.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public ReadOnlyPanelCollection RootPanels { get; } = new ReadOnlyPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ReadOnlyPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) Add(panel);
        }
    }

    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers)
        {
            foreach (AutoHideContainer container in containers) Add(container);
        }
    }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>A panel with its Text as a caption, docked on the side its Dock names.</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockingStyle dock = DockingStyle.Left;

        public DockPanel()
        {
            Controls.Add(caption);
            base.Dock = System.Windows.Forms.DockStyle.Left;
            Size = new Size(200, 200);
        }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float gives DockStyle.None, which leaves the panel where it is inside its
                // parent, whereas DevExpress moves a floating panel into a window of its own.
                base.Dock = Parent is AutoHideContainer ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.None;
            }
        }

        public Guid ID { get; set; }
        /// <summary>
        /// These options are stored only: the caption bar here has no close or maximize buttons,
        /// which DevExpress shows by default.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool FloatVertical { get; set; }

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }

        /// <summary>AutoHide while the panel sits in an auto-hide strip, else whether it shows.</summary>
        public DockVisibility Visibility
        {
            get => Parent is AutoHideContainer ? DockVisibility.AutoHide : Visible ? DockVisibility.Visible : DockVisibility.Hidden;
            set
            {
                if (Parent is AutoHideContainer container) container.Expand(this, value == DockVisibility.Visible);
                else Visible = value != DockVisibility.Hidden;
            }
        }

        public new void Show()
        {
            if (Parent is AutoHideContainer container) container.Expand(this, true);
            else Visible = true;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != caption) caption.SendToBack();
        }
    }

    /// <summary>A panel's client area.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>A strip on a form's edge with a button for each folded panel; the button slides
    /// its panel out or folds it back.</summary>
    public class AutoHideContainer : Panel
    {
        const int StripSize = 24;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Width = StripSize, Height = StripSize, WrapContents = false };

        public AutoHideContainer()
        {
            Controls.Add(strip);
            Size = new Size(StripSize, StripSize);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is DockPanel panel)) return;
            panel.Dock = panel.Dock;
            var button = new Button { Text = panel.Text, Size = new Size(StripSize, 100), Margin = Padding.Empty };
            panel.TextChanged += (s, a) => button.Text = panel.Text;
            // A panel slides out only on a button click in this stub, whereas DevExpress slides an
            // auto-hide panel out when the mouse rests over its tab.
            button.Click += (s, a) => Expand(panel, !panel.Visible);
            strip.Controls.Add(button);
            strip.SendToBack();
            Expand(panel, false);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            bool vertical = Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom;
            strip.Dock = vertical ? System.Windows.Forms.DockStyle.Top : System.Windows.Forms.DockStyle.Left;
            strip.FlowDirection = vertical ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            base.OnLayout(e);
        }

        internal void Expand(DockPanel panel, bool expand)
        {
            foreach (DockPanel other in Controls.OfType<DockPanel>()) other.Visible = expand && other == panel;
            bool vertical = Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom;
            Size open = panel.OriginalSize.IsEmpty ? new Size(200, 200) : panel.OriginalSize;
            if (vertical) Height = StripSize + (expand ? open.Height : 0);
            else Width = StripSize + (expand ? open.Width : 0);
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A small window at the screen's lower right that shows an alert's caption and
    /// text and closes itself after a while.</summary>
    public class AlertForm : Form
    {
        internal AlertForm(AlertInfo info, AppearanceObject captionAppearance)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 110);
            Text = info.Caption;
            var caption = new Label { Text = info.Caption, Dock = DockStyle.Top, Height = 22, Font = new Font(Font, FontStyle.Bold), TextAlign = captionAppearance.TextOptions.ToContentAlignment() };
            var text = new Label { Text = info.Text, Dock = DockStyle.Fill };
            Controls.Add(text);
            Controls.Add(caption);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
        }

        public AlertInfo Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            foreach (Control control in Controls) control.BackColor = BackColor;
        }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm alertForm)
        {
            Info = info;
            AlertForm = alertForm;
        }

        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertFormLoadEventArgs : EventArgs
    {
        public AlertFormLoadEventArgs(AlertForm alertForm) { AlertForm = alertForm; }
        public AlertForm AlertForm { get; }
    }

    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        public bool AllowHtmlText { get; set; }
        /// <summary>
        /// Neither HTML text nor a pin button exists in this stub; both settings are only kept,
        /// unlike DevExpress, which shows a pin button by default.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public event AlertClickEventHandler AlertClick;
        public event AlertFormLoadEventHandler FormLoad;

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm(info, AppearanceCaption);
            FormLoad?.Invoke(this, new AlertFormLoadEventArgs(form));
            form.ApplyAppearance();
            EventHandler click = (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, form));
            form.Click += click;
            foreach (Control control in form.Controls) control.Click += click;
            var timer = new Timer { Interval = 7000 };
            timer.Tick += (s, e) => form.Close();
            form.FormClosed += (s, e) => timer.Dispose();
            timer.Start();
            form.Show(owner);
        }
    }
}
