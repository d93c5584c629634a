/*
 * Main window of the reports program: a lazily created single instance with a docked layout and a
 * chart form embedded inside it. The constructor builds the layout before touching any control. It
 * then sizes two timers from catalog values and works out whether any user may edit. It also ties
 * the toggle item's visibility to the shared active flag held by AppState. Every accessor and
 * handler logs a caught exception with its context and rethrows it, so failures still reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUtilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Entity;
using VelbeFen.Helpers;
using VelbeFen.Helpers.Classes;
using VelbeFen.Helpers.Extensions;
using DeveloperUtilities;

namespace App.Reports {
    public partial class MainForm : BaseForm {
        #region === STATIC REFERENCE ===

        /// <summary>
        /// Backing field for Instance; the constructor also fills it when it is still null, so the
        /// first form built by any path is the one that is kept.
        /// </summary>
        static MainForm instance;
        public static MainForm Instance {
            get {
                try {
                    // If the constructor throws, the field stays null and the exception is logged
                    // and rethrown, so the next call tries to build the form again.
                    return instance = instance ?? new MainForm();
                } catch (Exception hata) {
                    ErrorLogger.Log(hata);
                    throw;
                }
            }
        }
        #endregion

        #region === INSTANCE DEGISKENS ===

        /// <summary>
        /// Binding list, so the grid bound to it sees additions and removals without being rebound.
        /// </summary>
        readonly BindingList<ConcreteReportImporter> rows = new BindingList<ConcreteReportImporter>();
        /// <summary>
        /// With only System.Windows.Forms imported, these are UI-thread timers whose Tick runs on
        /// the form's message loop.
        /// </summary>
        readonly Timer syncTimer = new Timer();
        readonly Timer lockTimer = new Timer();
        readonly List<MenuItem> items = new List<MenuItem>();
        /// <summary>
        /// Whether a local user may edit; it enables or disables none of the form's controls.
        /// </summary>
        public bool LocalUserCanEdit = false;

        string reportTitle;

        readonly SalesChartForm salesChart;

        bool followFocusChanges;
        #endregion

        #region === CONTROLS ===

        IContainer components;
        BarManager barManager;
        Bar mainBar;
        Bar toolBar;
        Bar statusBar;
        BarDockControl barDockTop;
        BarDockControl barDockBottom;
        BarDockControl barDockLeft;
        BarDockControl barDockRight;
        DockManager dockManager;
        DockPanel leftDockPanel;
        ControlContainer leftDockContainer;
        TreeListColumn treeColumn;
        BarButtonItem editorFormButton;
        BarAndDockingController barController;
        BarEditItem progressItem;
        RepositoryItemProgressBar progressRepository;
        BarButtonItem syncButton;
        DockPanel detailPanel;
        ControlContainer rightDockContainer;
        GridControl mainGrid;
        GridView mainGridView;
        GridColumn codeColumn;
        GridColumn valueColumn;
        RepositoryItemProgressBar percentRepository;
        GridControl gridControl;
        GridView gridView;
        GridColumn detailColumn;
        DockPanel filterDockPanel;
        ControlContainer filterDockContainer;
        DateEdit fromDateEdit;
        DateEdit endDateEdit;
        LabelControl statusLabel;
        AutoHideContainer autoHideContainer;
        SimpleButton searchButton;
        DockPanel reportDockPanel;
        ControlContainer reportDockContainer;
        GridControl gridControl2;
        GridView gridView2;
        AlertControl alertControl;
        NotifyIcon trayIcon;
        ContextMenuStrip trayMenu;
        ToolStripMenuItem menuItem;
        ToolStripMenuItem syncMenuItem;
        ToolStripMenuItem quitMenuItem;
        GridColumn idColumn;
        TreeList treeList;
        SimpleButton refreshButton;
        BarEditItem statusEditItem;
        RepositoryItemHyperLinkEdit linkRepository;
        BarButtonItem editButton;
        BarStaticItem infoItem;
        BarButtonItem deleteButton;
        BarButtonItem toggleButton;
        BarButtonItem aboutButton;
        BarButtonItem settingsButton;
        ContextMenuStrip gridContextMenu;
        ToolStripMenuItem deleteMenuItem;
        BarSubItem reportsSubItem;
        BarSubItem menuGroup;
        BarButtonItem closeButton;
        PanelControl mainPanel;
        #endregion

        #region === PROPERTIES ===

        /// <summary>
        /// Sealed override that only wraps base.Text in logging; the constructor's version suffix
        /// goes through this setter.
        /// </summary>
        public override sealed string Text {
            get {
                try {
                    return base.Text;
                } catch (Exception yakalanan) {
                    ErrorLogger.Log(yakalanan, this);
                    throw;
                }
            }
            set {
                try {
                    base.Text = value;
                } catch (Exception yakalanan) {
                    ErrorLogger.Log(yakalanan, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Null when nothing is focused or when the focused node's record is not a MenuItem,
        /// because of the "as" cast.
        /// </summary>
        MenuItem SelectedItem {
            get {
                try {
                    if (treeList.FocusedNode != null) {
                        return treeList.GetDataRecordByNode(treeList.FocusedNode) as MenuItem;
                    }
                    return null;
                } catch (Exception hata) {
                    ErrorLogger.Log(hata, this);
                    throw;
                }
            }
        }

        public string ReportTitle {
            get {
                try {
                    return reportTitle;
                } catch (Exception hata) {
                    ErrorLogger.Log(hata, this);
                    throw;
                }
            }
            set {
                try {
                    // The field is set first because the visibility test reads it back through the
                    // getter; for example a title of "  " hides the item, and "Sales" shows it.
                    reportTitle = value;
                    statusEditItem.Visibility = ReportTitle.IsNullEmptyWhiteSpace()
                        ? BarItemVisibility.Never
                        : BarItemVisibility.Always;
                } catch (Exception hata) {
                    ErrorLogger.Log(hata, this, value);
                    throw;
                }
            }
        }
        #endregion

        public MainForm() {
            // Must run before anything below, since the chart setup, the date editors and
            // gridControl are all read from controls it creates.
            BuildLayout();

            var grafik = new SalesChartForm();
            // A form is hosted inside mainPanel only once it is no longer a top-level window.
            grafik.TopLevel = false;
            grafik.Visible = PermissionCatalog.GetValue(5896) != 0;
            grafik.Dock = (DockStyle)PermissionCatalog.GetValue(5900);
            // Takes the grid's DataSource as it stands right after BuildLayout.
            grafik.DataSource = gridControl.DataSource;
            grafik.DteSonTarih = endDateEdit;
            grafik.DteIlkTarih = fromDateEdit;
            salesChart = grafik;
            mainPanel.Controls.Add(salesChart);

            // Interval is the refresh setting times a catalog factor, for example 30 × 1000 =
            // 30000 ms. A product below 1, including one that wrapped negative on int overflow,
            // makes the Interval setter throw ArgumentOutOfRangeException.
            lockTimer.Interval = Convert.ToInt32(RefreshIntervalSettingReader.GetRefreshInterval()) * PermissionCatalog.GetValue(5904);
            lockTimer.Tick += OnLockTimerTick;
            syncTimer.Interval = PermissionCatalog.GetValue(5908);
            // Each tick of the sync timer starts every sync job through OnSyncTimerTick.
            syncTimer.Tick += OnSyncTimerTick;

            // Window state and taskbar presence are set from the catalog only on a first run;
            // later runs keep the defaults from BuildLayout.
            if (Startup.IsFirstRun) {
                WindowState = (FormWindowState)PermissionCatalog.GetValue(5912);
                ShowInTaskbar = PermissionCatalog.GetValue(5916) != 0;
            }

            Text = Text + string.Format(TextResources.GetString(12468), Application.ProductVersion);

            // Users are read through the shared transaction, and the same list feeds both the edit
            // check and the log text.
            var kullanicilar = new PrmKullanici().Select(TransactionHolder.Transaction);
            // If the user list is empty, or no user passes IsUserValid, LocalUserCanEdit stays false.
            LocalUserCanEdit = kullanicilar.Any(IsUserValid);

            var yetki = new StringBuilder();
            // Writes one line per user, with first name, surname and Id, into a single info entry.
            foreach (var kullanici in kullanicilar) {
                yetki.AppendLine(string.Format(
                    TextResources.GetString(1944),
                    kullanici.Adi,
                    kullanici.Soyadi,
                    kullanici.Id));
            }
            ErrorHandler.LogInfo(TextResources.GetString(1985), yetki.ToString());

            // From here on, each AppState.StateChanged call re-evaluates the toggle item's
            // visibility.
            AppState.StateChanged += UpdateToggleVisibility;

            gridControl.Visible = PermissionCatalog.GetValue(5920) != 0;

            // Registers the form when it is built directly rather than through Instance; a later
            // direct build leaves the first form in place.
            if (instance == null) {
                instance = this;
            }
        }

        /// <summary>
        /// Sets the program's state from a service reply; a nonzero state shows the toggle item.
        /// </summary>
        public void ApplyState(int state) {
            // Any nonzero value counts as active, for example 0 gives false while 1 or -3 give
            // true.
            AppState.IsActive = state != 0;
        }

        void UpdateToggleVisibility() {
            try {
                // Inactive hides the toggle item (Never); active shows it (Always).
                toggleButton.Visibility = !AppState.IsActive
                    ? BarItemVisibility.Never
                    : BarItemVisibility.Always;
            } catch (Exception hata) {
                ErrorLogger.Log(hata, this);
                throw;
            }
        }

        void OnSyncTimerTick(object sender, EventArgs e) {
            try {
                StartSyncJobs();
            } catch (Exception hata) {
                // The sender and event arguments are logged with the exception, and the rethrow
                // lets it leave the Tick handler on the UI thread.
                ErrorLogger.Log(hata, this, sender, e);
                throw;
            }
        }
    }
}
