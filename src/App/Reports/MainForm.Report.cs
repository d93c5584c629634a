/*
 * Loads the list for the selected menu item into the main form's grid, draws a caption with the
 * row count inside grid rows, and starts the sync importers. RefreshReport takes SelectedItem and
 * clears the grid. It then either sets up the sales chart, when NullableIntHasValueChecker reports
 * no parent id, or loads one of three lists (Rapor, Numuneno, Yapi) under a wait form and binds
 * it. Grid layouts are saved per item id before a refresh or a sync and restored per item id, with
 * columns rebuilt when RestoreReportGridLayout returns false. Every method logs its exception with
 * its locals through ErrorLogger and rethrows it.
 */
namespace App.Reports
{
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Entity;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Rebuilds the grid for SelectedItem in a fixed order: optional layout save, unbind and
        /// reset of the view, a choice between chart and grid by parent id, then load, column setup
        /// and binding of one list. Returns silently when nothing is selected.
        /// </summary>
        private void RefreshReport(bool saveLayoutFirst)
        {
            // These locals are declared before the try so the catch can pass every one of them to
            // the log; any not yet reached are logged at their default values.
            Guid guid = default;
            MenuItem parentItem = default;
            string period = default;
            List<Rapor> raporlar = default;
            List<Numuneno> numunenolars = default;
            List<Yapi> yapilar = default;
            PrmRapor parameters = default;
            ColumnLanguageOptions raporFilter = default, raporDetailFilter = default;
            PrmNumuneno no = default;
            ColumnLanguageOptions numunenoFilter = default, numunenoDetailFilter = default;
            PrmYapi yapi = default;
            ColumnLanguageOptions yapiFilter = default, yapiDetailFilter = default;
            try
            {
                // The matcher carries SelectedItem as Target, and its Matches method later serves
                // as the predicate that finds parentItem in this.items.
                ParentMenuItemMatcher parentMatcher = new ParentMenuItemMatcher();
                parentMatcher.Target = this.SelectedItem;
                if (parentMatcher.Target == null)
                {
                    return;
                }
                // saveLayoutFirst only decides whether the grid layout is saved first. The wait
                // form below opens either way.
                if (saveLayoutFirst)
                {
                    this.SaveReportGridLayout(MenuItemIdReader.Invoke(parentMatcher.Target));
                }
                // GridDataBinder is the same call that hands the loaded list to the grid at the end of
                // each branch. Here it is first given EmptyValueHolder.Value, before the view is reset.
                GridDataBinder.Invoke(this.gridControl, EmptyValueHolder.Value);
                // Columns, format conditions and sorting are wiped so nothing from the previously
                // shown list carries over into the columns that SetColumns builds for the new one.
                GridCollectionClearer.Invoke(GridColumnsReader.Invoke(this.gridView));
                GridCollectionClearer.Invoke(FormatConditionsReader.Invoke(this.gridView));
                GridSortingClearer.Invoke(this.gridView);
                // Without a parent id, the chart branch below runs and the method returns before
                // ShowWaitForm is called, so that branch never needs CloseWaitForm.
                int? parentId = MenuItemParentIdReader.Invoke(parentMatcher.Target);
                if (!NullableIntHasValueChecker.Call(ref parentId))
                {
                    // Grid and chart visibility, the chart's customer name and IsActive all come
                    // from catalog values. The grid was unbound above, so it holds no rows
                    // whatever its visibility.
                    ControlVisibleSetter.Invoke(this.gridControl, PermissionCatalog.GetInt(3152) != 0);
                    ControlVisibleSetter.Invoke(this.salesChart, PermissionCatalog.GetInt(3156) != 0);
                    // The chart's customer name is the empty string when the target's Kind equals
                    // the catalog value.
                    SalesChartCustomerNameSetter.Invoke(this.salesChart, (int)parentMatcher.Target.Kind != PermissionCatalog.GetInt(3160) ? MenuItemCaptionReader.Invoke(parentMatcher.Target) : "");
                    this.salesChart.IsActive = PermissionCatalog.GetInt(3164) != 0;
                    return;
                }
                // With a parent id, the grid is shown, brought in front of the chart and focused
                // before the load starts.
                ControlVisibleSetter.Invoke(this.salesChart, PermissionCatalog.GetInt(3168) != 0);
                ControlVisibleSetter.Invoke(this.gridControl, PermissionCatalog.GetInt(3172) != 0);
                ControlBringToFrontCaller.Invoke(this.gridControl);
                ControlFocusCaller.Invoke(this.gridControl);
                // The returned guid identifies this wait form; both the normal end and the catch
                // pass it to CloseWaitForm.
                guid = base.ShowWaitForm(TextResources.GetString(1296));
                // Single throws when no item or more than one item in this.items matches. The
                // catch then logs the failure with parentItem still at its default.
                parentItem = this.items.Single<MenuItem>(parentMatcher.Matches);
                // kind comes from the selected Target, while parentItem is the entry matched in
                // this.items. The switch uses the first, and the period test in each case uses the
                // second.
                OptionKind kind = parentMatcher.Target.Kind;
                // The branch is the item's Kind minus a catalog offset. If the offset is k, a Kind
                // of k+2 loads sample numbers. Offsets 0, 4 and 5 load nothing but still close the
                // wait form. Any other offset throws, and the catch closes the wait form, logs
                // and rethrows it.
                switch ((int)kind - PermissionCatalog.GetInt(3176))
                {
                    // Rapor list: the filter gets period plus the end and start dates converted
                    // from the two date editors, and ReportStore loads it on the shared
                    // TransactionHolder transaction.
                    case 1:
                        // period stays empty unless parentItem's Kind matches the catalog value.
                        period = "";
                        if ((int)parentItem.Kind == PermissionCatalog.GetInt(3180))
                        {
                            period = MenuItemCaptionReader.Invoke(parentItem);
                        }
                        parameters = ReportFilterFactory.Call();
                        ReportFilterKindNameSetter.Invoke(parameters, period);
                        FilterEndDateSetter.Invoke(parameters, ObjectMapper.ConvertValue(EditorValueReader.Invoke(this.endDateEdit)));
                        FilterStartDateSetter.Invoke(parameters, ObjectMapper.ConvertValue(EditorValueReader.Invoke(this.fromDateEdit)));
                        raporlar = ReportStore.Load(parameters, TransactionHolder.Transaction);
                        GridView raporView = this.gridView;
                        // Columns are generated from the Rapor type, with ColumnLanguageOptions
                        // carrying the current UI culture name, before the saved layout for this
                        // item id is tried.
                        Type raporType = TypeHandleConverter.Call(RaporTypeHandles.GetTypeHandle());
                        raporFilter = new ColumnLanguageOptions();
                        ColumnLanguageSetter.Invoke(raporFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                        GridHelper.SetColumns(raporView, raporType, raporFilter);
                        // A second filter is built and applied to the same gridView only when
                        // RestoreReportGridLayout returns false.
                        if (!this.RestoreReportGridLayout(MenuItemIdReader.Invoke(parentMatcher.Target)))
                        {
                            GridView raporDetailView = this.gridView;
                            Type raporDetailType = TypeHandleConverter.Call(RaporTypeHandles.GetTypeHandle());
                            raporDetailFilter = new ColumnLanguageOptions();
                            ColumnLanguageSetter.Invoke(raporDetailFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                            GridHelper.SetColumns(raporDetailView, raporDetailType, raporDetailFilter);
                        }
                        // Binding happens only after the columns and any restored layout are in
                        // place.
                        GridDataBinder.Invoke(this.gridControl, raporlar);
                        break;

                    // Same steps as the Rapor case, but for a Numuneno filter whose type name gets
                    // period, loaded through SampleNumberStore. Only the catalog value used in the
                    // period test differs.
                    case 2:
                        period = "";
                        if ((int)parentItem.Kind == PermissionCatalog.GetInt(3184))
                        {
                            period = MenuItemCaptionReader.Invoke(parentItem);
                        }
                        no = SampleNumberFilterFactory.Call();
                        SampleNumberFilterTypeNameSetter.Invoke(no, period);
                        FilterEndDateSetter.Invoke(no, ObjectMapper.ConvertValue(EditorValueReader.Invoke(this.endDateEdit)));
                        FilterStartDateSetter.Invoke(no, ObjectMapper.ConvertValue(EditorValueReader.Invoke(this.fromDateEdit)));
                        numunenolars = SampleNumberStore.Load(no, TransactionHolder.Transaction);
                        GridView numunenoView = this.gridView;
                        Type numunenoType = TypeHandleConverter.Call(NumunenoTypeHandles.GetTypeHandle());
                        numunenoFilter = new ColumnLanguageOptions();
                        ColumnLanguageSetter.Invoke(numunenoFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                        GridHelper.SetColumns(numunenoView, numunenoType, numunenoFilter);
                        if (!this.RestoreReportGridLayout(MenuItemIdReader.Invoke(parentMatcher.Target)))
                        {
                            GridView numunenoDetailView = this.gridView;
                            Type numunenoDetailType = TypeHandleConverter.Call(NumunenoTypeHandles.GetTypeHandle());
                            numunenoDetailFilter = new ColumnLanguageOptions();
                            ColumnLanguageSetter.Invoke(numunenoDetailFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                            GridHelper.SetColumns(numunenoDetailView, numunenoDetailType, numunenoDetailFilter);
                        }
                        GridDataBinder.Invoke(this.gridControl, numunenolars);
                        break;

                    // Yapi list: the filter takes only period, as its status, with no date range,
                    // and BuildingStore loads it.
                    case 3:
                        period = "";
                        if ((int)parentItem.Kind == PermissionCatalog.GetInt(3188))
                        {
                            period = MenuItemCaptionReader.Invoke(parentItem);
                        }
                        yapi = StructureFilterFactory.Call();
                        StructureFilterStatusSetter.Invoke(yapi, period);
                        yapilar = BuildingStore.Load(yapi, TransactionHolder.Transaction);
                        GridView yapiView = this.gridView;
                        Type yapiType = TypeHandleConverter.Call(YapiTypeHandles.GetTypeHandle());
                        yapiFilter = new ColumnLanguageOptions();
                        ColumnLanguageSetter.Invoke(yapiFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                        GridHelper.SetColumns(yapiView, yapiType, yapiFilter);
                        if (!this.RestoreReportGridLayout(MenuItemIdReader.Invoke(parentMatcher.Target)))
                        {
                            GridView yapiDetailView = this.gridView;
                            Type yapiDetailType = TypeHandleConverter.Call(YapiTypeHandles.GetTypeHandle());
                            yapiDetailFilter = new ColumnLanguageOptions();
                            ColumnLanguageSetter.Invoke(yapiDetailFilter, UiCultureNameReader.Invoke(CurrentSettingsReader.Call()));
                            GridHelper.SetColumns(yapiDetailView, yapiDetailType, yapiDetailFilter);
                        }
                        GridDataBinder.Invoke(this.gridControl, yapilar);
                        break;

                    // These offsets load nothing, so the grid stays unbound and without columns
                    // after the reset above.
                    case 0:
                    case 4:
                    case 5:
                        break;

                    default:
                        throw ArgumentOutOfRangeExceptionFactory.Call();
                }
                // Reached only when no exception occurred; the second argument is a catalog value.
                base.CloseWaitForm(guid, PermissionCatalog.GetInt(3192));
            }
            catch (Exception exception)
            {
                // If the failure came before ShowWaitForm, guid still holds its default here.
                base.CloseWaitForm(guid, PermissionCatalog.GetInt(3192));
                // Both the array size and each slot index are catalog values. The array gathers
                // the form, saveLayoutFirst and all the locals for ErrorLogger.
                object[] paramsArray = ObjectArrayFactory.CreateArray(PermissionCatalog.GetInt(3196));
                paramsArray[PermissionCatalog.GetInt(3200)] = this;
                paramsArray[PermissionCatalog.GetInt(3204)] = saveLayoutFirst;
                paramsArray[PermissionCatalog.GetInt(3208)] = guid;
                paramsArray[PermissionCatalog.GetInt(3212)] = parentItem;
                paramsArray[PermissionCatalog.GetInt(3216)] = period;
                paramsArray[PermissionCatalog.GetInt(3220)] = raporlar;
                paramsArray[PermissionCatalog.GetInt(3224)] = numunenolars;
                paramsArray[PermissionCatalog.GetInt(3228)] = yapilar;
                paramsArray[PermissionCatalog.GetInt(3232)] = parameters;
                paramsArray[PermissionCatalog.GetInt(3236)] = raporFilter;
                paramsArray[PermissionCatalog.GetInt(3240)] = raporDetailFilter;
                paramsArray[PermissionCatalog.GetInt(3244)] = no;
                paramsArray[PermissionCatalog.GetInt(3248)] = numunenoFilter;
                paramsArray[PermissionCatalog.GetInt(3252)] = numunenoDetailFilter;
                paramsArray[PermissionCatalog.GetInt(3256)] = yapi;
                paramsArray[PermissionCatalog.GetInt(3260)] = yapiFilter;
                paramsArray[PermissionCatalog.GetInt(3264)] = yapiDetailFilter;
                ErrorLogger.Log(exception, paramsArray);
                // The bare throw keeps the original stack trace, so callers see the same exception
                // after it is logged.
                throw;
            }
        }

        /// <summary>
        /// Paints the row with its own painter first. Then, for a GridView sender, it writes a
        /// caption followed by the row count near the row's top-right corner.
        /// </summary>
        private void OnRowCustomDraw(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = default;
            string text = default;
            SizeF textSize = default;
            Point point = default;
            try
            {
                PainterObjectDrawer.Invoke(RowDrawPainterReader.Invoke(e), RowDrawInfoReader.Invoke(e));
                // A sender that is not a GridView gets only the default painting, and Handled is
                // left untouched.
                view = GridViewConverter.TryCast(sender);
                if (view != null)
                {
                    // The caption is a resource text joined with the view's formatted row count.
                    text = TwoValueConcatenator.Call(TextResources.GetString(7169), GridRowCountFormatter.Invoke(view));
                    textSize = TextSizeMeasurer.Invoke(RowDrawGraphicsReader.Invoke(e), text, AppearanceFontReader.Invoke(RowDrawAppearanceReader.Invoke(e)));
                    Rectangle bounds = RowDrawBoundsReader.Invoke(e);
                    // x places the text's right edge a catalog offset inside the row's right edge.
                    // For a right edge of 500, a width converted to 80 and an offset k, x is 500 −
                    // (80 + k) = 420 − k.
                    int x = RectangleRightReader.Call(ref bounds) - (ObjectMapper.ToInt32(SizeWidthReader.Call(ref textSize)) + PermissionCatalog.GetInt(3268));
                    Rectangle topBounds = RowDrawBoundsReader.Invoke(e);
                    // y is the row's top plus a second catalog offset.
                    PointCoordinatesSetter.Call(ref point, x, RectangleTopReader.Call(ref topBounds) + PermissionCatalog.GetInt(3272));
                    GraphicsTextDrawer.Invoke(RowDrawGraphicsReader.Invoke(e), text, AppearanceFontReader.Invoke(RowDrawAppearanceReader.Invoke(e)), BlackBrushReader.Call(), PointToPointFConverter.Call(point));
                    // Handled comes from a catalog value; the default painting was already done by
                    // hand at the start.
                    RowDrawHandledSetter.Invoke(e, PermissionCatalog.GetInt(3276) != 0);
                }
            }
            catch (Exception exception)
            {
                // Locals not reached before the failure are logged at their defaults.
                ErrorLogger.Log(exception, this, sender, e, view, text, textSize, point);
                throw;
            }
        }

        /// <summary>
        /// A failure inside StartSyncJobs is logged there with the current row, then logged again
        /// here with sender and e before it is rethrown.
        /// </summary>
        private void OnSyncItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.StartSyncJobs();
            }
            catch (Exception exception)
            {
                ErrorLogger.Log(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs StartUnlessThrottled on every entry in rows, but only when their count exceeds the
        /// catalog threshold. At or below it, nothing at all happens: no tray icon, progress reset
        /// or layout save.
        /// </summary>
        private void StartSyncJobs()
        {
            // row holds the last entry taken from the enumerator. It is null in the log if the
            // failure came before the loop.
            ConcreteReportImporter row = default;
            try
            {
                if (ImporterListCountReader.Invoke(this.rows) > PermissionCatalog.GetInt(3280))
                {
                    // The tray icon and the progress value, which is a catalog number, are set
                    // before the layouts are saved.
                    TrayIconSetter.Invoke(this.trayIcon, SyncTrayIconReader.Call());
                    BarEditValueSetter.Invoke(this.progressItem, PermissionCatalog.GetInt(3284));
                    // The layouts of both grids are saved before any entry is checked.
                    this.SaveReportGridLayout(MenuItemIdReader.Invoke(this.SelectedItem));
                    this.SaveDetailGridLayout(MenuItemIdReader.Invoke(this.SelectedItem));
                    // When the auto-transfer setting is on, the detail panel is left as it is.
                    if (!AutoTransferSettingReader.Invoke(CurrentSettingsReader.Call()))
                    {
                        // The two DockPanelShowCaller and ControlBringToFrontCaller calls on the detail panel run only when
                        // AutoTransferSettingReader returns false, and then only when the panel check is false or its
                        // state equals the catalog value.
                        if (!ControlVisibleReader.Invoke(this.detailPanel) || (int)DockPanelVisibilityReader.Invoke(this.detailPanel) == PermissionCatalog.GetInt(3288))
                        {
                            DockPanelShowCaller.Invoke(this.detailPanel);
                            ControlBringToFrontCaller.Invoke(this.detailPanel);
                        }
                    }
                    // An exception from StartUnlessThrottled ends the loop, so later entries are
                    // not started, and the finally still disposes the enumerator before the catch
                    // logs it.
                    IEnumerator<ConcreteReportImporter> enumerator = ImporterEnumeratorFactory.Invoke(this.rows);
                    try
                    {
                        while (EnumeratorMoveNextCaller.Invoke(enumerator))
                        {
                            row = ImporterEnumeratorCurrentReader.Invoke(enumerator);
                            row.StartUnlessThrottled();
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            DisposeCaller.Invoke(enumerator);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.Log(exception, this, row);
                throw;
            }
        }
    }
}
