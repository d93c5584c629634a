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

    /// <summary>Prints its Component on one page: a chart redrawn at page size, any other control
    /// as its picture scaled to the page.</summary>
    public class PrintableComponentLink : LinkBase
    {
        PrintDocument document;

        public PrintableComponentLink() { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }

        public Component Component { get; set; }
        public ImageCollection ImageCollection { get; } = new ImageCollection();

        public void CreateDocument()
        {
            document?.Dispose();
            document = new PrintDocument();
            document.DefaultPageSettings.Landscape = Landscape;
            document.DefaultPageSettings.Margins = Margins;
            foreach (PaperSize size in document.PrinterSettings.PaperSizes)
                if (size.Kind == PaperKind) document.DefaultPageSettings.PaperSize = size;
            document.PrintPage += PrintPage;
        }

        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            if (document == null) CreateDocument();
            using (var preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
                preview.ShowDialog();
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle page = e.MarginBounds;
            if (Component is ChartControl chart)
            {
                chart.Draw(e.Graphics, page);
            }
            else if (Component is Control control && control.Width > 0 && control.Height > 0)
            {
                using (var picture = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                    float scale = Math.Min((float)page.Width / picture.Width, (float)page.Height / picture.Height);
                    e.Graphics.DrawImage(picture, page.Left, page.Top, picture.Width * scale, picture.Height * scale);
                }
            }
            e.HasMorePages = false;
        }
    }
}
