/*
 * Fills the form's detail grid from the focused row of the master grid. A focus change does one of
 * three things: it clears the detail grid, hands the lock to a timer, or locks the record, saves
 * the outgoing detail layout and calls LoadReport. LoadReport resets the detail view and then
 * picks a branch from the selected menu item's kind. Two branches pass the focused record to
 * FillSampleGrid. Another builds a related DataSet of Numuneno and Rapor rows for a Yapi and binds
 * it. The delegates that pick reflected columns are kept in fields and built on first use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Entity;
using VelbeFen.WsVelbeFen;
using Kullanici = Entity.Kullanici;
using Numuneno = Entity.Numuneno;
using Rapor = Entity.Rapor;
using Yapi = Entity.Yapi;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Column filter and name delegates for the Yapi branch of LoadReport. That branch creates
        /// each one if it is still null and reuses it on later loads.
        /// </summary>
        private Func<PropertyInfo, bool> numuneFilter, raporFilter;
        private Func<PropertyInfo, string> numuneNameSelector, raporNameSelector;

        private void OnMasterFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A handle below the catalog threshold empties the detail grid and resets its columns,
            // group summaries, format conditions and sorting, so no detail from the previous row
            // is left showing.
            if (e.FocusedRowHandle < PermissionCatalog.GetInt(3292))
            {
                gridControl2.DataSource = EmptyValueHolder.Value;
                gridView2.Columns.Clear();
                gridView2.GroupSummary.Clear();
                gridView2.FormatConditions.Clear();
                gridView2.ClearSorting();
                return;
            }
            // Stopping first restarts the countdown on every focus change, so moving quickly
            // through rows locks only the last one.
            lockTimer.Stop();
            // With no mouse button held (keyboard navigation), the lock is left to the timer,
            // which loads nothing. A mouse-driven change falls through, locks and loads at once.
            if (Control.MouseButtons == MouseButtons.None)
            {
                if (!lockTimer.Enabled)
                {
                    // The timer is switched on only when the catalog flag is nonzero, and a timer
                    // that is already enabled is left as it is.
                    lockTimer.Enabled = PermissionCatalog.GetInt(3296) != 0;
                }
                lockTimer.Start();
                return;
            }
            LockFocusedRecord();
            if (SelectedItem != null)
            {
                // The outgoing layout is saved only when both the new and previous handles reach
                // their catalog thresholds. It must be saved before LoadReport, which clears the
                // detail columns the layout describes.
                if (e.FocusedRowHandle >= PermissionCatalog.GetInt(3300))
                {
                    if (e.PrevFocusedRowHandle >= PermissionCatalog.GetInt(3304))
                    {
                        SaveDetailGridLayout(SelectedItem.Id);
                    }
                }
            }
            LoadReport();
        }

        private void SaveDetailGridLayout(int menuId)
        {
            // The layout is saved only once the detail grid control has a window handle.
            if (gridControl2.IsHandleCreated)
            {
                GridLayoutHelper.SaveLayout(gridView2);
            }
        }

        /// <summary>
        /// Returns the helper's result. LoadReport falls back to BestFitColumns when this is false.
        /// </summary>
        private bool RestoreDetailGridLayout(int menuId)
        {
            return GridLayoutHelper.RestoreLayout(gridView2);
        }

        private void LoadReport()
        {
            // Every load shows a wait form and clears the detail binding, columns, summaries,
            // conditions and sorting, so a branch that breaks early leaves an empty grid. The same
            // operation id closes the wait form at the end.
            Guid operation = base.ShowWaitForm(TextResources.GetString(1296));
            gridView2.OptionsView.ShowViewCaption = PermissionCatalog.GetInt(3308) != 0;
            gridControl2.DataSource = EmptyValueHolder.Value;
            gridView2.Columns.Clear();
            gridView2.GroupSummary.Clear();
            gridView2.FormatConditions.Clear();
            gridView2.ClearSorting();
            MenuItem menuItem = SelectedItem;
            if (menuItem == null)
            {
                // With no menu item selected, the wait form is closed and nothing is bound.
                base.CloseWaitForm(operation, PermissionCatalog.GetInt(3364));
                return;
            }
            // The branch number is the item's kind minus a catalog offset. Numbers 0, 4 and 5 bind
            // nothing, and any number outside 0 to 5 throws ArgumentOutOfRangeException.
            switch ((int)menuItem.Kind - PermissionCatalog.GetInt(3312))
            {
                case 1:
                    // If there is no focused master row, or it is not a Rapor, the as cast yields
                    // null and the detail stays empty.
                    var rapor = gridView.GetFocusedRow() as Rapor;
                    if (rapor == null)
                        break;
                    var raporCesit = (EnumsCesit)rapor.Cesit;
                    // A missing TesisId is passed as the type's default value, for example null
                    // becomes 0 for a numeric id.
                    FillSampleGrid(raporCesit, rapor.Kod, rapor.TesisId.GetValueOrDefault(), menuItem.Id);
                    break;
                case 2:
                    var numuneno = gridView.GetFocusedRow() as Numuneno;
                    if (numuneno == null)
                        break;
                    var numunenoCesit = (EnumsCesit)numuneno.Cesit;
                    // Same path as the Rapor branch, fed from a Numuneno row.
                    FillSampleGrid(numunenoCesit, numuneno.Kod, numuneno.TesisId.GetValueOrDefault(), menuItem.Id);
                    break;
                case 3:
                    var yapi = gridView.GetFocusedRow() as Yapi;
                    if (yapi == null) break;
                    try
                    {
                        // Both lists are read through the shared transaction using the focused
                        // Yapi's YapiNo and TesisId, so the two tables hold rows for the same Yapi
                        // key.
                        var numunenoQuery = new PrmNumuneno();
                        numunenoQuery.YapiNo = yapi.YapiNo;
                        numunenoQuery.TesisId = yapi.TesisId;
                        List<Numuneno> numunenoList = SampleNumberStore.GetList(numunenoQuery, TransactionHolder.Transaction);
                        List<PropertyInfo> numunenoProperties = ReflectionHelper.GetPropertyList(typeof(Numuneno));
                        if (numuneFilter == null)
                        {
                            numuneFilter = new Func<PropertyInfo, bool>(IsSampleNumberColumn);
                        }
                        if (numuneNameSelector == null)
                        {
                            numuneNameSelector = new Func<PropertyInfo, string>(GetPropertyName);
                        }
                        // Only properties that pass IsSampleNumberColumn become columns, named by
                        // GetPropertyName. The Rapor columns below use GetPropertyLabel instead.
                        string[] numunenoColumns = numunenoProperties.Where(numuneFilter).Select(numuneNameSelector).ToArray();

                        var raporQuery = new PrmRapor();
                        raporQuery.YapiNo = yapi.YapiNo;
                        raporQuery.TesisId = yapi.TesisId;
                        List<Rapor> raporList = ReportStore.GetList(raporQuery, TransactionHolder.Transaction);
                        List<PropertyInfo> raporProperties = ReflectionHelper.GetPropertyList(typeof(Rapor));
                        if (raporFilter == null)
                        {
                            raporFilter = new Func<PropertyInfo, bool>(IsReportColumn);
                        }
                        if (raporNameSelector == null)
                        {
                            raporNameSelector = new Func<PropertyInfo, string>(GetPropertyLabel);
                        }
                        string[] raporColumns = raporProperties.Where(raporFilter).Select(raporNameSelector).ToArray();

                        DataTable numunenoTable = DataTableConverter.ToDataTable<Numuneno>(numunenoList, PermissionCatalog.GetInt(3316) != 0, numunenoColumns);
                        DataTable raporTable = DataTableConverter.ToDataTable<Rapor>(raporList, PermissionCatalog.GetInt(3320) != 0, raporColumns);

                        var dataSet = new DataSet(TextResources.GetString(7206));
                        DataTableCollection tables = dataSet.Tables;
                        // The array size and slot positions come from the catalog, and AddRange
                        // adds the tables in array order.
                        DataTable[] newTables = new DataTable[PermissionCatalog.GetInt(3324)];
                        newTables[PermissionCatalog.GetInt(3328)] = numunenoTable;
                        newTables[PermissionCatalog.GetInt(3332)] = raporTable;
                        tables.AddRange(newTables);
                        // Both ends of the relation are found by resource names, and one column
                        // name is shared by the parent and child tables.
                        DataColumn parentColumn = dataSet.Tables[TextResources.GetString(7221)].Columns[TextResources.GetString(7238)];
                        DataColumn childColumn = dataSet.Tables[TextResources.GetString(7261)].Columns[TextResources.GetString(7238)];

                        DataRelationCollection relations = dataSet.Relations;
                        // A DataRelation built this way also creates constraints. Add therefore
                        // throws if the parent column repeats a value or a child value has no
                        // parent, and that exception is handled by the catch below. The name
                        // passed here is replaced on the next line.
                        var relation = new DataRelation(TextResources.GetString(7272), parentColumn, childColumn);
                        relation.RelationName = TextResources.GetString(7305);
                        relations.Add(relation);

                        gridView2.ViewCaption = TextResources.GetString(7348);
                        gridView2.OptionsView.ShowViewCaption = PermissionCatalog.GetInt(3336) != 0;
                        // DataMember names the parent table, so the grid shows it as master rows
                        // and reaches the other table through the relation.
                        gridControl2.DataMember = TextResources.GetString(7221);
                        gridControl2.DataSource = dataSet;
                        // The layout is restored once the binding has made the view's columns.
                        if (!RestoreDetailGridLayout(menuItem.Id))
                        {
                            gridView2.BestFitColumns();
                        }
                    }
                    catch (Exception exc)
                    {
                        // On failure, the error log gets one line per user from a UserService
                        // query filtered by a catalog flag. WriteUserLine writes each line into
                        // the StringBuilder.
                        var errorContext = new ErrorReportUserLineWriter();
                        errorContext.Builder = new StringBuilder();

                        var userQuery = new PrmKullanici();
                        userQuery.Aktif = PermissionCatalog.GetInt(3340) != 0;
                        List<Kullanici> users = UserService.GetList(userQuery, TransactionHolder.Transaction);
                        users.ForEach(new Action<Kullanici>(errorContext.WriteUserLine));

                        // The detail slots hold a resource text, the user lines and the failing
                        // YapiNo. The array size and slot indices come from the catalog.
                        string[] details = new string[PermissionCatalog.GetInt(3344)];
                        details[PermissionCatalog.GetInt(3348)] = TextResources.GetString(7444);
                        details[PermissionCatalog.GetInt(3352)] = errorContext.Builder.ToString();
                        details[PermissionCatalog.GetInt(3356)] = string.Concat(TextResources.GetString(7507), yapi.YapiNo);
                        ErrorHandler.LogError(exc, TextResources.GetString(7381), null, details);

                        base.CloseWaitForm(operation, PermissionCatalog.GetInt(3360));

                        // The dialog is shown after the error is logged and the wait form is
                        // closed.
                        DialogService.ShowError(string.Concat(TextResources.GetString(7522), Environment.NewLine), "");
                    }
                    break;
                case 0:
                case 4:
                case 5:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Every branch that does not throw ends here, including the catch path.
            gridView2.RefreshData();
            base.CloseWaitForm(operation, PermissionCatalog.GetInt(3364));
        }
    }
}
