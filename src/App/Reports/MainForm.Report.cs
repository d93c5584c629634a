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
        /// Reloads the grid for the current menu item. Every local is declared before the try so
        /// the catch can log it; any local a failure happens before is logged still at its default
        /// value.
        /// </summary>
        private void RefreshReport(bool showSplash)
        {
            Guid guid = default;
            MenuItem currentKapi = default;
            string period = default;
            List<Rapor> raporlar = default;
            List<Numuneno> numunenolars = default;
            List<Yapi> yapilar = default;
            PrmRapor parameters = default;
            ColumnFilter raporFilter = default, raporDetailFilter = default;
            PrmNumuneno no = default;
            ColumnFilter numunenoFilter = default, numunenoDetailFilter = default;
            PrmYapi yapi = default;
            ColumnFilter yapiFilter = default, yapiDetailFilter = default;
            try
            {
                MatchClosure closure = new MatchClosure();
                closure.Target = this.SelectedItem;
                if (closure.Target == null)
                {
                    return;
                }
                // showSplash only decides whether the grid state is refreshed first. The wait form
                // below opens either way.
                if (showSplash)
                {
                    this.RefreshGridState(InstanceHolder113.Invoke(closure.Target));
                }
                // Harbor is the same call that hands the loaded list to the grid at the end of
                // each branch. Here it is first given ValueBox.Value, before the view is reset.
                Harbor.Invoke(this.gridControl, ValueBox.Value);
                Lagoon.Invoke(Garnet.Invoke(this.gridView));
                Lagoon.Invoke(Basalt.Invoke(this.gridView));
                SharedHolder025.Invoke(this.gridView);
                int? kindValue = InstanceHolder060.Invoke(closure.Target);
                // When this check fails, the method returns before the wait form opens, so there
                // is no wait form to close on this path.
                if (!StaticHolder093.Call(ref kindValue))
                {
                    StaticHolder127.Invoke(this.gridControl, PermissionCatalog.GetInt(3152) != 0);
                    StaticHolder127.Invoke(this.barManager2, PermissionCatalog.GetInt(3156) != 0);
                    // The bar text is the empty string when the target's Kind equals the catalog
                    // value.
                    InstanceHolder124.Invoke(this.barManager2, (int)closure.Target.Kind != PermissionCatalog.GetInt(3160) ? Holder067.Invoke(closure.Target) : "");
                    this.barManager2.IsActive = PermissionCatalog.GetInt(3164) != 0;
                    return;
                }
                StaticHolder127.Invoke(this.barManager2, PermissionCatalog.GetInt(3168) != 0);
                StaticHolder127.Invoke(this.gridControl, PermissionCatalog.GetInt(3172) != 0);
                Cedar.Invoke(this.gridControl);
                Flint.Invoke(this.gridControl);
                guid = base.ShowWaitForm(TextResources.GetString(1296));
                // Single throws when no item or more than one item in this.items matches. The
                // catch then logs the failure with currentKapi still at its default.
                currentKapi = this.items.Single<MenuItem>(closure.Matches);
                OptionKind kind = closure.Target.Kind;
                // The branch is the item's Kind minus a catalog offset. If the offset is k, a Kind
                // of k+2 loads sample numbers. Offsets 0, 4 and 5 load nothing but still close the
                // wait form. Any other offset throws, and the catch closes the wait form, logs
                // and rethrows it.
                switch ((int)kind - PermissionCatalog.GetInt(3176))
                {
                    case 1:
                        // period stays empty unless currentKapi's Kind matches the catalog value.
                        period = "";
                        if ((int)currentKapi.Kind == PermissionCatalog.GetInt(3180))
                        {
                            period = Holder067.Invoke(currentKapi);
                        }
                        parameters = StaticHolder018.Call();
                        InstanceHolder069.Invoke(parameters, period);
                        // Both dates come from the editors through ConvertValue. The structure
                        // branch sets no dates, so the date range does not limit structures.
                        Holder073.Invoke(parameters, ObjectMapper.ConvertValue(SlotBeryl.Invoke(this.endDateEdit)));
                        SharedHolder096.Invoke(parameters, ObjectMapper.ConvertValue(SlotBeryl.Invoke(this.fromDateEdit)));
                        raporlar = RecordBinder.Load(parameters, TransactionHolder.Transaction);
                        GridView raporView = this.gridView;
                        Type raporType = InstanceHolder035.Call(RaporTypeHandles.GetTypeHandle());
                        raporFilter = new ColumnFilter();
                        Marble.Invoke(raporFilter, SharedHolder107.Invoke(Quartz.Call()));
                        Slate.Apply(raporView, raporType, raporFilter);
                        // A second filter is built and applied to the same gridView only when
                        // HasGridRows returns false.
                        if (!this.HasGridRows(InstanceHolder113.Invoke(closure.Target)))
                        {
                            GridView raporDetailView = this.gridView;
                            Type raporDetailType = InstanceHolder035.Call(RaporTypeHandles.GetTypeHandle());
                            raporDetailFilter = new ColumnFilter();
                            Marble.Invoke(raporDetailFilter, SharedHolder107.Invoke(Quartz.Call()));
                            Slate.Apply(raporDetailView, raporDetailType, raporDetailFilter);
                        }
                        // The list reaches the grid only after its filters have been applied.
                        Harbor.Invoke(this.gridControl, raporlar);
                        break;

                    case 2:
                        period = "";
                        if ((int)currentKapi.Kind == PermissionCatalog.GetInt(3184))
                        {
                            period = Holder067.Invoke(currentKapi);
                        }
                        no = SlotHolder128.Call();
                        InstanceHolder049.Invoke(no, period);
                        Holder073.Invoke(no, ObjectMapper.ConvertValue(SlotBeryl.Invoke(this.endDateEdit)));
                        SharedHolder096.Invoke(no, ObjectMapper.ConvertValue(SlotBeryl.Invoke(this.fromDateEdit)));
                        numunenolars = ItemBinder.Load(no, TransactionHolder.Transaction);
                        GridView numunenoView = this.gridView;
                        Type numunenoType = InstanceHolder035.Call(NumunenoTypeHandles.GetTypeHandle());
                        numunenoFilter = new ColumnFilter();
                        Marble.Invoke(numunenoFilter, SharedHolder107.Invoke(Quartz.Call()));
                        Slate.Apply(numunenoView, numunenoType, numunenoFilter);
                        if (!this.HasGridRows(InstanceHolder113.Invoke(closure.Target)))
                        {
                            GridView numunenoDetailView = this.gridView;
                            Type numunenoDetailType = InstanceHolder035.Call(NumunenoTypeHandles.GetTypeHandle());
                            numunenoDetailFilter = new ColumnFilter();
                            Marble.Invoke(numunenoDetailFilter, SharedHolder107.Invoke(Quartz.Call()));
                            Slate.Apply(numunenoDetailView, numunenoDetailType, numunenoDetailFilter);
                        }
                        Harbor.Invoke(this.gridControl, numunenolars);
                        break;

                    case 3:
                        period = "";
                        if ((int)currentKapi.Kind == PermissionCatalog.GetInt(3188))
                        {
                            period = Holder067.Invoke(currentKapi);
                        }
                        yapi = SlotHolder125.Call();
                        Holder142.Invoke(yapi, period);
                        // Unlike the other two branches, no date range is passed here.
                        yapilar = PlaceholderBinder.Load(yapi, TransactionHolder.Transaction);
                        GridView yapiView = this.gridView;
                        Type yapiType = InstanceHolder035.Call(YapiTypeHandles.GetTypeHandle());
                        yapiFilter = new ColumnFilter();
                        Marble.Invoke(yapiFilter, SharedHolder107.Invoke(Quartz.Call()));
                        Slate.Apply(yapiView, yapiType, yapiFilter);
                        if (!this.HasGridRows(InstanceHolder113.Invoke(closure.Target)))
                        {
                            GridView yapiDetailView = this.gridView;
                            Type yapiDetailType = InstanceHolder035.Call(YapiTypeHandles.GetTypeHandle());
                            yapiDetailFilter = new ColumnFilter();
                            Marble.Invoke(yapiDetailFilter, SharedHolder107.Invoke(Quartz.Call()));
                            Slate.Apply(yapiDetailView, yapiDetailType, yapiDetailFilter);
                        }
                        Harbor.Invoke(this.gridControl, yapilar);
                        break;

                    case 0:
                    case 4:
                    case 5:
                        break;

                    default:
                        throw Zinc.Call();
                }
                base.CloseWaitForm(guid, PermissionCatalog.GetInt(3192));
            }
            catch (Exception exception)
            {
                base.CloseWaitForm(guid, PermissionCatalog.GetInt(3192));
                // Array size and slot indices all come from the catalog. Each slot must stay
                // distinct, or a later value would overwrite an earlier one in the log.
                object[] paramsArray = ObjectArrayFactory.CreateArray(PermissionCatalog.GetInt(3196));
                paramsArray[PermissionCatalog.GetInt(3200)] = this;
                paramsArray[PermissionCatalog.GetInt(3204)] = showSplash;
                paramsArray[PermissionCatalog.GetInt(3208)] = guid;
                paramsArray[PermissionCatalog.GetInt(3212)] = currentKapi;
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
                throw;
            }
        }

        /// <summary>
        /// Draws text into the row indicator cell, built from a resource format and a value taken
        /// from the view.
        /// </summary>
        private void OnRowCustomDraw(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = default;
            string str = default;
            SizeF ef = default;
            Point point = default;
            try
            {
                StaticHolder035.Invoke(Walnut.Invoke(e), Tundra.Invoke(e));
                // Drawing happens only when sender converts to a GridView. Otherwise only the
                // first call runs.
                view = GridViewConverter.TryCast(sender);
                if (view != null)
                {
                    str = SharedHolder009.Call(TextResources.GetString(7169), SlotZephyr.Invoke(view));
                    ef = SlotHolder19.Invoke(SharedHolder062.Invoke(e), str, Holder109.Invoke(SlotHolder86.Invoke(e)));
                    Rectangle bounds = SlotHolder33.Invoke(e);
                    // The x position is the cell bounds' coordinate minus the measured text width
                    // and a catalog margin. For example, 100 minus a width of 18 and a margin of 4
                    // gives 78.
                    int x = QueueRoot.Call(ref bounds) - (ObjectMapper.ToInt(Gravel.Call(ref ef)) + PermissionCatalog.GetInt(3268));
                    Rectangle rectangle2 = SlotHolder33.Invoke(e);
                    // The y position is the cell bounds' other coordinate plus a separate catalog
                    // offset.
                    SharedHolder027.Call(ref point, x, SharedHolder087.Call(ref rectangle2) + PermissionCatalog.GetInt(3272));
                    InstanceHolder139.Invoke(SharedHolder062.Invoke(e), str, Holder109.Invoke(SlotHolder86.Invoke(e)), ReaderRoot.Call(), SlotHolder10.Call(point));
                    Kettle.Invoke(e, PermissionCatalog.GetInt(3276) != 0);
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.Log(exception, this, sender, e, view, str, ef, point);
                throw;
            }
        }

        private void OnSaveItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.SaveAllRows();
            }
            catch (Exception exception)
            {
                ErrorLogger.Log(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs RunThrottledCheck on every entry in rows, but only when their count exceeds the
        /// catalog threshold. At or below it, nothing at all happens, not even the refresh.
        /// </summary>
        private void SaveAllRows()
        {
            ConcreteReportImporter row = default;
            try
            {
                if (SharedHolder077.Invoke(this.rows) > PermissionCatalog.GetInt(3280))
                {
                    SlotDusk.Invoke(this.trayIcon, SharedHolder020.Call());
                    Holder026.Invoke(this.filterItem, PermissionCatalog.GetInt(3284));
                    // Grid state and detail are refreshed before any entry is checked.
                    this.RefreshGridState(InstanceHolder113.Invoke(this.SelectedItem));
                    this.RefreshDetail(InstanceHolder113.Invoke(this.SelectedItem));
                    if (!Willow.Invoke(Quartz.Call()))
                    {
                        // The two SlotHolder41 and Cedar calls on the detail panel run only when
                        // Willow returns false, and then only when the panel check is false or its
                        // state equals the catalog value.
                        if (!InstanceHolder117.Invoke(this.detailPanel) || (int)InstanceHolder096.Invoke(this.detailPanel) == PermissionCatalog.GetInt(3288))
                        {
                            SlotHolder41.Invoke(this.detailPanel);
                            Cedar.Invoke(this.detailPanel);
                        }
                    }
                    IEnumerator<ConcreteReportImporter> enumerator = SlotQuince.Invoke(this.rows);
                    try
                    {
                        while (Sable.Invoke(enumerator))
                        {
                            // row is kept outside the try so the log names the entry whose check
                            // threw. A throw ends the loop, so later entries go unchecked.
                            row = StaticHolder089.Invoke(enumerator);
                            row.RunThrottledCheck();
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed in finally, so it is released even when a
                        // check throws.
                        if (enumerator != null)
                        {
                            SharedHolder115.Invoke(enumerator);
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
