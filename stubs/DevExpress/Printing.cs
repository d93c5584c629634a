// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the printing system and the printable link, whose
// ShowPreview opens a print preview of its component.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettings
    {
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }

        public void Assign(Margins margins, PaperKind paperKind, bool landscape)
        {
            Margins = margins;
            PaperKind = paperKind;
            Landscape = landscape;
        }
    }

    public class PrintingSystemBase : Component, ISupportInitialize
    {
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public LinkCollection Links { get; } = new LinkCollection();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    public class LinkCollection : Collection<object>
    {
        public void AddRange(object[] links)
        {
            foreach (object link in links) Add(link);
        }
    }

    public class LinkBase : Component
    {
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public Size CustomPaperSize { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
    }

    /// <summary>Makes a one-page document of its Component (a chart redrawn at page size, any other
    /// control as its picture scaled to the page) and shows it in a preview window that can print
    /// it when a printer is installed.</summary>
    public class PrintableComponentLink : LinkBase
    {
        Bitmap page;

        public PrintableComponentLink() { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }

        public Component Component { get; set; }
        public ImageCollection ImageCollection { get; } = new ImageCollection();

        public void CreateDocument()
        {
            page?.Dispose();
            Size paper = PaperSize();
            page = new Bitmap(paper.Width, paper.Height);
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                Draw(graphics, Rectangle.FromLTRB(Margins.Left, Margins.Top, paper.Width - Margins.Right, paper.Height - Margins.Bottom));
            }
        }

        /// <summary>Opens the preview window without waiting for it to close.</summary>
        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            // The lookAndFeel argument is ignored here, unlike DevExpress, which uses it to skin
            // the preview window.
            if (page == null) CreateDocument();
            new PreviewForm(page, Print).Show();
        }

        /// <summary>The page size in hundredths of an inch, turned for landscape.</summary>
        Size PaperSize()
        {
            Size size = !CustomPaperSize.IsEmpty ? CustomPaperSize
                : PaperKind == PaperKind.Letter ? new Size(850, 1100)
                : PaperKind == PaperKind.Legal ? new Size(850, 1400)
                : PaperKind == PaperKind.A3 ? new Size(1169, 1654)
                : PaperKind == PaperKind.A5 ? new Size(583, 827)
                : new Size(827, 1169);
            return Landscape ? new Size(size.Height, size.Width) : size;
        }

        void Draw(Graphics graphics, Rectangle bounds)
        {
            if (Component is ChartControl chart)
            {
                chart.Draw(graphics, bounds);
            }
            else if (Component is Control control && control.Width > 0 && control.Height > 0)
            {
                using (var picture = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                    float scale = Math.Min((float)bounds.Width / picture.Width, (float)bounds.Height / picture.Height);
                    graphics.DrawImage(picture, bounds.Left, bounds.Top, picture.Width * scale, picture.Height * scale);
                }
            }
        }

        void Print()
        {
            using (var document = new PrintDocument())
            {
                document.DefaultPageSettings.Landscape = Landscape;
                document.DefaultPageSettings.Margins = Margins;
                document.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
                document.Print();
            }
        }
    }

    public class PreviewForm : Form
    {
        internal PreviewForm(Image page, Action print)
        {
            Text = "Print Preview";
            ClientSize = new Size(800, 650);
            StartPosition = FormStartPosition.CenterScreen;
            var picture = new PictureBox { Dock = DockStyle.Fill, Image = page, SizeMode = PictureBoxSizeMode.Zoom, BackColor = SystemColors.AppWorkspace };
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Print", null, (s, e) => print()) { Enabled = new PrinterSettings().IsValid });
            tools.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()));
            Controls.Add(picture);
            Controls.Add(tools);
        }
    }
}
