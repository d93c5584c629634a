namespace App.Reports
{

    public partial class MainForm : BaseForm
    {

        #region Designer
        private void BuildLayout()
        {
            // Components constructed with this container, such as the bar manager, dock manager,
            // alert control, tray icon and menus, are added to it. Disposing the container
            // disposes them.
            components = new System.ComponentModel.Container();
            // Used only to load the tray icon below. The resource key passed to GetObject must
            // exist in the resources compiled for MainForm, or the icon is null.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            barManager = new DevExpress.XtraBars.BarManager(components);
            mainBar = new DevExpress.XtraBars.Bar();
            toolBar = new DevExpress.XtraBars.Bar();
            reportsSubItem = new DevExpress.XtraBars.BarSubItem();
            syncButton = new DevExpress.XtraBars.BarButtonItem();
            editorFormButton = new DevExpress.XtraBars.BarButtonItem();
            closeButton = new DevExpress.XtraBars.BarButtonItem();
            menuGroup = new DevExpress.XtraBars.BarSubItem();
            deleteButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            settingsButton = new DevExpress.XtraBars.BarButtonItem();
            aboutButton = new DevExpress.XtraBars.BarButtonItem();
            toggleButton = new DevExpress.XtraBars.BarButtonItem();
            statusBar = new DevExpress.XtraBars.Bar();
            statusEditItem = new DevExpress.XtraBars.BarEditItem();
            linkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            infoItem = new DevExpress.XtraBars.BarStaticItem();
            progressItem = new DevExpress.XtraBars.BarEditItem();
            progressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            barController = new DevExpress.XtraBars.BarAndDockingController(components);
            barDockTop = new DevExpress.XtraBars.BarDockControl();
            barDockBottom = new DevExpress.XtraBars.BarDockControl();
            barDockLeft = new DevExpress.XtraBars.BarDockControl();
            barDockRight = new DevExpress.XtraBars.BarDockControl();
            dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            autoHideContainer = new DevExpress.XtraBars.Docking.AutoHideContainer();
            detailPanel = new DevExpress.XtraBars.Docking.DockPanel();
            rightDockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            mainGrid = new DevExpress.XtraGrid.GridControl();
            mainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            percentRepository = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            leftDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            leftDockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            treeList = new DevExpress.XtraTreeList.TreeList();
            treeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            filterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            filterDockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            refreshButton = new DevExpress.XtraEditors.SimpleButton();
            searchButton = new DevExpress.XtraEditors.SimpleButton();
            fromDateEdit = new DevExpress.XtraEditors.DateEdit();
            endDateEdit = new DevExpress.XtraEditors.DateEdit();
            statusLabel = new DevExpress.XtraEditors.LabelControl();
            reportDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            reportDockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            trayIcon = new System.Windows.Forms.NotifyIcon(components);
            trayMenu = new System.Windows.Forms.ContextMenuStrip(components);
            menuItem = new System.Windows.Forms.ToolStripMenuItem();
            syncMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            quitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gridContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mainPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            // SuspendLayout here and BeginInit on the managers, grids, tree and editors defer
            // layout and property processing until the matching ResumeLayout or EndInit at the end
            // of the method. Every call needs its pair, and the pairs close in the same order.
            autoHideContainer.SuspendLayout();
            detailPanel.SuspendLayout();
            rightDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentRepository)).BeginInit();
            leftDockPanel.SuspendLayout();
            leftDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            filterDockPanel.SuspendLayout();
            filterDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            reportDockPanel.SuspendLayout();
            reportDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            trayMenu.SuspendLayout();
            gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            mainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // toolTipController
            // 
            toolTipController.DefaultController.ToolTipStyle = (DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt32(3948);
            // 
            // barManager
            // 
            barManager.AllowCustomization = PermissionCatalog.GetInt32(3952) != 0;
            barManager.AllowMoveBarOnToolbar = PermissionCatalog.GetInt32(3956) != 0;
            barManager.AllowQuickCustomization = PermissionCatalog.GetInt32(3960) != 0;
            barManager.AllowShowToolbarsPopup = PermissionCatalog.GetInt32(3964) != 0;
            // Every array filled here and below has its length and each slot index read from
            // PermissionCatalog. The indices must be distinct and lie in 0..length-1. An index
            // past the end throws IndexOutOfRangeException. A repeated index overwrites the
            // earlier entry and leaves another slot null before AddRange.
            DevExpress.XtraBars.Bar[] bars = new DevExpress.XtraBars.Bar[PermissionCatalog.GetInt32(3968)];
            bars[PermissionCatalog.GetInt32(3972)] = mainBar;
            bars[PermissionCatalog.GetInt32(3976)] = toolBar;
            bars[PermissionCatalog.GetInt32(3980)] = statusBar;
            // The bars must be in the Bars collection before MainMenu and StatusBar point at them
            // further down.
            barManager.Bars.AddRange(bars);
            barManager.Controller = barController;
            barManager.DockControls.Add(barDockTop);
            barManager.DockControls.Add(barDockBottom);
            barManager.DockControls.Add(barDockLeft);
            barManager.DockControls.Add(barDockRight);
            // Links bars and dock panels so the panels' menus use the bar manager.
            barManager.DockManager = dockManager;
            // Binds the bar manager to this form so the four dock controls above hold its bars.
            barManager.Form = this;
            DevExpress.XtraBars.BarItem[] barItems = new DevExpress.XtraBars.BarItem[PermissionCatalog.GetInt32(3984)];
            barItems[PermissionCatalog.GetInt32(3988)] = editorFormButton;
            barItems[PermissionCatalog.GetInt32(3992)] = progressItem;
            barItems[PermissionCatalog.GetInt32(3996)] = syncButton;
            barItems[PermissionCatalog.GetInt32(4000)] = statusEditItem;
            barItems[PermissionCatalog.GetInt32(4004)] = editButton;
            barItems[PermissionCatalog.GetInt32(4008)] = infoItem;
            barItems[PermissionCatalog.GetInt32(4012)] = deleteButton;
            barItems[PermissionCatalog.GetInt32(4016)] = toggleButton;
            barItems[PermissionCatalog.GetInt32(4020)] = aboutButton;
            barItems[PermissionCatalog.GetInt32(4024)] = settingsButton;
            barItems[PermissionCatalog.GetInt32(4028)] = reportsSubItem;
            barItems[PermissionCatalog.GetInt32(4032)] = menuGroup;
            barItems[PermissionCatalog.GetInt32(4036)] = closeButton;
            barManager.Items.AddRange(barItems);
            // toolBar, not mainBar, is made the main menu. mainBar is a separate bar whose
            // visibility comes from the catalog.
            barManager.MainMenu = toolBar;
            // MaxItemId must stay above every Id given to a bar item in this method, so items
            // created later get unique ids.
            barManager.MaxItemId = PermissionCatalog.GetInt32(4040);
            DevExpress.XtraEditors.Repository.RepositoryItem[] barRepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItem[PermissionCatalog.GetInt32(4044)];
            barRepositoryItems[PermissionCatalog.GetInt32(4048)] = progressRepository;
            barRepositoryItems[PermissionCatalog.GetInt32(4052)] = linkRepository;
            barManager.RepositoryItems.AddRange(barRepositoryItems);
            // statusBar is treated as the status bar and docked accordingly.
            barManager.StatusBar = statusBar;
            // Bar item tooltips go through the same controller whose style is set above.
            barManager.ToolTipController = toolTipController.DefaultController;
            // 
            // mainBar
            // 
            mainBar.BarName = TextResources.GetString(9840);
            mainBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)PermissionCatalog.GetInt32(4056);
            mainBar.DockCol = PermissionCatalog.GetInt32(4060);
            mainBar.DockRow = PermissionCatalog.GetInt32(4064);
            mainBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)PermissionCatalog.GetInt32(4068);
            mainBar.OptionsBar.AllowQuickCustomization = PermissionCatalog.GetInt32(4072) != 0;
            mainBar.OptionsBar.DisableClose = PermissionCatalog.GetInt32(4076) != 0;
            mainBar.OptionsBar.DisableCustomization = PermissionCatalog.GetInt32(4080) != 0;
            // With UseWholeRow the bar spans the full dock row, and no other bar can share it.
            mainBar.OptionsBar.UseWholeRow = PermissionCatalog.GetInt32(4084) != 0;
            mainBar.Text = TextResources.GetString(9840);
            mainBar.Visible = PermissionCatalog.GetInt32(4088) != 0;
            // 
            // toolBar
            // 
            toolBar.BarName = TextResources.GetString(9851);
            toolBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)PermissionCatalog.GetInt32(4092);
            toolBar.DockCol = PermissionCatalog.GetInt32(4096);
            toolBar.DockRow = PermissionCatalog.GetInt32(4100);
            toolBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)PermissionCatalog.GetInt32(4104);
            DevExpress.XtraBars.LinkPersistInfo[] toolBarLinks = new DevExpress.XtraBars.LinkPersistInfo[PermissionCatalog.GetInt32(4108)];
            // The second argument is BeginGroup. When true, a separator is drawn before this link.
            toolBarLinks[PermissionCatalog.GetInt32(4112)] = new DevExpress.XtraBars.LinkPersistInfo(reportsSubItem, PermissionCatalog.GetInt32(4116) != 0);
            toolBarLinks[PermissionCatalog.GetInt32(4120)] = new DevExpress.XtraBars.LinkPersistInfo(menuGroup, PermissionCatalog.GetInt32(4124) != 0);
            toolBarLinks[PermissionCatalog.GetInt32(4128)] = new DevExpress.XtraBars.LinkPersistInfo(toggleButton, PermissionCatalog.GetInt32(4132) != 0);
            toolBar.LinksPersistInfo.AddRange(toolBarLinks);
            toolBar.OptionsBar.AllowQuickCustomization = PermissionCatalog.GetInt32(4136) != 0;
            toolBar.OptionsBar.DisableClose = PermissionCatalog.GetInt32(4140) != 0;
            toolBar.OptionsBar.DisableCustomization = PermissionCatalog.GetInt32(4144) != 0;
            toolBar.OptionsBar.DrawDragBorder = PermissionCatalog.GetInt32(4148) != 0;
            toolBar.OptionsBar.MultiLine = PermissionCatalog.GetInt32(4152) != 0;
            toolBar.OptionsBar.UseWholeRow = PermissionCatalog.GetInt32(4156) != 0;
            toolBar.Text = TextResources.GetString(9851);
            // 
            // reportsSubItem
            // 
            reportsSubItem.Caption = TextResources.GetString(9870);
            // Item Ids identify links when a saved bar layout is restored. Two items with the same
            // Id would be confused with each other.
            reportsSubItem.Id = PermissionCatalog.GetInt32(4160);
            DevExpress.XtraBars.LinkPersistInfo[] reportsLinks = new DevExpress.XtraBars.LinkPersistInfo[PermissionCatalog.GetInt32(4164)];
            reportsLinks[PermissionCatalog.GetInt32(4168)] = new DevExpress.XtraBars.LinkPersistInfo(syncButton);
            reportsLinks[PermissionCatalog.GetInt32(4172)] = new DevExpress.XtraBars.LinkPersistInfo(editorFormButton);
            reportsLinks[PermissionCatalog.GetInt32(4176)] = new DevExpress.XtraBars.LinkPersistInfo(closeButton);
            reportsSubItem.LinksPersistInfo.AddRange(reportsLinks);
            reportsSubItem.Name = TextResources.GetString(9885);
            // 
            // syncButton
            // 
            syncButton.Caption = TextResources.GetString(9906);
            syncButton.Id = PermissionCatalog.GetInt32(4180);
            // The shortcut is cast from an integer Keys value, so modifiers such as Ctrl are bits
            // OR-ed into that same number.
            syncButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)PermissionCatalog.GetInt32(4184));
            syncButton.Name = TextResources.GetString(9929);
            // Handlers are wired by delegate. Renaming a handler method without updating this line
            // breaks the build rather than failing silently.
            syncButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnSyncItemClick);
            // 
            // editorFormButton
            // 
            editorFormButton.Caption = TextResources.GetString(4374);
            editorFormButton.Id = PermissionCatalog.GetInt32(4188);
            editorFormButton.Name = TextResources.GetString(9952);
            editorFormButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OpenEditorClick);
            // 
            // closeButton
            // 
            closeButton.Caption = TextResources.GetString(4348);
            closeButton.Id = PermissionCatalog.GetInt32(4192);
            closeButton.Name = TextResources.GetString(9973);
            closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CloseButtonClick);
            // 
            // menuGroup
            // 
            menuGroup.Caption = TextResources.GetString(9990);
            menuGroup.Id = PermissionCatalog.GetInt32(4196);
            DevExpress.XtraBars.LinkPersistInfo[] menuGroupLinks = new DevExpress.XtraBars.LinkPersistInfo[PermissionCatalog.GetInt32(4200)];
            menuGroupLinks[PermissionCatalog.GetInt32(4204)] = new DevExpress.XtraBars.LinkPersistInfo(deleteButton);
            menuGroupLinks[PermissionCatalog.GetInt32(4208)] = new DevExpress.XtraBars.LinkPersistInfo(editButton);
            menuGroupLinks[PermissionCatalog.GetInt32(4212)] = new DevExpress.XtraBars.LinkPersistInfo(settingsButton);
            menuGroupLinks[PermissionCatalog.GetInt32(4216)] = new DevExpress.XtraBars.LinkPersistInfo(aboutButton);
            menuGroup.LinksPersistInfo.AddRange(menuGroupLinks);
            menuGroup.Name = TextResources.GetString(10003);
            // 
            // deleteButton
            // 
            deleteButton.Caption = TextResources.GetString(10022);
            deleteButton.Id = PermissionCatalog.GetInt32(4220);
            deleteButton.Name = TextResources.GetString(10061);
            deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CreateNewReportClick);
            // 
            // editButton
            // 
            editButton.Caption = TextResources.GetString(10084);
            editButton.Id = PermissionCatalog.GetInt32(4224);
            editButton.Name = TextResources.GetString(10135);
            editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ValidateLicenseClick);
            // 
            // settingsButton
            // 
            settingsButton.Caption = TextResources.GetString(10162);
            settingsButton.Id = PermissionCatalog.GetInt32(4228);
            settingsButton.Name = TextResources.GetString(10189);
            settingsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SettingsClick);
            // 
            // aboutButton
            // 
            aboutButton.Caption = TextResources.GetString(5772);
            aboutButton.Id = PermissionCatalog.GetInt32(4232);
            aboutButton.Name = TextResources.GetString(10220);
            aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ShowAboutClick);
            // 
            // toggleButton
            // 
            toggleButton.Caption = TextResources.GetString(10243);
            toggleButton.Id = PermissionCatalog.GetInt32(4236);
            toggleButton.Name = TextResources.GetString(10284);
            // The visibility value decides whether this item appears at runtime regardless of the
            // links that contain it.
            toggleButton.Visibility = (DevExpress.XtraBars.BarItemVisibility)PermissionCatalog.GetInt32(4240);
            toggleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ImportReportClick);
            // 
            // statusBar
            // 
            statusBar.BarName = TextResources.GetString(10309);
            statusBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)PermissionCatalog.GetInt32(4244);
            statusBar.DockCol = PermissionCatalog.GetInt32(4248);
            statusBar.DockRow = PermissionCatalog.GetInt32(4252);
            statusBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)PermissionCatalog.GetInt32(4256);
            DevExpress.XtraBars.LinkPersistInfo[] statusBarLinks = new DevExpress.XtraBars.LinkPersistInfo[PermissionCatalog.GetInt32(4260)];
            statusBarLinks[PermissionCatalog.GetInt32(4264)] = new DevExpress.XtraBars.LinkPersistInfo(statusEditItem);
            statusBarLinks[PermissionCatalog.GetInt32(4268)] = new DevExpress.XtraBars.LinkPersistInfo(infoItem);
            statusBarLinks[PermissionCatalog.GetInt32(4272)] = new DevExpress.XtraBars.LinkPersistInfo(progressItem);
            statusBar.LinksPersistInfo.AddRange(statusBarLinks);
            statusBar.OptionsBar.AllowQuickCustomization = PermissionCatalog.GetInt32(4276) != 0;
            statusBar.OptionsBar.DisableClose = PermissionCatalog.GetInt32(4280) != 0;
            statusBar.OptionsBar.DisableCustomization = PermissionCatalog.GetInt32(4284) != 0;
            statusBar.OptionsBar.UseWholeRow = PermissionCatalog.GetInt32(4288) != 0;
            statusBar.Text = TextResources.GetString(10309);
            // 
            // statusEditItem
            // 
            statusEditItem.Alignment = (DevExpress.XtraBars.BarItemLinkAlignment)PermissionCatalog.GetInt32(4292);
            // The status text is shown through a hyperlink editor. Clicks reach OnOpenLinkClicked
            // by way of linkRepository.
            statusEditItem.Edit = linkRepository;
            statusEditItem.EditValue = TextResources.GetString(10330);
            statusEditItem.EditWidth = PermissionCatalog.GetInt32(4296);
            statusEditItem.Id = PermissionCatalog.GetInt32(4300);
            statusEditItem.Name = TextResources.GetString(10443);
            statusEditItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)PermissionCatalog.GetInt32(4304);
            // 
            // linkRepository
            // 
            linkRepository.AutoHeight = PermissionCatalog.GetInt32(4308) != 0;
            linkRepository.Name = TextResources.GetString(10474);
            // When true, one click opens the link. Otherwise the editor must be activated first.
            linkRepository.SingleClick = PermissionCatalog.GetInt32(4312) != 0;
            // OpenLink is raised for any bar item using this repository item, not only
            // statusEditItem.
            linkRepository.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(OnOpenLinkClicked);
            // 
            // infoItem
            // 
            infoItem.AutoSize = (DevExpress.XtraBars.BarStaticItemSize)PermissionCatalog.GetInt32(4316);
            infoItem.Id = PermissionCatalog.GetInt32(4320);
            infoItem.Name = TextResources.GetString(10511);
            infoItem.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4324), PermissionCatalog.GetInt32(4328));
            infoItem.TextAlignment = (System.Drawing.StringAlignment)PermissionCatalog.GetInt32(4332);
            // Width only applies when AutoSize neither sizes by content nor springs to fill.
            infoItem.Width = PermissionCatalog.GetInt32(4336);
            // 
            // progressItem
            // 
            progressItem.Alignment = (DevExpress.XtraBars.BarItemLinkAlignment)PermissionCatalog.GetInt32(4340);
            progressItem.Caption = TextResources.GetString(10528);
            // progressItem shows its value as a progress bar in the status bar, drawn by
            // progressRepository.
            progressItem.Edit = progressRepository;
            progressItem.EditWidth = PermissionCatalog.GetInt32(4344);
            progressItem.Id = PermissionCatalog.GetInt32(4348);
            progressItem.Name = TextResources.GetString(10563);
            progressItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)PermissionCatalog.GetInt32(4352);
            // 
            // progressRepository
            // 
            progressRepository.Name = TextResources.GetString(10594);
            // When ShowTitle is true, the bar draws its position as text over itself.
            progressRepository.ShowTitle = PermissionCatalog.GetInt32(4356) != 0;
            // 
            // barController
            // 
            barController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(PermissionCatalog.GetInt32(4360), PermissionCatalog.GetInt32(4364));
            barController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(PermissionCatalog.GetInt32(4368), PermissionCatalog.GetInt32(4372));
            // 
            // barDockTop
            // 
            barDockTop.CausesValidation = PermissionCatalog.GetInt32(4376) != 0;
            barDockTop.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4380);
            barDockTop.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4384), PermissionCatalog.GetInt32(4388));
            barDockTop.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4392), PermissionCatalog.GetInt32(4396));
            // 
            // barDockBottom
            // 
            barDockBottom.CausesValidation = PermissionCatalog.GetInt32(4400) != 0;
            barDockBottom.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4404);
            barDockBottom.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4408), PermissionCatalog.GetInt32(4412));
            barDockBottom.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4416), PermissionCatalog.GetInt32(4420));
            // 
            // barDockLeft
            // 
            barDockLeft.CausesValidation = PermissionCatalog.GetInt32(4424) != 0;
            barDockLeft.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4428);
            barDockLeft.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4432), PermissionCatalog.GetInt32(4436));
            barDockLeft.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4440), PermissionCatalog.GetInt32(4444));
            // 
            // barDockRight
            // 
            barDockRight.CausesValidation = PermissionCatalog.GetInt32(4448) != 0;
            barDockRight.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4452);
            barDockRight.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4456), PermissionCatalog.GetInt32(4460));
            barDockRight.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4464), PermissionCatalog.GetInt32(4468));
            // 
            // dockManager
            // 
            DevExpress.XtraBars.Docking.AutoHideContainer[] autoHideContainers = new DevExpress.XtraBars.Docking.AutoHideContainer[PermissionCatalog.GetInt32(4472)];
            // detailPanel starts inside this auto-hide container, so it begins collapsed to a tab
            // on that edge and slides out on demand.
            autoHideContainers[PermissionCatalog.GetInt32(4476)] = autoHideContainer;
            dockManager.AutoHideContainers.AddRange(autoHideContainers);
            dockManager.Form = this;
            // Dock panel context menus are drawn through the bar manager.
            dockManager.MenuManager = barManager;
            DevExpress.XtraBars.Docking.DockPanel[] rootPanels = new DevExpress.XtraBars.Docking.DockPanel[PermissionCatalog.GetInt32(4480)];
            // Order in RootPanels is the order the panels were docked, which affects which panel
            // takes an edge first.
            rootPanels[PermissionCatalog.GetInt32(4484)] = leftDockPanel;
            rootPanels[PermissionCatalog.GetInt32(4488)] = filterDockPanel;
            rootPanels[PermissionCatalog.GetInt32(4492)] = reportDockPanel;
            dockManager.RootPanels.AddRange(rootPanels);
            // These are control names the dock manager keeps above its panels in z-order. They
            // only work while they match the Name of controls on the form exactly.
            string[] topZIndexControls = new string[PermissionCatalog.GetInt32(4496)];
            topZIndexControls[PermissionCatalog.GetInt32(4500)] = TextResources.GetString(10631);
            topZIndexControls[PermissionCatalog.GetInt32(4504)] = TextResources.GetString(10700);
            topZIndexControls[PermissionCatalog.GetInt32(4508)] = TextResources.GetString(10789);
            topZIndexControls[PermissionCatalog.GetInt32(4512)] = TextResources.GetString(10850);
            topZIndexControls[PermissionCatalog.GetInt32(4516)] = TextResources.GetString(10935);
            dockManager.TopZIndexControls.AddRange(topZIndexControls);
            // 
            // autoHideContainer
            // 
            toolTipController.SetAllowHtmlText(autoHideContainer, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4520));
            autoHideContainer.BackColor = System.Drawing.Color.FromArgb(PermissionCatalog.GetInt32(4524), PermissionCatalog.GetInt32(4528), PermissionCatalog.GetInt32(4532));
            // detailPanel goes in the auto-hide container rather than in the form's Controls.
            autoHideContainer.Controls.Add(detailPanel);
            autoHideContainer.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4536);
            autoHideContainer.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4540), PermissionCatalog.GetInt32(4544));
            autoHideContainer.Name = TextResources.GetString(11016);
            autoHideContainer.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4548), PermissionCatalog.GetInt32(4552));
            // 
            // detailPanel
            // 
            detailPanel.Controls.Add(rightDockContainer);
            detailPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)PermissionCatalog.GetInt32(4556);
            // new Guid(string) throws FormatException unless the text is a well-formed GUID. The
            // ID is what matches this panel to its entry in a saved dock layout, so it should not
            // change between builds.
            detailPanel.ID = new System.Guid(TextResources.GetString(11053));
            detailPanel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4560), PermissionCatalog.GetInt32(4564));
            detailPanel.Name = TextResources.GetString(11126);
            detailPanel.Options.AllowDockBottom = PermissionCatalog.GetInt32(4568) != 0;
            detailPanel.Options.AllowDockFill = PermissionCatalog.GetInt32(4572) != 0;
            detailPanel.Options.ShowCloseButton = PermissionCatalog.GetInt32(4576) != 0;
            detailPanel.Options.ShowMaximizeButton = PermissionCatalog.GetInt32(4580) != 0;
            // OriginalSize is the docked size restored when the panel leaves auto-hide or
            // floating.
            detailPanel.OriginalSize = new System.Drawing.Size(PermissionCatalog.GetInt32(4584), PermissionCatalog.GetInt32(4588));
            // SavedDock and SavedIndex are where the panel returns when it is pinned back from
            // auto-hide.
            detailPanel.SavedDock = (DevExpress.XtraBars.Docking.DockingStyle)PermissionCatalog.GetInt32(4592);
            detailPanel.SavedIndex = PermissionCatalog.GetInt32(4596);
            detailPanel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4600), PermissionCatalog.GetInt32(4604));
            detailPanel.Text = TextResources.GetString(11149);
            detailPanel.Visibility = (DevExpress.XtraBars.Docking.DockVisibility)PermissionCatalog.GetInt32(4608);
            // 
            // rightDockContainer
            // 
            toolTipController.SetAllowHtmlText(rightDockContainer, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4612));
            rightDockContainer.Controls.Add(mainGrid);
            rightDockContainer.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4616), PermissionCatalog.GetInt32(4620));
            rightDockContainer.Name = TextResources.GetString(11166);
            rightDockContainer.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4624), PermissionCatalog.GetInt32(4628));
            rightDockContainer.TabIndex = PermissionCatalog.GetInt32(4632);
            // 
            // mainGrid
            // 
            mainGrid.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4636);
            mainGrid.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4640), PermissionCatalog.GetInt32(4644));
            // MainView must also be in ViewCollection, which is filled below.
            mainGrid.MainView = mainGridView;
            // Grid menus such as the column header menu are drawn through the bar manager.
            mainGrid.MenuManager = barManager;
            mainGrid.Name = TextResources.GetString(11201);
            DevExpress.XtraEditors.Repository.RepositoryItem[] mainGridRepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItem[PermissionCatalog.GetInt32(4648)];
            mainGridRepositoryItems[PermissionCatalog.GetInt32(4652)] = percentRepository;
            mainGrid.RepositoryItems.AddRange(mainGridRepositoryItems);
            mainGrid.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4656), PermissionCatalog.GetInt32(4660));
            mainGrid.TabIndex = PermissionCatalog.GetInt32(4664);
            DevExpress.XtraGrid.Views.Base.BaseView[] mainGridViews = new DevExpress.XtraGrid.Views.Base.BaseView[PermissionCatalog.GetInt32(4668)];
            mainGridViews[PermissionCatalog.GetInt32(4672)] = mainGridView;
            mainGrid.ViewCollection.AddRange(mainGridViews);
            // 
            // mainGridView
            // 
            mainGridView.Appearance.HeaderPanel.Options.UseTextOptions = PermissionCatalog.GetInt32(4676) != 0;
            mainGridView.Appearance.HeaderPanel.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(4680);
            mainGridView.Appearance.HeaderPanel.TextOptions.VAlignment = (DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(4684);
            DevExpress.XtraGrid.Columns.GridColumn[] mainGridColumns = new DevExpress.XtraGrid.Columns.GridColumn[PermissionCatalog.GetInt32(4688)];
            mainGridColumns[PermissionCatalog.GetInt32(4692)] = idColumn;
            mainGridColumns[PermissionCatalog.GetInt32(4696)] = detailColumn;
            mainGridColumns[PermissionCatalog.GetInt32(4700)] = codeColumn;
            mainGridColumns[PermissionCatalog.GetInt32(4704)] = valueColumn;
            mainGridView.Columns.AddRange(mainGridColumns);
            // Ties the view back to its grid. Both sides of the link are set so either one can be
            // reached from the other.
            mainGridView.GridControl = mainGrid;
            mainGridView.GroupCount = PermissionCatalog.GetInt32(4708);
            mainGridView.Name = TextResources.GetString(11222);
            mainGridView.OptionsBehavior.AllowAddRows = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4712);
            mainGridView.OptionsBehavior.AllowDeleteRows = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4716);
            mainGridView.OptionsBehavior.AllowFixedGroups = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4720);
            mainGridView.OptionsBehavior.AutoExpandAllGroups = PermissionCatalog.GetInt32(4724) != 0;
            // Editable and ReadOnly are read separately. Cells can only be edited when Editable is
            // true and ReadOnly is false.
            mainGridView.OptionsBehavior.Editable = PermissionCatalog.GetInt32(4728) != 0;
            mainGridView.OptionsBehavior.ReadOnly = PermissionCatalog.GetInt32(4732) != 0;
            mainGridView.OptionsCustomization.AllowColumnMoving = PermissionCatalog.GetInt32(4736) != 0;
            mainGridView.OptionsCustomization.AllowColumnResizing = PermissionCatalog.GetInt32(4740) != 0;
            mainGridView.OptionsCustomization.AllowFilter = PermissionCatalog.GetInt32(4744) != 0;
            mainGridView.OptionsCustomization.AllowGroup = PermissionCatalog.GetInt32(4748) != 0;
            mainGridView.OptionsCustomization.AllowQuickHideColumns = PermissionCatalog.GetInt32(4752) != 0;
            mainGridView.OptionsCustomization.AllowSort = PermissionCatalog.GetInt32(4756) != 0;
            mainGridView.OptionsPrint.AllowMultilineHeaders = PermissionCatalog.GetInt32(4760) != 0;
            mainGridView.OptionsPrint.AutoWidth = PermissionCatalog.GetInt32(4764) != 0;
            mainGridView.OptionsPrint.ExpandAllGroups = PermissionCatalog.GetInt32(4768) != 0;
            // The first GroupCount entries in SortInfo become grouping columns and the rest only
            // sort. With GroupCount 1, the single entry here groups the rows by idColumn. With 0,
            // the rows are only sorted by it.
            DevExpress.XtraGrid.Columns.GridColumnSortInfo[] mainGridSortInfo = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[PermissionCatalog.GetInt32(4772)];
            mainGridSortInfo[PermissionCatalog.GetInt32(4776)] = new DevExpress.XtraGrid.Columns.GridColumnSortInfo(idColumn, (DevExpress.Data.ColumnSortOrder)PermissionCatalog.GetInt32(4780));
            mainGridView.SortInfo.AddRange(mainGridSortInfo);
            // 
            // idColumn
            // 
            idColumn.Caption = TextResources.GetString(11245);
            // FieldName must match a property or column name in the bound data, or the column
            // stays empty. The same applies to every column below.
            idColumn.FieldName = TextResources.GetString(1473);
            idColumn.Name = TextResources.GetString(11264);
            idColumn.Visible = PermissionCatalog.GetInt32(4784) != 0;
            idColumn.VisibleIndex = PermissionCatalog.GetInt32(4788);
            // 
            // detailColumn
            // 
            detailColumn.Caption = TextResources.GetString(11295);
            detailColumn.FieldName = TextResources.GetString(11314);
            detailColumn.Name = TextResources.GetString(11329);
            // This column can only be edited when the view itself is editable as well.
            detailColumn.OptionsColumn.AllowEdit = PermissionCatalog.GetInt32(4792) != 0;
            detailColumn.Visible = PermissionCatalog.GetInt32(4796) != 0;
            detailColumn.VisibleIndex = PermissionCatalog.GetInt32(4800);
            detailColumn.Width = PermissionCatalog.GetInt32(4804);
            // 
            // codeColumn
            // 
            codeColumn.Caption = TextResources.GetString(11366);
            codeColumn.FieldName = TextResources.GetString(11377);
            codeColumn.Name = TextResources.GetString(11394);
            codeColumn.OptionsColumn.AllowEdit = PermissionCatalog.GetInt32(4808) != 0;
            codeColumn.Visible = PermissionCatalog.GetInt32(4812) != 0;
            codeColumn.VisibleIndex = PermissionCatalog.GetInt32(4816);
            codeColumn.Width = PermissionCatalog.GetInt32(4820);
            // 
            // valueColumn
            // 
            valueColumn.Caption = TextResources.GetString(11433);
            // percentRepository is registered in mainGrid.RepositoryItems above before this column
            // uses it as its editor. The progress bar keeps its default 0–100 range because no
            // Minimum or Maximum is set here. A value of 45 draws the bar 45% full, and values
            // outside the range are drawn as empty or full.
            valueColumn.ColumnEdit = percentRepository;
            valueColumn.FieldName = TextResources.GetString(11436);
            valueColumn.Name = TextResources.GetString(11453);
            valueColumn.Visible = PermissionCatalog.GetInt32(4824) != 0;
            valueColumn.VisibleIndex = PermissionCatalog.GetInt32(4828);
            valueColumn.Width = PermissionCatalog.GetInt32(4832);
            // 
            // percentRepository
            // 
            percentRepository.Name = TextResources.GetString(11492);
            percentRepository.ShowTitle = PermissionCatalog.GetInt32(4836) != 0;
            // 
            // leftDockPanel
            // 
            leftDockPanel.Controls.Add(leftDockContainer);
            leftDockPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)PermissionCatalog.GetInt32(4840);
            leftDockPanel.ID = new System.Guid(TextResources.GetString(11531));
            leftDockPanel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4844), PermissionCatalog.GetInt32(4848));
            leftDockPanel.Name = TextResources.GetString(11604);
            leftDockPanel.Options.AllowDockBottom = PermissionCatalog.GetInt32(4852) != 0;
            leftDockPanel.Options.AllowDockFill = PermissionCatalog.GetInt32(4856) != 0;
            leftDockPanel.Options.AllowFloating = PermissionCatalog.GetInt32(4860) != 0;
            leftDockPanel.Options.ShowCloseButton = PermissionCatalog.GetInt32(4864) != 0;
            leftDockPanel.Options.ShowMaximizeButton = PermissionCatalog.GetInt32(4868) != 0;
            leftDockPanel.OriginalSize = new System.Drawing.Size(PermissionCatalog.GetInt32(4872), PermissionCatalog.GetInt32(4876));
            leftDockPanel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4880), PermissionCatalog.GetInt32(4884));
            leftDockPanel.Text = TextResources.GetString(11619);
            // 
            // leftDockContainer
            // 
            toolTipController.SetAllowHtmlText(leftDockContainer, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(4888));
            leftDockContainer.Controls.Add(treeList);
            leftDockContainer.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4892), PermissionCatalog.GetInt32(4896));
            leftDockContainer.Name = TextResources.GetString(11628);
            leftDockContainer.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4900), PermissionCatalog.GetInt32(4904));
            leftDockContainer.TabIndex = PermissionCatalog.GetInt32(4908);
            // 
            // treeList
            // 
            treeList.Appearance.FocusedRow.TextOptions.VAlignment = (DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(4912);
            treeList.Appearance.HeaderPanel.Options.UseTextOptions = PermissionCatalog.GetInt32(4916) != 0;
            treeList.Appearance.HeaderPanel.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)PermissionCatalog.GetInt32(4920);
            treeList.Appearance.Row.Options.UseTextOptions = PermissionCatalog.GetInt32(4924) != 0;
            treeList.Appearance.Row.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)PermissionCatalog.GetInt32(4928);
            DevExpress.XtraTreeList.Columns.TreeListColumn[] treeColumns = new DevExpress.XtraTreeList.Columns.TreeListColumn[PermissionCatalog.GetInt32(4932)];
            treeColumns[PermissionCatalog.GetInt32(4936)] = treeColumn;
            treeList.Columns.AddRange(treeColumns);
            treeList.Cursor = System.Windows.Forms.Cursors.Default;
            treeList.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(4940);
            // The tree is built from flat rows. A row whose parent field equals another row's key
            // field is shown as that row's child. For example, a row with key 5 and parent 2 sits
            // under the row with key 2. A row whose parent matches no key becomes a root.
            treeList.KeyFieldName = TextResources.GetString(1794);
            treeList.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(4944), PermissionCatalog.GetInt32(4948));
            treeList.Name = TextResources.GetString(11669);
            treeList.OptionsBehavior.AllowIncrementalSearch = PermissionCatalog.GetInt32(4952) != 0;
            treeList.OptionsBehavior.Editable = PermissionCatalog.GetInt32(4956) != 0;
            treeList.OptionsBehavior.ReadOnly = PermissionCatalog.GetInt32(4960) != 0;
            treeList.OptionsView.ShowColumns = PermissionCatalog.GetInt32(4964) != 0;
            treeList.OptionsView.ShowIndicator = PermissionCatalog.GetInt32(4968) != 0;
            // This must name a different field from KeyFieldName. Otherwise every row would be its
            // own parent.
            treeList.ParentFieldName = TextResources.GetString(11684);
            treeList.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(4972), PermissionCatalog.GetInt32(4976));
            treeList.TabIndex = PermissionCatalog.GetInt32(4980);
            // Raised whenever the focused node changes, including when data is loaded and the
            // first node gets focus.
            treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(OnFocusedNodeChanged);
            // 
            // treeColumn
            // 
            treeColumn.Caption = TextResources.GetString(11433);
            // This reads the same text id as detailColumn.FieldName, so the tree node text and the
            // detail column show the same field.
            treeColumn.FieldName = TextResources.GetString(11314);
            treeColumn.MinWidth = PermissionCatalog.GetInt32(4984);
            treeColumn.Name = TextResources.GetString(11703);
            treeColumn.OptionsColumn.AllowEdit = PermissionCatalog.GetInt32(4988) != 0;
            treeColumn.OptionsColumn.AllowFocus = PermissionCatalog.GetInt32(4992) != 0;
            treeColumn.OptionsColumn.AllowMove = PermissionCatalog.GetInt32(4996) != 0;
            treeColumn.OptionsColumn.AllowMoveToCustomizationForm = PermissionCatalog.GetInt32(5000) != 0;
            treeColumn.OptionsColumn.AllowSize = PermissionCatalog.GetInt32(5004) != 0;
            treeColumn.OptionsColumn.AllowSort = PermissionCatalog.GetInt32(5008) != 0;
            treeColumn.OptionsColumn.ReadOnly = PermissionCatalog.GetInt32(5012) != 0;
            treeColumn.OptionsColumn.ShowInCustomizationForm = PermissionCatalog.GetInt32(5016) != 0;
            // SortMode and SortOrder together decide the initial order of sibling nodes.
            treeColumn.SortMode = (DevExpress.XtraGrid.ColumnSortMode)PermissionCatalog.GetInt32(5020);
            treeColumn.SortOrder = (System.Windows.Forms.SortOrder)PermissionCatalog.GetInt32(5024);
            treeColumn.Visible = PermissionCatalog.GetInt32(5028) != 0;
            treeColumn.VisibleIndex = PermissionCatalog.GetInt32(5032);
            treeColumn.Width = PermissionCatalog.GetInt32(5036);
            // 
            // filterDockPanel
            // 
            filterDockPanel.Controls.Add(filterDockContainer);
            filterDockPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)PermissionCatalog.GetInt32(5040);
            // Applies only while the panel floats.
            filterDockPanel.FloatVertical = PermissionCatalog.GetInt32(5044) != 0;
            filterDockPanel.ID = new System.Guid(TextResources.GetString(11724));
            filterDockPanel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5048), PermissionCatalog.GetInt32(5052));
            filterDockPanel.Name = TextResources.GetString(11797);
            filterDockPanel.Options.AllowDockBottom = PermissionCatalog.GetInt32(5056) != 0;
            filterDockPanel.Options.AllowDockFill = PermissionCatalog.GetInt32(5060) != 0;
            filterDockPanel.Options.AllowFloating = PermissionCatalog.GetInt32(5064) != 0;
            filterDockPanel.Options.ShowCloseButton = PermissionCatalog.GetInt32(5068) != 0;
            filterDockPanel.Options.ShowMaximizeButton = PermissionCatalog.GetInt32(5072) != 0;
            filterDockPanel.OriginalSize = new System.Drawing.Size(PermissionCatalog.GetInt32(5076), PermissionCatalog.GetInt32(5080));
            filterDockPanel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5084), PermissionCatalog.GetInt32(5088));
            filterDockPanel.Text = TextResources.GetString(11816);
            // 
            // filterDockContainer
            // 
            toolTipController.SetAllowHtmlText(filterDockContainer, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5092));
            // The buttons, date editors and label share this container, and their positions come
            // from the catalog values below.
            filterDockContainer.Controls.Add(refreshButton);
            filterDockContainer.Controls.Add(searchButton);
            filterDockContainer.Controls.Add(fromDateEdit);
            filterDockContainer.Controls.Add(endDateEdit);
            filterDockContainer.Controls.Add(statusLabel);
            filterDockContainer.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5096), PermissionCatalog.GetInt32(5100));
            filterDockContainer.Name = TextResources.GetString(11857);
            filterDockContainer.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5104), PermissionCatalog.GetInt32(5108));
            filterDockContainer.TabIndex = PermissionCatalog.GetInt32(5112);
            // 
            // refreshButton
            // 
            refreshButton.Anchor = (System.Windows.Forms.AnchorStyles)PermissionCatalog.GetInt32(5116);
            refreshButton.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5120), PermissionCatalog.GetInt32(5124));
            refreshButton.Name = TextResources.GetString(11892);
            refreshButton.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5128), PermissionCatalog.GetInt32(5132));
            refreshButton.TabIndex = PermissionCatalog.GetInt32(5136);
            refreshButton.Text = TextResources.GetString(11911);
            refreshButton.Click += new System.EventHandler(OnRefreshButtonClick);
            // 
            // searchButton
            // 
            searchButton.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5140), PermissionCatalog.GetInt32(5144));
            searchButton.Name = TextResources.GetString(11924);
            searchButton.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5148), PermissionCatalog.GetInt32(5152));
            searchButton.TabIndex = PermissionCatalog.GetInt32(5156);
            searchButton.Text = TextResources.GetString(11945);
            searchButton.Click += new System.EventHandler(OnSearchClick);
            // 
            // fromDateEdit
            // 
            fromDateEdit.EditValue = EmptyValueHolder.Value;
            fromDateEdit.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5160), PermissionCatalog.GetInt32(5164));
            fromDateEdit.MenuManager = barManager;
            fromDateEdit.Name = TextResources.GetString(11960);
            DevExpress.XtraEditors.Controls.EditorButton[] fromDateButtons = new DevExpress.XtraEditors.Controls.EditorButton[PermissionCatalog.GetInt32(5168)];
            // Creates the drop-down button of the date editor from a predefined button kind.
            fromDateButtons[PermissionCatalog.GetInt32(5172)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt32(5176));
            fromDateEdit.Properties.Buttons.AddRange(fromDateButtons);
            DevExpress.XtraEditors.Controls.EditorButton[] fromDateTimeButtons = new DevExpress.XtraEditors.Controls.EditorButton[PermissionCatalog.GetInt32(5180)];
            // This is a plain button on the time part of the calendar drop-down.
            fromDateTimeButtons[PermissionCatalog.GetInt32(5184)] = new DevExpress.XtraEditors.Controls.EditorButton();
            fromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(fromDateTimeButtons);
            // The mask type controls how typed text is parsed into a date.
            fromDateEdit.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)PermissionCatalog.GetInt32(5188);
            fromDateEdit.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5192), PermissionCatalog.GetInt32(5196));
            fromDateEdit.TabIndex = PermissionCatalog.GetInt32(5200);
            // 
            // endDateEdit
            // 
            endDateEdit.EditValue = EmptyValueHolder.Value;
            endDateEdit.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5204), PermissionCatalog.GetInt32(5208));
            endDateEdit.MenuManager = barManager;
            endDateEdit.Name = TextResources.GetString(11983);
            DevExpress.XtraEditors.Controls.EditorButton[] endDateButtons = new DevExpress.XtraEditors.Controls.EditorButton[PermissionCatalog.GetInt32(5212)];
            endDateButtons[PermissionCatalog.GetInt32(5216)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt32(5220));
            endDateEdit.Properties.Buttons.AddRange(endDateButtons);
            DevExpress.XtraEditors.Controls.EditorButton[] endDateTimeButtons = new DevExpress.XtraEditors.Controls.EditorButton[PermissionCatalog.GetInt32(5224)];
            endDateTimeButtons[PermissionCatalog.GetInt32(5228)] = new DevExpress.XtraEditors.Controls.EditorButton();
            endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(endDateTimeButtons);
            endDateEdit.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)PermissionCatalog.GetInt32(5232);
            endDateEdit.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5236), PermissionCatalog.GetInt32(5240));
            endDateEdit.TabIndex = PermissionCatalog.GetInt32(5244);
            // 
            // statusLabel
            // 
            statusLabel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5248), PermissionCatalog.GetInt32(5252));
            statusLabel.Name = TextResources.GetString(1104);
            statusLabel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5256), PermissionCatalog.GetInt32(5260));
            statusLabel.TabIndex = PermissionCatalog.GetInt32(5264);
            statusLabel.Text = TextResources.GetString(12006);
            // The tooltip repeats the label text, so long text cut off by the label's size can
            // still be read.
            statusLabel.ToolTip = TextResources.GetString(12006);
            // 
            // reportDockPanel
            // 
            reportDockPanel.Controls.Add(reportDockContainer);
            reportDockPanel.Dock = (DevExpress.XtraBars.Docking.DockingStyle)PermissionCatalog.GetInt32(5268);
            reportDockPanel.ID = new System.Guid(TextResources.GetString(12037));
            reportDockPanel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5272), PermissionCatalog.GetInt32(5276));
            reportDockPanel.Name = TextResources.GetString(12110);
            reportDockPanel.Options.AllowDockFill = PermissionCatalog.GetInt32(5280) != 0;
            reportDockPanel.Options.AllowDockTop = PermissionCatalog.GetInt32(5284) != 0;
            reportDockPanel.Options.AllowFloating = PermissionCatalog.GetInt32(5288) != 0;
            reportDockPanel.Options.ShowCloseButton = PermissionCatalog.GetInt32(5292) != 0;
            reportDockPanel.Options.ShowMaximizeButton = PermissionCatalog.GetInt32(5296) != 0;
            reportDockPanel.OriginalSize = new System.Drawing.Size(PermissionCatalog.GetInt32(5300), PermissionCatalog.GetInt32(5304));
            reportDockPanel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5308), PermissionCatalog.GetInt32(5312));
            reportDockPanel.Text = TextResources.GetString(12127);
            // Enter fires when focus moves into the panel from outside, not on every click inside
            // it.
            reportDockPanel.Enter += new System.EventHandler(OnFocusPreviousRow);
            // 
            // reportDockContainer
            // 
            toolTipController.SetAllowHtmlText(reportDockContainer, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5316));
            reportDockContainer.Controls.Add(gridControl2);
            reportDockContainer.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5320), PermissionCatalog.GetInt32(5324));
            reportDockContainer.Name = TextResources.GetString(12156);
            reportDockContainer.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5328), PermissionCatalog.GetInt32(5332));
            reportDockContainer.TabIndex = PermissionCatalog.GetInt32(5336);
            // 
            // gridControl2
            // 
            gridControl2.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(5340);
            gridControl2.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5344), PermissionCatalog.GetInt32(5348));
            gridControl2.MainView = gridView2;
            gridControl2.MenuManager = barManager;
            gridControl2.Name = TextResources.GetString(12191);
            gridControl2.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5352), PermissionCatalog.GetInt32(5356));
            gridControl2.TabIndex = PermissionCatalog.GetInt32(5360);
            DevExpress.XtraGrid.Views.Base.BaseView[] gridControl2Views = new DevExpress.XtraGrid.Views.Base.BaseView[PermissionCatalog.GetInt32(5364)];
            gridControl2Views[PermissionCatalog.GetInt32(5368)] = gridView2;
            gridControl2.ViewCollection.AddRange(gridControl2Views);
            // 
            // gridView2
            // 
            gridView2.Appearance.HeaderPanel.Options.UseTextOptions = PermissionCatalog.GetInt32(5372) != 0;
            gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(5376);
            gridView2.Appearance.HeaderPanel.TextOptions.VAlignment = (DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(5380);
            gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)PermissionCatalog.GetInt32(5384);
            gridView2.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)PermissionCatalog.GetInt32(5388);
            gridView2.GridControl = gridControl2;
            gridView2.Name = TextResources.GetString(12206);
            gridView2.OptionsBehavior.AllowAddRows = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5392);
            gridView2.OptionsBehavior.AllowDeleteRows = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5396);
            gridView2.OptionsBehavior.AllowFixedGroups = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5400);
            gridView2.OptionsBehavior.AllowIncrementalSearch = PermissionCatalog.GetInt32(5404) != 0;
            gridView2.OptionsBehavior.Editable = PermissionCatalog.GetInt32(5408) != 0;
            gridView2.OptionsBehavior.ReadOnly = PermissionCatalog.GetInt32(5412) != 0;
            gridView2.OptionsCustomization.AllowFilter = PermissionCatalog.GetInt32(5416) != 0;
            gridView2.OptionsCustomization.AllowGroup = PermissionCatalog.GetInt32(5420) != 0;
            gridView2.OptionsCustomization.AllowSort = PermissionCatalog.GetInt32(5424) != 0;
            // These master-detail options only matter when EnableMasterViewMode is true and the
            // data exposes child relations.
            gridView2.OptionsDetail.AllowExpandEmptyDetails = PermissionCatalog.GetInt32(5428) != 0;
            gridView2.OptionsDetail.AllowZoomDetail = PermissionCatalog.GetInt32(5432) != 0;
            gridView2.OptionsDetail.AutoZoomDetail = PermissionCatalog.GetInt32(5436) != 0;
            gridView2.OptionsDetail.EnableMasterViewMode = PermissionCatalog.GetInt32(5440) != 0;
            gridView2.OptionsDetail.ShowDetailTabs = PermissionCatalog.GetInt32(5444) != 0;
            gridView2.OptionsDetail.SmartDetailExpand = PermissionCatalog.GetInt32(5448) != 0;
            gridView2.OptionsMenu.EnableColumnMenu = PermissionCatalog.GetInt32(5452) != 0;
            gridView2.OptionsPrint.AutoWidth = PermissionCatalog.GetInt32(5456) != 0;
            gridView2.OptionsPrint.ExpandAllGroups = PermissionCatalog.GetInt32(5460) != 0;
            gridView2.OptionsPrint.PrintFilterInfo = PermissionCatalog.GetInt32(5464) != 0;
            gridView2.OptionsPrint.PrintFooter = PermissionCatalog.GetInt32(5468) != 0;
            gridView2.OptionsPrint.PrintGroupFooter = PermissionCatalog.GetInt32(5472) != 0;
            gridView2.OptionsPrint.PrintHorzLines = PermissionCatalog.GetInt32(5476) != 0;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = PermissionCatalog.GetInt32(5480) != 0;
            gridView2.OptionsSelection.UseIndicatorForSelection = PermissionCatalog.GetInt32(5484) != 0;
            // OnCellMerge is only called while AllowCellMerge is true. It decides whether
            // neighbouring cells with equal values are merged.
            gridView2.OptionsView.AllowCellMerge = PermissionCatalog.GetInt32(5488) != 0;
            gridView2.OptionsView.ColumnHeaderAutoHeight = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5492);
            // With RowAutoHeight, rows grow to fit wrapped text, which costs more layout time on
            // large lists.
            gridView2.OptionsView.RowAutoHeight = PermissionCatalog.GetInt32(5496) != 0;
            gridView2.OptionsView.ShowDetailButtons = PermissionCatalog.GetInt32(5500) != 0;
            gridView2.OptionsView.ShowFooter = PermissionCatalog.GetInt32(5504) != 0;
            gridView2.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(OnCellMerge);
            // 
            // gridControl
            // 
            gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            gridControl.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(5508);
            gridControl.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5512), PermissionCatalog.GetInt32(5516));
            gridControl.MainView = gridView;
            gridControl.MenuManager = barManager;
            gridControl.Name = TextResources.GetString(12223);
            gridControl.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5520), PermissionCatalog.GetInt32(5524));
            gridControl.TabIndex = PermissionCatalog.GetInt32(5528);
            DevExpress.XtraGrid.Views.Base.BaseView[] gridControlViews = new DevExpress.XtraGrid.Views.Base.BaseView[PermissionCatalog.GetInt32(5532)];
            gridControlViews[PermissionCatalog.GetInt32(5536)] = gridView;
            gridControl.ViewCollection.AddRange(gridControlViews);
            // Mouse clicks on the grid go to GridMouseDown. gridContextMenu is only built in this
            // method.
            gridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(GridMouseDown);
            // 
            // gridView
            // 
            gridView.Appearance.HeaderPanel.Options.UseTextOptions = PermissionCatalog.GetInt32(5540) != 0;
            gridView.Appearance.HeaderPanel.TextOptions.VAlignment = (DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(5544);
            gridView.Appearance.HeaderPanel.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)PermissionCatalog.GetInt32(5548);
            // AppearancePrint only affects printed and exported output, not the screen.
            gridView.AppearancePrint.Row.Options.UseTextOptions = PermissionCatalog.GetInt32(5552) != 0;
            gridView.AppearancePrint.Row.TextOptions.Trimming = (DevExpress.Utils.Trimming)PermissionCatalog.GetInt32(5556);
            gridView.AppearancePrint.Row.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)PermissionCatalog.GetInt32(5560);
            gridView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)PermissionCatalog.GetInt32(5564);
            gridView.GridControl = gridControl;
            DevExpress.XtraGrid.GridSummaryItem[] groupSummaryItems = new DevExpress.XtraGrid.GridSummaryItem[PermissionCatalog.GetInt32(5568)];
            // Arguments are summary type, field, the column to show it in, and display format.
            // Passing null for the column shows the summary in the group row text instead of under
            // a column. The field reads the same text id as treeList.KeyFieldName.
            groupSummaryItems[PermissionCatalog.GetInt32(5572)] = new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)PermissionCatalog.GetInt32(5576), TextResources.GetString(1794), null, TextResources.GetString(12228));
            gridView.GroupSummary.AddRange(groupSummaryItems);
            gridView.Name = TextResources.GetString(12243);
            gridView.OptionsBehavior.AllowIncrementalSearch = PermissionCatalog.GetInt32(5580) != 0;
            gridView.OptionsBehavior.Editable = PermissionCatalog.GetInt32(5584) != 0;
            gridView.OptionsBehavior.ReadOnly = PermissionCatalog.GetInt32(5588) != 0;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = PermissionCatalog.GetInt32(5592) != 0;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = PermissionCatalog.GetInt32(5596) != 0;
            gridView.OptionsSelection.EnableAppearanceHideSelection = PermissionCatalog.GetInt32(5600) != 0;
            gridView.OptionsSelection.UseIndicatorForSelection = PermissionCatalog.GetInt32(5604) != 0;
            gridView.OptionsView.ColumnHeaderAutoHeight = (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5608);
            gridView.OptionsView.RowAutoHeight = PermissionCatalog.GetInt32(5612) != 0;
            gridView.OptionsView.ShowGroupPanel = PermissionCatalog.GetInt32(5616) != 0;
            gridView.OptionsView.ShowIndicator = PermissionCatalog.GetInt32(5620) != 0;
            // Group rows are drawn by OnRowCustomDraw, which can replace the summary text set
            // above.
            gridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(OnRowCustomDraw);
            // RowCellStyle is raised for every visible cell on every paint, so its handler runs
            // very often.
            gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(OnGridRowCellStyle);
            gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnMasterFocusedRowChanged);
            // PrintInitialize is raised before printing or exporting this view.
            gridView.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(OnPrintInitialize);
            // 
            // alertControl
            // 
            alertControl.AllowHtmlText = PermissionCatalog.GetInt32(5624) != 0;
            alertControl.AppearanceCaption.Options.UseTextOptions = PermissionCatalog.GetInt32(5628) != 0;
            alertControl.AppearanceCaption.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(5632);
            alertControl.AppearanceCaption.TextOptions.VAlignment = (DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(5636);
            alertControl.ShowPinButton = PermissionCatalog.GetInt32(5640) != 0;
            alertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(OnAlertClicked);
            // FormLoad is raised once for each alert window as it opens.
            alertControl.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(OnAlertFormLoad);
            // 
            // trayIcon
            // 
            trayIcon.BalloonTipTitle = TextResources.GetString(12250);
            trayIcon.ContextMenuStrip = trayMenu;
            trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(TextResources.GetString(12275))));
            trayIcon.Text = TextResources.GetString(12250);
            // The tray icon's visibility is fixed here, before the form is shown.
            trayIcon.Visible = PermissionCatalog.GetInt32(5644) != 0;
            // Double-clicking the tray icon goes to OnRestoreRequested.
            trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(OnRestoreRequested);
            // 
            // trayMenu
            // 
            toolTipController.SetAllowHtmlText(trayMenu, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5648));
            System.Windows.Forms.ToolStripItem[] trayMenuItems = new System.Windows.Forms.ToolStripItem[PermissionCatalog.GetInt32(5652)];
            trayMenuItems[PermissionCatalog.GetInt32(5656)] = menuItem;
            trayMenuItems[PermissionCatalog.GetInt32(5660)] = syncMenuItem;
            trayMenuItems[PermissionCatalog.GetInt32(5664)] = quitMenuItem;
            trayMenu.Items.AddRange(trayMenuItems);
            trayMenu.Name = TextResources.GetString(12292);
            trayMenu.ShowImageMargin = PermissionCatalog.GetInt32(5668) != 0;
            trayMenu.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5672), PermissionCatalog.GetInt32(5676));
            // 
            // menuItem
            // 
            menuItem.Name = TextResources.GetString(12305);
            menuItem.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5680), PermissionCatalog.GetInt32(5684));
            menuItem.Text = TextResources.GetString(12324);
            menuItem.Click += new System.EventHandler(OnMaximizeRequested);
            // 
            // syncMenuItem
            // 
            syncMenuItem.Name = TextResources.GetString(12337);
            syncMenuItem.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5688), PermissionCatalog.GetInt32(5692));
            // Same text id as the caption of syncButton.
            syncMenuItem.Text = TextResources.GetString(9906);
            syncMenuItem.Click += new System.EventHandler(OnSyncRequested);
            // 
            // quitMenuItem
            // 
            quitMenuItem.Name = TextResources.GetString(12360);
            quitMenuItem.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5696), PermissionCatalog.GetInt32(5700));
            // Same text id as the caption of closeButton.
            quitMenuItem.Text = TextResources.GetString(4348);
            quitMenuItem.Click += new System.EventHandler(OnExitRequested);
            // 
            // gridContextMenu
            // 
            toolTipController.SetAllowHtmlText(gridContextMenu, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5704));
            System.Windows.Forms.ToolStripItem[] gridContextMenuItems = new System.Windows.Forms.ToolStripItem[PermissionCatalog.GetInt32(5708)];
            gridContextMenuItems[PermissionCatalog.GetInt32(5712)] = deleteMenuItem;
            gridContextMenu.Items.AddRange(gridContextMenuItems);
            gridContextMenu.Name = TextResources.GetString(12377);
            gridContextMenu.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5716), PermissionCatalog.GetInt32(5720));
            // 
            // deleteMenuItem
            // 
            deleteMenuItem.Name = TextResources.GetString(12400);
            deleteMenuItem.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5724), PermissionCatalog.GetInt32(5728));
            deleteMenuItem.Text = TextResources.GetString(12429);
            deleteMenuItem.Click += new System.EventHandler(DeleteFocusedRecordClick);
            // 
            // mainPanel
            // 
            toolTipController.SetAllowHtmlText(mainPanel, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5732));
            mainPanel.Controls.Add(gridControl);
            mainPanel.Dock = (System.Windows.Forms.DockStyle)PermissionCatalog.GetInt32(5736);
            mainPanel.Location = new System.Drawing.Point(PermissionCatalog.GetInt32(5740), PermissionCatalog.GetInt32(5744));
            mainPanel.Name = TextResources.GetString(12436);
            mainPanel.Size = new System.Drawing.Size(PermissionCatalog.GetInt32(5748), PermissionCatalog.GetInt32(5752));
            mainPanel.TabIndex = PermissionCatalog.GetInt32(5756);
            // 
            // MainForm
            // 
            toolTipController.SetAllowHtmlText(this, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5760));
            // Sizes above are scaled by the ratio of the current measure to these design values.
            // With design values of 6×13 and a running system that measures 12×26, every location
            // and size is doubled.
            AutoScaleDimensions = new System.Drawing.SizeF(PermissionCatalog.GetSingle(5764), PermissionCatalog.GetSingle(5768));
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt32(5772);
            ClientSize = new System.Drawing.Size(PermissionCatalog.GetInt32(5776), PermissionCatalog.GetInt32(5780));
            // Controls are added in this order on purpose. Docking lays out the control with the
            // highest index first, so the bar dock controls, added last, claim the form edges
            // first. Then come the auto-hide strip and the dock panels. mainPanel, added first, is
            // laid out last and gets whatever space is left.
            Controls.Add(mainPanel);
            Controls.Add(reportDockPanel);
            Controls.Add(filterDockPanel);
            Controls.Add(leftDockPanel);
            Controls.Add(autoHideContainer);
            Controls.Add(barDockLeft);
            Controls.Add(barDockRight);
            Controls.Add(barDockBottom);
            Controls.Add(barDockTop);
            DoubleBuffered = PermissionCatalog.GetInt32(5784) != 0;
            // KeyPreview lets the form see key events before the focused control does.
            KeyPreview = PermissionCatalog.GetInt32(5788) != 0;
            // The window cannot be resized below this, even though ClientSize above may be set
            // smaller.
            MinimumSize = new System.Drawing.Size(PermissionCatalog.GetInt32(5792), PermissionCatalog.GetInt32(5796));
            Name = TextResources.GetString(12453);
            StartPosition = (System.Windows.Forms.FormStartPosition)PermissionCatalog.GetInt32(5800);
            Text = TextResources.GetString(12250);
            WindowState = (System.Windows.Forms.FormWindowState)PermissionCatalog.GetInt32(5804);
            // FormClosing can cancel the close. FormClosed runs only once the close has gone
            // through.
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(HandleFormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(HandleFormClosed);
            Load += new System.EventHandler(HandleFormLoad);
            // Load runs before the form is first drawn and Shown after. Work that needs visible
            // controls belongs in the Shown handler.
            Shown += new System.EventHandler(HandleFormShown);
            // Resize is also raised when the window is minimized or restored, not only on drag
            // resizing.
            Resize += new System.EventHandler(OnFormResize);
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            // With false, the panel does not lay itself out now. The single PerformLayout on the
            // form at the end does one pass for everything.
            autoHideContainer.ResumeLayout(PermissionCatalog.GetInt32(5808) != 0);
            detailPanel.ResumeLayout(PermissionCatalog.GetInt32(5812) != 0);
            rightDockContainer.ResumeLayout(PermissionCatalog.GetInt32(5816) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentRepository)).EndInit();
            leftDockPanel.ResumeLayout(PermissionCatalog.GetInt32(5820) != 0);
            leftDockContainer.ResumeLayout(PermissionCatalog.GetInt32(5824) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            filterDockPanel.ResumeLayout(PermissionCatalog.GetInt32(5828) != 0);
            filterDockContainer.ResumeLayout(PermissionCatalog.GetInt32(5832) != 0);
            // Forces the filter panel to lay out once, so refreshButton's anchors are measured
            // against the container's final size.
            filterDockContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            reportDockPanel.ResumeLayout(PermissionCatalog.GetInt32(5836) != 0);
            reportDockContainer.ResumeLayout(PermissionCatalog.GetInt32(5840) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            trayMenu.ResumeLayout(PermissionCatalog.GetInt32(5844) != 0);
            gridContextMenu.ResumeLayout(PermissionCatalog.GetInt32(5848) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            mainPanel.ResumeLayout(PermissionCatalog.GetInt32(5852) != 0);
            ResumeLayout(PermissionCatalog.GetInt32(5856) != 0);
            // Runs the one layout pass that the ResumeLayout calls above postponed.
            PerformLayout();
        }

        #endregion

    }
}
