using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using App.Reports;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Entity;
using VelbeFen.Stubs;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using MenuItem = App.Reports.MenuItem;
using Timer = System.Windows.Forms.Timer;

// The windows of the test classes share one display and one service host: the classes run one
// at a time, the main window's last, since closing it ends the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("VelbeFen.Tests.MainFormTests+LastOrderer", "VelbeFen.Tests")]

namespace VelbeFen.Tests
{
    /// <summary>
    /// The main window as MainForm.Instance builds it, over a local user, customer, report with
    /// its samples and building the tests write, with the service stand-in knowing the user. The
    /// steps run in order: the window's closing comes last.
    /// </summary>
    [TestCaseOrderer("VelbeFen.Tests.MainFormTests+StepOrderer", "VelbeFen.Tests")]
    public class MainFormTests : IClassFixture<MainFormTests.Window>
    {
        private readonly Window window;

        public MainFormTests(Window window)
        {
            this.window = window;
        }

        [Fact, Step(1)]
        public void TheWindowOpensWithItsMenuTreeFromTheLocalData()
        {
            window.Run(() =>
            {
                List<MenuItem> items = FormsTests.Field<List<MenuItem>>(window.Form, "items");
                TreeList tree = FormsTests.Field<TreeList>(window.Form, "treeList");

                // The root and its three headings (reports, sample numbers, buildings); a customer
                // branch with its own headings only while no user may edit.
                Assert.Equal(new[] { OptionKind.Rapor, OptionKind.Numuneno, OptionKind.Yapi }, items.Where(i => i.UstMenuId == items[0].Id).Select(i => i.Kind).ToArray());
                MenuItem customer = items.SingleOrDefault(i => i.Caption == window.CustomerName);
                Assert.Equal(!window.Form.LocalUserCanEdit, customer != null);
                if (customer != null)
                    Assert.Equal(3, items.Count(i => i.UstMenuId == customer.Id));
                Assert.Equal(items.Count, Enumerable.Range(0, items.Count).Count(id => tree.FindNodeByID(id) != null));
                Assert.Same(items[0], tree.GetDataRecordByNode(tree.FocusedNode));
                Assert.Empty(window.OpeningDialogs);
            });
        }

        [Fact, Step(2)]
        public void AMenuKindFillsTheReportGridAndAFocusedRowItsDetailGrid()
        {
            window.Run(() =>
            {
                GridControl grid = FormsTests.Field<GridControl>(window.Form, "gridControl");
                GridView view = FormsTests.Field<GridView>(window.Form, "gridView");
                GridControl detail = FormsTests.Field<GridControl>(window.Form, "gridControl2");

                Focus(OptionKind.Rapor);
                var reports = Assert.IsType<List<Rapor>>(grid.DataSource);
                int row = reports.FindIndex(r => r.Kod == window.ReportCode);
                Assert.True(row >= 0);
                Assert.True(grid.Visible);

                // A report row loads its concrete samples, each showing the average of its row number.
                view.FocusedRowHandle = row;
                Call(window.Form, "LoadReport");
                var samples = Assert.IsType<List<BetonNumune>>(detail.DataSource);
                Assert.Equal(new decimal?[] { 10m, 20m }, samples.Select(s => s.Serit));
                Assert.All(samples, s => Assert.Equal(15m, s.NumuneGir));

                // A building row joins its sample numbers and reports by table names the program's
                // hidden texts give: the load stops there, is reported, and the detail grid stays empty.
                Focus(OptionKind.Yapi);
                var buildings = Assert.IsType<List<Yapi>>(grid.DataSource);
                view.FocusedRowHandle = buildings.FindIndex(y => y.YapiNo == window.BuildingNo);
                using (var closer = new DialogCloser(DialogResult.OK))
                {
                    Call(window.Form, "LoadReport");
                    Assert.Single(closer.Texts);
                }
                Assert.Null(detail.DataSource);

                // A load with no building row, one that fails on an unknown menu kind and one with
                // no menu item close their wait forms.
                var waitForms = FormsTests.Field<Dictionary<Guid, Form>>(window.Form, "waitForms");
                grid.DataSource = null;
                Call(window.Form, "LoadReport");
                Assert.Empty(waitForms);
                List<MenuItem> items = FormsTests.Field<List<MenuItem>>(window.Form, "items");
                MenuItem heading = items.First(i => i.Kind == OptionKind.Yapi && i.UstMenuId == items[0].Id);
                heading.Kind = (OptionKind)9;
                try
                {
                    Assert.Throws<ArgumentOutOfRangeException>(() => Call(window.Form, "RefreshReport", false));
                }
                finally
                {
                    heading.Kind = OptionKind.Yapi;
                }
                Assert.Empty(waitForms);
                FormsTests.Field<TreeList>(window.Form, "treeList").SetFocusedNode(null);
                Call(window.Form, "LoadReport");
                Assert.Empty(waitForms);
            });
        }

        [Fact, Step(3)]
        public void TheWindowStartsASyncWhoseRowsReachFullProgressAndShowTheirResult()
        {
            window.Run(() =>
            {
                // Shown builds a row for each job of each user the service accepts and starts them.
                List<ConcreteReportImporter> rows = window.WaitForRows();
                Assert.Equal(Enum.GetValues(typeof(VelbeFen.Helpers.Classes.IslemTipi)).Length, rows.Count);
                Assert.All(rows, r => Assert.Equal(100, r.Progress));
                Assert.All(rows, r => Assert.True(r.Basarili));
                Assert.All(rows, r => Assert.False(string.IsNullOrEmpty(r.Aciklama)));
                Assert.Same(FormsTests.Field<BindingList<ConcreteReportImporter>>(window.Form, "rows"), FormsTests.Field<GridControl>(window.Form, "mainGrid").DataSource);
                Assert.Equal(100m, FormsTests.Field<BarEditItem>(window.Form, "progressItem").EditValue);
            });
        }

        [Fact, Step(4)]
        public void TheSyncTimersTickStartsTheSyncJobsAndTheRootKeepsAnEmptyChart()
        {
            window.Run(() =>
            {
                List<ConcreteReportImporter> rows = window.WaitForRows();
                var progress = FormsTests.Field<BarEditItem>(window.Form, "progressItem");
                Timer timer = FormsTests.Field<Timer>(window.Form, "syncTimer");
                TreeList tree = FormsTests.Field<TreeList>(window.Form, "treeList");
                SalesChartForm chart = FormsTests.Field<SalesChartForm>(window.Form, "salesChart");

                // The root shows the chart with no customer: no series, no query, no dialog, also
                // when the sync reloads the tree.
                using (var closer = new DialogCloser(DialogResult.OK, DialogResult.OK, DialogResult.OK))
                {
                    tree.SetFocusedNode(tree.FindNodeByID(0));
                    Assert.True(chart.Visible);

                    // The tick resets the total progress and runs every row's check again; a row
                    // whose last run is too recent refuses with its message.
                    Call(timer, "OnTick", EventArgs.Empty);
                    Assert.Equal(0, Convert.ToInt32(progress.EditValue));
                    rows = window.WaitForRows();
                    Assert.All(rows, r => Assert.Equal(100, r.Progress));
                    Assert.Equal(0, tree.FocusedNode.Id);
                    Assert.Empty(closer.Texts);
                }
                Assert.Empty(FormsTests.Field<ChartControl>(chart, "AnaChart").Series);
            });
        }

        [Fact, Step(5)]
        public void ACustomerNodeShowsTheSalesChartOfItsAmounts()
        {
            window.Run(() =>
            {
                string column = "\"" + window.CustomerName + "\"";
                int year = 1901 + new Random().Next(99);
                TestDatabase.Execute("ALTER TABLE CikartTutarlariTablosu ADD COLUMN " + column + " numeric");
                try
                {
                    foreach (int[] day in new[] { new[] { 3, 12 }, new[] { 4, 30 } })
                        TestDatabase.Execute("INSERT INTO CikartTutarlariTablosu (Yil, Ay, Gun, Tarih, " + column + ") VALUES (@p0, 1, @p1, @p2, @p3)",
                            year, day[0], new DateTime(year, 1, day[0]), day[1]);
                    List<MenuItem> items = FormsTests.Field<List<MenuItem>>(window.Form, "items");
                    TreeList tree = FormsTests.Field<TreeList>(window.Form, "treeList");
                    using (var closer = new DialogCloser(DialogResult.OK))
                    {
                        tree.SetFocusedNode(tree.FindNodeByID(items.FindIndex(i => i.Caption == window.CustomerName)));
                        Assert.Empty(closer.Texts);
                    }
                    ChartControl chart = FormsTests.Field<ChartControl>(FormsTests.Field<SalesChartForm>(window.Form, "salesChart"), "AnaChart");
                    Assert.Equal(new[] { "12", "30" }, chart.Series.Select(s => s.Name));
                }
                finally
                {
                    TestDatabase.Execute("DELETE FROM CikartTutarlariTablosu WHERE Yil = @p0; ALTER TABLE CikartTutarlariTablosu DROP COLUMN " + column, year);
                }
            });
        }

        [Fact, Step(6)]
        public void ClosingTheWindowRunsItsClosingHandlers()
        {
            window.Run(() =>
            {
                var closing = new List<CloseReason>();
                window.Form.FormClosing += (sender, e) => closing.Add(e.CloseReason);
                window.Form.Close();
                Assert.Equal(new[] { CloseReason.UserClosing }, closing.ToArray());
                Assert.True(window.Form.IsDisposed);
            });
        }

        private void Focus(OptionKind kind)
        {
            TreeList tree = FormsTests.Field<TreeList>(window.Form, "treeList");
            List<MenuItem> items = FormsTests.Field<List<MenuItem>>(window.Form, "items");
            MenuItem heading = items.First(i => i.Kind == kind && i.UstMenuId == items[0].Id);
            tree.SetFocusedNode(tree.FindNodeByID(items.IndexOf(heading)));
            Assert.True(heading.Focused);
        }

        private static void Call(object owner, string name, params object[] arguments)
        {
            try
            {
                owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// The local data, the service stand-in and the window opened over them. The window lives
        /// on a thread of its own, as on the program's main thread: the steps run there, and the
        /// sync jobs report their completion to it.
        /// </summary>
        public sealed class Window : IDisposable
        {
            private readonly string suffix = Guid.NewGuid().ToString("N").Substring(0, 10);
            private readonly BlockingCollection<Action> steps = new BlockingCollection<Action>();
            private readonly Thread thread;
            private TestServiceHost host;
            private Kullanici user;

            public Window()
            {
                thread = new Thread(() => { foreach (Action step in steps.GetConsumingEnumerable()) step(); });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Run(Open);
            }

            /// <summary>Runs the step on the window's thread and rethrows what it throws.</summary>
            public void Run(Action step)
            {
                ExceptionDispatchInfo error = null;
                using (var done = new ManualResetEventSlim())
                {
                    steps.Add(() => { try { step(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
                    done.Wait();
                }
                error?.Throw();
            }

            private void Open()
            {
                // Mono's Windows Forms posts every context's work to one control, made on the
                // first thread that used a form; here it is made on the window's thread.
                var poster = new Control();
                poster.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, poster);
                TestDatabase.EnsureSchema();
                user = new Kullanici { KulAdi = "mf-" + suffix, Sifre = "pw-" + suffix, KullaniciAdi = "mf-" + suffix, Adi = "Main", Soyadi = "Form" };
                UserService.Save(user, null);
                CustomerName = "MF customer " + suffix;
                CustomerService.Save(new Musteri { Unvan = CustomerName, KullaniciAdi = user.KullaniciAdi });
                ReportCode = "R-" + suffix;
                ReportStore.Save(new Rapor { Kod = ReportCode, Cesit = (int)VelbeFen.WsVelbeFen.EnumsCesit.Beton, TesisId = 3, SubeNo = 1 });
                var test = new Beton { Kod = ReportCode };
                var samples = new[] { new BetonNumune { LabGruptNo = ReportCode, SiraNo = 3, Serit = 10m }, new BetonNumune { LabGruptNo = ReportCode, SiraNo = 3, Serit = 20m } };
                ConcreteStore.Save(test, samples, TransactionHolder.Transaction);
                ConcreteStore.SaveChanges(test, samples, ChangeStateKind.Transaction);
                BuildingNo = "Y-" + suffix;
                BuildingStore.Save(new Yapi { YapiNo = BuildingNo, TesisId = 3 });
                SampleNumberStore.Save(new Numuneno { Kod = "N-" + suffix, YapiNo = BuildingNo, TesisId = 3 });

                var data = new StandInData();
                data.Users.Add(new StandInUser { Kullanici = new VelbeFen.WsVelbeFen.VelbeFenKullanici { KulAdi = user.KulAdi, Sifre = user.Sifre, Adi = "Main" } });
                host = new TestServiceHost(data);
                // A window another test class built (the editor's save reloads it) is set aside.
                typeof(MainForm).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                Form = MainForm.Instance;
                using (var closer = new DialogCloser(DialogResult.OK))
                {
                    Form.Show();
                    OpeningDialogs = closer.Texts;
                }
            }

            public MainForm Form { get; private set; }
            public List<string> OpeningDialogs { get; private set; }
            public string CustomerName { get; private set; }
            public string ReportCode { get; private set; }
            public string BuildingNo { get; private set; }

            /// <summary>
            /// Runs the window's messages until the rows of the test's user are idle and complete.
            /// </summary>
            internal List<ConcreteReportImporter> WaitForRows()
            {
                var watch = Stopwatch.StartNew();
                while (true)
                {
                    Application.DoEvents();
                    List<ConcreteReportImporter> rows = FormsTests.Field<BindingList<ConcreteReportImporter>>(Form, "rows").Where(r => r.KullaniciAdi == user.KullaniciAdi).ToList();
                    if (rows.Count > 0 && rows.All(r => r.Tamamlandi && r.Progress == 100))
                        return rows;
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(90), "the sync did not complete");
                    Thread.Sleep(50);
                }
            }

            public void Dispose()
            {
                Run(() =>
                {
                    if (Form != null && !Form.IsDisposed)
                        Form.Dispose();
                });
                steps.CompleteAdding();
                thread.Join();
                host?.Dispose();
                TestDatabase.Execute("DELETE FROM \"Kullanici\" WHERE \"KulAdi\" = @p0; DELETE FROM \"Musteri\" WHERE \"Unvan\" = @p1; DELETE FROM \"Rapor\" WHERE \"Kod\" = @p2; DELETE FROM \"Beton\" WHERE \"Kod\" = @p2; DELETE FROM \"BetonNumune\" WHERE \"LabGruptNo\" = @p2; DELETE FROM \"Yapi\" WHERE \"YapiNo\" = @p3; DELETE FROM \"Numuneno\" WHERE \"YapiNo\" = @p3",
                    user.KulAdi, CustomerName, ReportCode, BuildingNo);
            }
        }

        [AttributeUsage(AttributeTargets.Method)]
        public sealed class StepAttribute : Attribute
        {
            public StepAttribute(int number)
            {
                Number = number;
            }

            public int Number { get; }
        }

        /// <summary>Runs the test classes by name, this one last.</summary>
        public sealed class LastOrderer : ITestCollectionOrderer
        {
            public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
            {
                return testCollections.OrderBy(c => c.DisplayName.EndsWith(typeof(MainFormTests).FullName)).ThenBy(c => c.DisplayName);
            }
        }

        /// <summary>Runs the tests in the order of their Step.</summary>
        public sealed class StepOrderer : ITestCaseOrderer
        {
            public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
            {
                return testCases.OrderBy(c => c.TestMethod.Method.GetCustomAttributes(typeof(StepAttribute).AssemblyQualifiedName).Single().GetConstructorArguments().First());
            }
        }
    }
}
