/*
 * Builds a bar chart of amounts from CikartTutarlariTablosu for the column named by MusteriAdi,
 * between the dates in two date editors that the caller passes in. The chart is rebuilt when
 * IsActive is set to true with a customer set, and whenever the period combo's index changes. Both
 * paths run BuildChart. BuildChart reads the selected id from the MDI parent and picks a SQL shape
 * by the combo index. It then draws the rows through ShowSeriesPerAmount or ShowSingleSeries.
 * Afterwards it restores the parent's selection, reports query errors and adds a title. Print
 * preview works from the chart's current series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;


using CommonUtilities.ZamanFonksiyonlari;

namespace App.Reports
{
public class SalesChartForm : BaseForm
    {
        /// <summary>
        /// Placeholders are {0} for the first date and {1} for the last date, each as
        /// month/day/year text. {2} is the column name, written inside [ ]. It returns one row per
        /// table row, so a day can appear more than once. It has no ORDER BY, so each caller adds
        /// its own ordering, either at the end or on an outer query.
        /// </summary>
        private const string GunlukTutarSql =
            "SELECT Yil, Ay, Gun, [{2}] AS Tutar FROM CikartTutarlariTablosu WHERE Tarih >= '{0}' AND Tarih <= '{1}'";

        /// <summary>
        /// Unlike GunlukTutarSql, this sums the column per Yil, Ay, Gun, so the result has one row
        /// per day.
        /// </summary>
        private const string GunlukNetTutarSql =
            "SELECT Yil, Ay, Gun, SUM([{2}]) AS Tutar FROM CikartTutarlariTablosu WHERE Tarih >= '{0}' AND Tarih <= '{1}' GROUP BY Yil, Ay, Gun";

        private IContainer components;
        private PanelControl UstPanel;
        private ChartControl AnaChart;
        private LabelControl RaporPeriyoduLbl;
        private ComboBoxEdit RaporPeriyoduCmb;
        private SimpleButton YazdirBtn;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;

        /// <summary>
        /// Only the setter is public. The caller hands over its own date editors, and this form
        /// reads just their EditValue on each build.
        /// </summary>
        public DateEdit DteIlkTarih { private get; set; }

        public DateEdit DteSonTarih { private get; set; }

        /// <summary>
        /// Used as a column name inside the SQL, not as a filter value. When it is null or empty,
        /// the IsActive setter skips building.
        /// </summary>
        public string MusteriAdi { get; set; }

        public object DataSource { get; set; }

        /// <summary>
        /// Backing field for IsActive. The setter also clears the chart, so it is not a plain
        /// store.
        /// </summary>
        private bool isActive;

        /// <summary>
        /// The main window sets it when it shows the chart; true builds the chart again for the
        /// customer and dates set. Without a customer (the root node) the chart stays empty.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                // Clearing runs before the check, so setting the property to true again always
                // starts from an empty chart.
                AnaChart.Series.Clear();
                AnaChart.Titles.Clear();
                if (value && !string.IsNullOrEmpty(MusteriAdi))
                    OnReportActivated();
            }
        }
        public SalesChartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent adds two design-time series ("Series 1", "Series 2"). Clearing them
        /// here keeps them off the chart before the first build. Zoom makes printing scale the
        /// chart to the page.
        /// </summary>
        private void SalesChartForm_Load(object sender, EventArgs e)
        {
            AnaChart.Series.Clear();
            AnaChart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
        }

        /// <summary>
        /// The chart is built before the base handler runs, so it is already filled in by then.
        /// </summary>
        protected override void OnReportActivated()
        {
            BuildChart();
            base.OnReportActivated();
        }

        /// <summary>
        /// Doubles each ] so the name stays a single bracketed identifier. For example, A]B becomes
        /// A]]B, which is written as [A]]B]. A null name gives null.
        /// </summary>
        private static string KolonAdi(string ad)
        {
            return ad == null ? null : ad.Replace("]", "]]");
        }

        private void BuildChart()
        {
            // Passed to ObjectMapper.ToDateTime together with the first date's EditValue. For the
            // last date, today's date is passed instead.
            DateTime varsayilanTarih = new DateTime(1900, 1, 1);
            // This is null when there is no MDI parent or the parent is not a BaseForm. In that
            // case cariId stays Guid.Empty, and no selection is read or restored.
            BaseForm anaForm = MdiParent as BaseForm;
            Guid cariId = Guid.Empty;
            if (anaForm != null)
            {
                // Seçilen cari ID'sini alıyoruz.
                cariId = anaForm.GetSelectedId(CickartmaRaporuSabitleri.ID);
            }

            // Closes the combo dropdown before the chart is cleared and refilled.
            RaporPeriyoduCmb.ClosePopup();

            AnaChart.Series.Clear();
            AnaChart.Titles.Clear();

            // The cast ties the combo item order to the ChartPeriod values, so reordering or
            // inserting items changes which query runs. An index with no matching case reaches the
            // default branch and throws.
            ChartPeriod secilenPeriyot = (ChartPeriod)RaporPeriyoduCmb.SelectedIndex;
            // Each branch sets Sql and calls GetDataTable on this one object. The error state is
            // checked only after the switch.
            SqlSorgusu sorgu = new SqlSorgusu();
            DataTable liste = null;
            string sql = null;

            switch (secilenPeriyot)
            {
                case ChartPeriod.DailyAmounts:
                    {
                        DateTime ilkTarih = ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih);
                        DateTime sonTarih = ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date);
                        sorgu.Sql = string.Format(GunlukTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                                  sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        // ORDER BY is added after the Format call, at the end of the finished
                        // query.
                        sorgu.Sql = sorgu.Sql + " ORDER BY Yil, Ay, Gun";
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSeriesPerAmount(liste);
                            }
                        }
                    }
                    break;
                // The dates go through ZamanHelper.AyBasi and AySonu before formatting.
                // GunlukTutarSql becomes derived table T, and the outer query sums it per Yil, Ay.
                case ChartPeriod.MonthlyAmounts:
                    {
                        DateTime ilkTarih = ZamanHelper.AyBasi(ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih));
                        DateTime sonTarih = ZamanHelper.AySonu(ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date));
                        sql = string.Format(GunlukTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                            sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        sorgu.Sql = string.Format("SELECT Yil, Ay, SUM(Tutar) AS Tutar FROM ({0}) AS T GROUP BY Yil, Ay ORDER BY Yil, Ay", sql);
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSeriesPerAmount(liste);
                            }
                        }
                    }
                    break;
                // This wraps the raw rows and sums them per day. For example, rows of 10 and 15 on
                // the same day become one row of 25.
                case ChartPeriod.DailyTotals:
                    {
                        DateTime ilkTarih = ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih);
                        DateTime sonTarih = ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date);
                        sorgu.Sql = string.Format("SELECT Yil, Ay, Gun, SUM(Tutar) AS Tutar FROM ({0}) AS T GROUP BY Yil, Ay, Gun",
                                                  string.Format(GunlukTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                                                sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi)));
                        sorgu.Sql = sorgu.Sql + " ORDER BY Yil, Ay, Gun";
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSeriesPerAmount(liste);
                            }
                        }
                    }
                    break;
                // Two levels of grouping: T1 sums per Yil, Ay, then T2 sums those per Yil. For
                // example, January 10 and 20 plus February 5 give T1 rows of 30 and 5, and T2
                // gives 35 for the year.
                case ChartPeriod.YearlyTotals:
                    {
                        DateTime ilkTarih = ZamanHelper.AyBasi(ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih));
                        DateTime sonTarih = ZamanHelper.AySonu(ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date));
                        sql = string.Format(GunlukTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                            sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        sorgu.Sql = string.Format("SELECT Yil, SUM(Tutar) AS Tutar FROM ({0}) AS T2 GROUP BY Yil",
                                                  string.Format("SELECT Yil, Ay, SUM(Tutar) AS Tutar FROM ({0}) AS T1 GROUP BY Yil, Ay", sql));
                        sorgu.Sql = sorgu.Sql + " ORDER BY Yil";
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSeriesPerAmount(liste);
                            }
                        }
                    }
                    break;
                case ChartPeriod.DailyNet:
                    {
                        DateTime ilkTarih = ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih);
                        DateTime sonTarih = ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date);
                        sorgu.Sql = string.Format(GunlukNetTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                                  sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        sorgu.Sql = sorgu.Sql + " ORDER BY Yil, Ay, Gun";
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSeriesPerAmount(liste);
                            }
                        }
                    }
                    break;
                // This is like MonthlyAmounts, but the inner query is GunlukNetTutarSql, which
                // already sums per day.
                case ChartPeriod.MonthlyNet:
                    {
                        DateTime ilkTarih = ZamanHelper.AyBasi(ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih));
                        DateTime sonTarih = ZamanHelper.AySonu(ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date));
                        sql = string.Format(GunlukNetTutarSql, ilkTarih.ToString("MM/dd/yyyy"),
                                            sonTarih.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        sorgu.Sql = string.Format("SELECT Yil, Ay, SUM(Tutar) AS Tutar FROM ({0}) AS T GROUP BY Yil, Ay ORDER BY Yil, Ay", sql);
                        liste = sorgu.GetDataTable();
                        if (liste != null && liste.Rows.Count > 0)
                        {
                            ShowSeriesPerAmount(liste);
                        }
                    }
                    break;
                // This queries the table directly and groups by Yil. The dates do not go through
                // AyBasi/AySonu here. Only .Date is taken.
                case ChartPeriod.YearlyNet:
                    {
                        DateTime ilkTarih = ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih);
                        DateTime ilkGun = ilkTarih.Date;
                        DateTime sonTarih = ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date);
                        DateTime sonGun = sonTarih.Date;
                        // Only two columns are selected, because ShowSingleSeries reads the
                        // argument from column 0 and the value from column 1.
                        sorgu.Sql = string.Format("SELECT Yil, SUM([{2}]) AS Tutar FROM CikartTutarlariTablosu WHERE Tarih >= '{0}' AND Tarih <= '{1}' GROUP BY Yil ORDER BY Yil",
                                                  ilkGun.ToString("MM/dd/yyyy"), sonGun.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSingleSeries(liste);
                            }
                        }
                    }
                    break;
                // Grouping is by Ay alone, so the same month in different years is merged. For
                // example, March amounts of 10 in one year and 5 in another give one bar of 15.
                case ChartPeriod.NetByMonth:
                    {
                        DateTime ilkTarih = ObjectMapper.ToDateTime(DteIlkTarih.EditValue, varsayilanTarih);
                        DateTime ilkGun = ilkTarih.Date;
                        DateTime sonTarih = ObjectMapper.ToDateTime(DteSonTarih.EditValue, DateTime.Now.Date);
                        DateTime sonGun = sonTarih.Date;
                        sorgu.Sql = string.Format("SELECT Ay, SUM([{2}]) AS Tutar FROM CikartTutarlariTablosu WHERE Tarih >= '{0}' AND Tarih <= '{1}' GROUP BY Ay ORDER BY Ay",
                                                  ilkGun.ToString("MM/dd/yyyy"), sonGun.ToString("MM/dd/yyyy"), KolonAdi(MusteriAdi));
                        liste = sorgu.GetDataTable();
                        if (liste != null)
                        {
                            if (liste.Rows.Count > 0)
                            {
                                ShowSingleSeries(liste);
                            }
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The id was read before the query ran, and it is handed back here. This runs even
            // when the query failed, and before the error dialog.
            if (anaForm != null)
            {
                anaForm.RestoreSelection(cariId, 0);
            }

            // The error is logged through ErrorHandler with a null user id and an empty string
            // array. Then ErrorDetail is shown in a dialog. The chart stays as it was left in the
            // switch.
            if (sorgu.HasError)
            {
                string hata = sorgu.Error;
                long? kullaniciId = null;
                ErrorHandler.Error(hata, kullaniciId, new string[0]);
                DialogService.ShowError(string.Format("Rapor oluşturulamadı.{0}{1}", Environment.NewLine, sorgu.ErrorDetail), "");
            }

            // A title is added only when some series was drawn. Its text is the combo's current
            // item text.
            if (AnaChart.Series.Count > 0)
            {
                ChartTitle baslik = new ChartTitle();
                baslik.Text = RaporPeriyoduCmb.Text;
                AnaChart.Titles.Add(baslik);
            }
        }

        /// <summary>
        /// Makes one bar series for each distinct text value of the Tutar column. The values are
        /// ordered as strings. For example, values 20, 100, 20 become the distinct values "20" and
        /// "100", which sort as "100" then "20", giving two series.
        /// </summary>
        private void ShowSeriesPerAmount(DataTable tablo)
        {
            // Values are compared as ToString text, so 20 and 20.0 would count as different values
            // if their text differs.
            foreach (string tutar in tablo.Rows.Cast<DataRow>().Select(dataRow => dataRow[TablolarStruct.Tutar].ToString()).Distinct()
                    .OrderBy(s => s).ToList())
            {
                // Seriyi seçilen tutarın satırlarına bağlıyoruz.
                Series aSeries = new Series(tutar, ViewType.Bar);
                AnaChart.Series.Add(aSeries);
                // The filter compares Tutar against a quoted literal of the same text the series
                // was named from. ToTable copies the filtered rows, so each series keeps its own
                // rows after the filter changes on the next pass. The last filter stays set on
                // tablo.DefaultView when the loop ends.
                tablo.DefaultView.RowFilter = string.Format(TablolarStruct.Tutar + " = '{0}'", tutar);
                aSeries.DataSource = tablo.DefaultView.ToTable();
                aSeries.ArgumentScaleType = ScaleType.Qualitative;
                aSeries.ArgumentDataMember = TutarTextleri.Tarih;
                aSeries.ValueScaleType = ScaleType.Numerical;
                aSeries.ValueDataMembers.AddRange(new[] { TutarTextleri.Tutar });
                aSeries.LabelsVisibility = DefaultBoolean.True;
            }
            // AnaChart.Diagram is set to an XYDiagram in InitializeComponent. Angle 0 here
            // overrides the -90 label angle from the designer.
            XYDiagram diagram = (XYDiagram)AnaChart.Diagram;
            diagram.AxisX.Title.Text = TutarTextleri.Tarih;
            diagram.AxisX.Label.Angle = 0;
            diagram.AxisX.Label.EnableAntialiasing = DefaultBoolean.True;
            diagram.AxisX.Title.Visibility = DefaultBoolean.True;
            diagram.AxisY.Title.Text = TutarTextleri.Tutar;
            diagram.AxisY.Title.Visibility = DefaultBoolean.True;
        }

        private void ShowSingleSeries(DataTable tablo)
        {
            Series aSeries = new Series(TutarTextleri.AylikNetTutar, ViewType.Bar);
            foreach (DataRow row in tablo.Rows)
            {
                string arguman = row[0].ToString();
                aSeries.Points.Add(new SeriesPoint(arguman, ObjectMapper.ToDouble(row[1])));
            }

            AnaChart.Series.Add(aSeries);
            // N2 shows each point's value with two decimal places.
            aSeries.Label.TextPattern = "{V:N2}";
        }

        /// <summary>
        /// This rebuilds right away with the current dates. Unlike the IsActive setter, it does not
        /// check IsActive or MusteriAdi.
        /// </summary>
        private void RaporPeriyoduCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            BuildChart();
        }

        private void YazdirBtn_Click(object sender, EventArgs e)
        {
            ShowPrintPreview();
        }

        /// <summary>
        /// Does nothing when the chart has no series. CreateDocument runs before ShowPreview so the
        /// preview shows the chart as it is now.
        /// </summary>
        public void ShowPrintPreview()
        {
            if (AnaChart.Series.Count >= 1)
            {
                printableComponentLink1.CreateDocument();
                printableComponentLink1.ShowPreview(LookAndFeel);
            }
        }

        /// <summary>
        /// printingSystem1 and printableComponentLink1 were created with components as their
        /// container, so disposing components releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 45-pixel top panel holds the period label, the combo and the print
        /// button, and the chart fills the rest. The combo's items are in the order that BuildChart
        /// casts to ChartPeriod. The print link prints AnaChart on landscape A4 with 50-unit
        /// margins.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            Series series2 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new SideBySideBarSeriesLabel();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesChartForm));
            UstPanel = new PanelControl();
            YazdirBtn = new SimpleButton();
            RaporPeriyoduCmb = new ComboBoxEdit();
            RaporPeriyoduLbl = new LabelControl();
            AnaChart = new ChartControl();
            printingSystem1 = new PrintingSystem(components);
            printableComponentLink1 = new PrintableComponentLink(components);
            ((ISupportInitialize)(UstPanel)).BeginInit();
            UstPanel.SuspendLayout();
            ((ISupportInitialize)(RaporPeriyoduCmb.Properties)).BeginInit();
            ((ISupportInitialize)(AnaChart)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(series2)).BeginInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((ISupportInitialize)(printingSystem1)).BeginInit();
            ((ISupportInitialize)(printableComponentLink1.ImageCollection)).BeginInit();
            SuspendLayout();
            //
            // UstPanel
            //
            UstPanel.Controls.Add(YazdirBtn);
            UstPanel.Controls.Add(RaporPeriyoduCmb);
            UstPanel.Controls.Add(RaporPeriyoduLbl);
            UstPanel.Dock = DockStyle.Top;
            UstPanel.Location = new Point(0, 0);
            UstPanel.Name = "UstPanel";
            UstPanel.Size = new Size(784, 45);
            UstPanel.TabIndex = 0;
            //
            // YazdirBtn
            //
            YazdirBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            YazdirBtn.Location = new Point(682, 11);
            YazdirBtn.Name = "YazdirBtn";
            YazdirBtn.Size = new Size(90, 23);
            YazdirBtn.TabIndex = 2;
            YazdirBtn.Text = "Yazdır";
            YazdirBtn.AllowFocus = false;
            YazdirBtn.Click += new EventHandler(YazdirBtn_Click);
            //
            // RaporPeriyoduCmb
            //
            RaporPeriyoduCmb.EditValue = "Günlük Tutarlar";
            RaporPeriyoduCmb.Location = new Point(110, 12);
            RaporPeriyoduCmb.Name = "RaporPeriyoduCmb";
            RaporPeriyoduCmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RaporPeriyoduCmb.Properties.Items.AddRange(new object[] {
                "Günlük Tutarlar",
                "Aylık Tutarlar",
                "Günlük Toplam Tutarlar",
                "Yıllık Toplam Tutarlar",
                "Günlük Net Tutarlar",
                "Aylık Net Tutarlar",
                "Yıllık Net Tutarlar",
                "Aylara Göre Net Tutarlar"});
            RaporPeriyoduCmb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RaporPeriyoduCmb.Size = new Size(220, 20);
            RaporPeriyoduCmb.TabIndex = 1;
            RaporPeriyoduCmb.ToolTip = "Günlük Tutarlar";
            RaporPeriyoduCmb.SelectedIndexChanged += new EventHandler(RaporPeriyoduCmb_SelectedIndexChanged);
            //
            // RaporPeriyoduLbl
            //
            RaporPeriyoduLbl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            RaporPeriyoduLbl.AutoSizeMode = LabelAutoSizeMode.None;
            RaporPeriyoduLbl.Location = new Point(12, 15);
            RaporPeriyoduLbl.Name = "RaporPeriyoduLbl";
            RaporPeriyoduLbl.Size = new Size(90, 13);
            RaporPeriyoduLbl.TabIndex = 0;
            RaporPeriyoduLbl.Text = "Rapor Periyodu";
            RaporPeriyoduLbl.ToolTip = "Rapor Periyodu";
            //
            // AnaChart
            //
            xyDiagram1.AxisX.Label.Angle = -90;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            AnaChart.Diagram = xyDiagram1;
            AnaChart.Dock = DockStyle.Fill;
            AnaChart.Location = new Point(0, 45);
            AnaChart.Name = "AnaChart";
            sideBySideBarSeriesLabel1.LineVisibility = DefaultBoolean.True;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DefaultBoolean.True;
            series1.Name = "Series 1";
            sideBySideBarSeriesLabel2.LineVisibility = DefaultBoolean.True;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "Series 2";
            AnaChart.SeriesSerializable = new Series[] {
                series1,
                series2};
            sideBySideBarSeriesLabel3.LineVisibility = DefaultBoolean.True;
            AnaChart.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            AnaChart.Size = new Size(784, 517);
            AnaChart.TabIndex = 1;
            //
            // printingSystem1
            //
            printingSystem1.Links.AddRange(new object[] {
                printableComponentLink1});
            //
            // printableComponentLink1
            //
            printableComponentLink1.Component = AnaChart;
            printableComponentLink1.ImageCollection.ImageStream = (ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream"));
            printableComponentLink1.Landscape = true;
            printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            printableComponentLink1.CustomPaperSize = Size.Empty;
            printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.PrintingSystemBase = printingSystem1;
            //
            // SalesChartForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(AnaChart);
            Controls.Add(UstPanel);
            Name = "SalesChartForm";
            ClientSize = new Size(784, 562);
            Load += new EventHandler(SalesChartForm_Load);
            ((ISupportInitialize)(UstPanel)).EndInit();
            UstPanel.ResumeLayout(false);
            ((ISupportInitialize)(RaporPeriyoduCmb.Properties)).EndInit();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((ISupportInitialize)(series2)).EndInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((ISupportInitialize)(AnaChart)).EndInit();
            ((ISupportInitialize)(printingSystem1)).EndInit();
            ((ISupportInitialize)(printableComponentLink1.ImageCollection)).EndInit();
            ResumeLayout(false);
        }
    }
}
