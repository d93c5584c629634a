/*
 * Handles the report window's UI events: it colors grid rows by sample kind, saves both grid
 * layouts and the window placement before exiting, switches the window between minimized, normal
 * and maximized, prepares printing, colors alerts and runs the link confirmation dialog. Grid
 * styling reads the row object of each handle, which is either a Rapor or a Numuneno. The exit
 * path and the confirmation dialog both end in ApplicationExitCaller.Invoke, and the dialog does
 * so only when opened from the home page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entity;
using VelbeFen.Properties;
using WsVelbeFen = VelbeFen.WsVelbeFen;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        #region Events
        #region Grid Events
        #region RowCellStyle Event
        private void OnGridRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A row of any other type keeps the kind Belirsiz and counts as a non-group row, so it
            // is made bold but not colored.
            var row = gridView.GetRow(e.RowHandle) as Rapor;
            var rowCesit = WsVelbeFen.EnumsCesit.Belirsiz;
            var isGroupRow = false;
            if (row != null)
            {
                rowCesit = (WsVelbeFen.EnumsCesit)row.NumuneCesidi;
                // A Rapor without a SubeNo is treated as a group row and keeps its regular font.
                isGroupRow = row.SubeNo==null;
            }
            // When the row is a Numuneno, its kind is used instead, and a blank or whitespace
            // NumuneKodu marks a group row.
            var numuneNo = gridView.GetRow(e.RowHandle) as Numuneno;
            if (numuneNo!=null)
            {
                rowCesit=(WsVelbeFen.EnumsCesit)numuneNo.NumuneCesidi;
                isGroupRow=string.IsNullOrWhiteSpace(numuneNo.NumuneKodu);
            }

            if (!isGroupRow)
            {
                // The bold font is built from the cell's current font each time a cell is styled.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }

            // Belirsiz and Diger keep the default colors, and any value outside the listed kinds
            // throws, so each new enum member needs its own case here.
            switch (rowCesit)
            {
                case WsVelbeFen.EnumsCesit.Belirsiz :
                    break;
                case WsVelbeFen.EnumsCesit.Karot :
                    e.Appearance.BackColor = Settings.Default.KarotColor;

                    // The focused row gets a darker or lighter shade of the kind color, chosen by
                    // its red channel; e.g. a Karot color with R = 150 is above 128, so it is
                    // darkened. The text then takes the plain kind color so it stays readable on
                    // the shifted fill.
                    if (gridView.FocusedRowHandle == e.RowHandle)
                    {
                        var appearance = e.Appearance;
                        var backColor = e.Appearance.BackColor;
                        appearance.BackColor = backColor.R > 128 ? ControlPaint.Dark(Settings.Default.KarotColor) : ControlPaint.Light(Settings.Default.KarotColor);
                        e.Appearance.ForeColor = Settings.Default.KarotColor;
                    }
                    break;
                case WsVelbeFen.EnumsCesit.Beton :
                    e.Appearance.BackColor = Settings.Default.BetonColor;

                    if (gridView.FocusedRowHandle == e.RowHandle)
                    {
                        var appearance = e.Appearance;
                        var backColor = e.Appearance.BackColor;
                        // Beton uses a red threshold of 200 instead of 128, so a color with R =
                        // 150 is lightened here rather than darkened.
                        appearance.BackColor = backColor.R > 200 ? ControlPaint.Dark(Settings.Default.BetonColor) : ControlPaint.Light(Settings.Default.BetonColor);
                        e.Appearance.ForeColor = Settings.Default.BetonColor;
                    }
                    break;
                case WsVelbeFen.EnumsCesit.Celik :
                    e.Appearance.BackColor = Settings.Default.CelikColor;

                    if (gridView.FocusedRowHandle == e.RowHandle)
                    {
                        var appearance = e.Appearance;
                        var backColor = e.Appearance.BackColor;
                        // Celik uses a red threshold of 160.
                        appearance.BackColor = backColor.R > 160 ? ControlPaint.Dark(Settings.Default.CelikColor) : ControlPaint.Light(Settings.Default.CelikColor);
                        e.Appearance.ForeColor = Settings.Default.CelikColor;
                    }
                    break;
                case WsVelbeFen.EnumsCesit.Diger :
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion

        #region GridView Event
        private void OnSearchClick(object sender, EventArgs e)
        {
            // Passes true to RefreshReport on each search click.
            RefreshReport(true);
        }

        private void OnCellMerge(object sender, CellMergeEventArgs e)
        {
        }
        #endregion
        #endregion
        #region Form Events
        private void OnFocusPreviousRow(object sender, EventArgs e)
        {
            // Moves the focus up 15 rows and scrolls so the top visible row is 40 rows above it;
            // e.g. focus 100 becomes 85 with top row 45.
            gridView.FocusedRowHandle = gridView.FocusedRowHandle - 15;
            gridView.TopRowIndex = gridView.FocusedRowHandle - 40;
        }
        private void OnExitRequested(object sender, EventArgs e)
        {
            // The layouts of both grids are saved only when a menu item is selected.
            if (SelectedItem != null)
            {
                // Both layouts are stored under the selected item's id.
                var raporId = SelectedItem.Id;
                SaveReportGridLayout(raporId);
                SaveDetailGridLayout(raporId);
            }

            // The placement and the institution id are read before the try so that the id is there
            // for the error log.
            var formProperties = WindowPlacementSaver.GetFormProperties(this);
            var kurumId = DefaultSettingsReader.Current.KurumID;

            try
            {
                // A failure here is logged and swallowed, so the program still exits below.
                formProperties.UpdateFormProperties();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, kurumId, ErrorTagsHolder.Lookup);
            }
            ApplicationExitCaller.Invoke();
        }

        #region ShowVelbeFenPreferences
        private void OnFormResize(object sender, EventArgs e)
        {
            // The menu item's check mirrors whether the window is minimized.
            menuItem.Checked = WindowState == FormWindowState.Minimized;
            if (Visible)
            {
                // The taskbar button is hidden while minimized, but only when the form is visible.
                ShowInTaskbar = WindowState != FormWindowState.Minimized;
            }
        }

        private void OnSyncRequested(object sender, EventArgs e)
        {
            // Syncing is started through StartSyncJobs each time this event is raised.
            StartSyncJobs();
        }

        private void OnMaximizeRequested(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        #region AlertClick
        private void OnAlertClicked(object sender, AlertClickEventArgs e)
        {
            // Clicking an alert brings the window back maximized.
            WindowState = FormWindowState.Maximized;
        }
        #endregion
        #endregion

        #region ReportActions Events
        private void OnRefreshButtonClick(object sender, EventArgs e)
        {
            // When the grid is showing, has more than one grouped column and holds groups, all
            // groups are expanded and the handler stops; otherwise a visible chart opens its print
            // preview.
            if (gridControl.Visible)
            {
                if (gridView.GroupedColumns.Count > 1)
                {
                    if (gridView.GroupCount > 0)
                    {
                        gridView.ExpandAllGroups();
                        return;
                    }
                }
            }

            if(salesChart.Visible)
            {
                salesChart.ShowPrintPreview();
            }
        }
        #endregion

        private void OnPrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            var printingSystem = e.PrintingSystem as PrintingSystemBase;
            if (printingSystem != null)
            {
                // Zero margins on A4, with the third argument set to true for landscape.
                printingSystem.PageSettings.Assign(new Margins(0, 0, 0, 0), PaperKind.A4, true);
            }
        }
        #endregion

        #region Mouse Events
        #region MakeDockWindow Mouse Hover Event
        private void OnRestoreRequested(object sender, MouseEventArgs e)
        {
            // Restores the window to normal size on this mouse event.
            WindowState = FormWindowState.Normal;
        }
        #endregion
        #endregion

        #region Alert Events
        private void OnAlertFormLoad(object sender, AlertFormLoadEventArgs e)
        {
            // An alert whose tag is an AlertMessageTag takes that tag's color as its background,
            // and other alerts keep their default look.
            var message = e.AlertForm.Info.Tag as AlertMessageTag;
            if (e.AlertForm != null)
            {
                if (message != null)
                {
                    e.AlertForm.Appearance.BackColor = message.Color;
                }
            }
        }
        #endregion

        #region LinkControl
        private void OnOpenLinkClicked(object sender, OpenLinkEventArgs e)
        {
            // Passes true so the program exits after a non-cancelled dialog.
            ShowConfirmDialog(true);
        }
        #endregion
        #endregion

        #region Methods
        #region Private
        private void ShowConfirmDialog(bool isFromHomePage)
        {
            // Both messages put reportTitle into text resources 8906 and 9036, and the two click
            // flags start false.
            var linkNamesForm = new LinkNamesForm();

            linkNamesForm.IsCikis = string.Format(TextResources.Get(8906), reportTitle);
            linkNamesForm.IsHomepageIconClicked = false;
            linkNamesForm.IsHomepageLinkControlButtonClicked = false;
            linkNamesForm.BekleyenIsCikis = string.Format(TextResources.Get(9036), reportTitle);
            linkNamesForm.IsFromHomePage = isFromHomePage;

            // The result is kept before the form is disposed, and Cancel skips every later step.
            var result = linkNamesForm.ShowDialog();
            linkNamesForm.Dispose();

            if(result != DialogResult.Cancel)
            {
                // With no recorded exception the success text 9079 is shown, otherwise text 9363;
                // each receives Environment.NewLine as its format argument.
                if (linkNamesForm.LastException == null)
                {
                    DialogService.Show(string.Format(TextResources.Get(9079), Environment.NewLine), "");
                }
                else
                {
                    var exception = linkNamesForm.LastException;
                    // The error is logged without an institution id here, unlike on exit.
                    long? kurumId = null;
                    ErrorHandler.LogError(exception, kurumId, ErrorTagsHolder.Lookup);
                    DialogService.Show(string.Format(TextResources.Get(9363), Environment.NewLine), "");
                }

                // The program exits only when the dialog was opened from the home page.
                if (isFromHomePage)
                {
                    ApplicationExitCaller.Invoke();
                }
            }
        }
        #endregion
        #endregion
    }
}
