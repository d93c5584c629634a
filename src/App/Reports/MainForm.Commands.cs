/*
 * Runs the report window's toolbar and grid commands: licence checks against a remote licence
 * service, licence entry, the about and settings dialogs, a grid context menu and deleting the
 * focused record. CheckLicense wraps the service call and is shared by the licence-validation and
 * new-report handlers. The licence outcome drives SetEditingEnabled, which switches the toolbar,
 * tree and chart together through the recursive SetBarItemsEnabled. Every handler passes any
 * exception and its local state to ErrorLogger, then rethrows it.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entity;
using FormsHelper;
using VelbeFen.WsLicenseService;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        #region bbRapor

        /// <summary>
        /// The days left of the licence, from the last check that reported them.
        /// </summary>
        public int LicenseAfterDay { get; private set; }

        /// <summary>
        /// Asks the licence service about the settings' licence. succeeded tells whether the
        /// service answered with success; the result is null when it gave none.
        /// </summary>
        private LicenseResult CheckLicense(out bool? succeeded, Guid waitId)
        {
            // reply is declared outside the try so that the catch can log whatever the service
            // returned, which is still null if the call itself threw.
            SonucOfLicenseResult3TL8JiUO reply = null;
            try
            {
                reply = ServiceInvoker.CheckLicense(CurrentSettings.Get());
                // succeeded is only assigned once the call returns; on an exception the rethrow
                // means no caller reads it from this call.
                succeeded = reply.IsOk;
                return reply.Data;
            }
            catch (Exception ex)
            {
                // Logging happens here with the wait id and reply, and the rethrow lets the
                // caller's own catch log its state as well.
                ErrorLogger.ExceptionHandle(ex, this, waitId, reply);
                throw;
            }
        }

        /// <summary>
        /// Shows a wait form, checks the licence and picks a message. If AfterDay exceeds
        /// Startup.MaxRecordCount, the day count is stored. A successful result then asks a
        /// question, and Yes opens the confirm dialog with true. Any other result shows the licence
        /// info message and opens the dialog with false. A null or wrong licence gets a zero-days
        /// message. A non-null result that is neither over the limit nor wrong only closes the wait
        /// form.
        /// </summary>
        private void ValidateLicenseClick(object e, ItemClickEventArgs h)
        {
            // The wait id starts as Guid.Empty, so the catch has a value to log even if Standby
            // fails.
            Guid waitId = Guid.Empty;
            bool? succeeded = null;
            LicenseResult result = null;
            DialogResult dialogResult = DialogResult.None;

            try
            {
                waitId = WaitFormManager.Standby(GetType().Name);

                result = CheckLicense(out succeeded, waitId);

                if (result != null)
                {
                    if (result.AfterDay > Startup.MaxRecordCount)
                    {
                        LicenseAfterDay = result.AfterDay;

                        if (result.Succeeded)
                        {
                            // The wait form is closed before the modal question appears.
                            WaitFormManager.Finished(waitId);

                            dialogResult = DialogService.Question(Lang.LicenseInfo_BeforeALicenseExpirationDate);

                            if (dialogResult == DialogResult.Yes)
                                ShowConfirmDialog(true);

                            WaitFormManager.Finished(waitId);
                            return;
                        }

                        WaitFormManager.Finished(waitId);

                        var w = DialogService.MessageHandle(Lang.LicenseInfo);

                        ShowConfirmDialog(false);

                        WaitFormManager.Finished(waitId);
                        return;
                    }
                }

                // Also reached when a non-null result did not exceed the limit. Only an explicit
                // true for LicenseIsWrong counts here.
                if (result == null || result.LicenseIsWrong == true)
                {
                    WaitFormManager.Finished(waitId);

                    // The day count is filled in as "0" rather than taken from the result.
                    var y = DialogService.MessageHandle(MessageTextFormatter.GetText(Lang.AfterDayOfLicenseString, "0"));
                }

                // Covers every path that did not return early.
                WaitFormManager.Finished(waitId);
            }
            catch (Exception ex)
            {
                ErrorLogger.ExceptionHandle(ex, this, e, h, waitId, succeeded, result, dialogResult);

                throw;
            }
        }

        /// <summary>
        /// Opens the licence entry dialog. Only when that dialog reports success is the licence
        /// checked again, without a wait form, since Guid.Empty is passed. A successful check
        /// enables editing and loads users. Every other outcome, including a cancelled dialog or a
        /// null result, disables editing.
        /// </summary>
        private void CreateNewReportClick(object e, ItemClickEventArgs h)
        {
            LicenseForm frm = null;
            bool? succeeded = null;
            LicenseResult result = null;

            try
            {
                frm = new LicenseForm();

                DialogResult dialogResult = frm.ShowDialog();
                frm.Dispose();

                if (frm.Succeeded != null &&
                    frm.Succeeded == true)
                {
                    result = CheckLicense(out succeeded, Guid.Empty);

                    if (result != null)
                    {
                        if (result.Succeeded)
                        {
                            // SetEditingEnabled(false) hides the tree, so a hidden tree means it
                            // must be loaded before it is shown again.
                            if (!treeList.Visible)
                                LoadTree();

                            SetEditingEnabled(true);
                            LoadUsers();
                            return;
                        }
                    }
                }

                // Reached on every path where the licence was not confirmed.
                SetEditingEnabled(false);
            }
            catch (Exception ex)
            {
                ErrorLogger.ExceptionHandle(ex, this, e, h, frm, succeeded, result);

                throw;
            }
        }

        /// <summary>
        /// The toolbar items, the tree's visibility and salesChart all follow the single flag.
        /// Calling without an argument disables them.
        /// </summary>
        private void SetEditingEnabled(bool add = false)
        {
            try
            {
                // deleteButton is skipped by SetBarItemsEnabled, so its enabled state is left
                // unchanged by this call.
                SetBarItemsEnabled(toolBar.ItemLinks, add);
                treeList.Visible = add;
                salesChart.Visible = add;

                salesChart.Enabled = add;
            }
            catch (Exception ex)
            {
                ErrorLogger.ExceptionHandle(ex, this, add);
                throw;
            }
        }

        /// <summary>
        /// Walks the links and sets each item's Enabled from visible, though the name suggests
        /// visibility. Links to deleteButton are skipped. The menuGroup link is recursed into, so
        /// its child items change while the group item itself keeps its state.
        /// </summary>
        private void SetBarItemsEnabled(BarItemLinkCollection barItemLinks, bool visible = false)
        {
            // item lives outside the loop so that the catch logs the link that was being processed
            // when the failure occurred.
            BarItemLink item = null;

            try
            {
                foreach (BarItemLink itemLink in barItemLinks)
                {
                    item = itemLink;

                    if (item.Item != deleteButton)
                    {
                        if (item.Item == menuGroup)
                            SetBarItemsEnabled(menuGroup.ItemLinks, visible);
                        else
                            item.Item.Enabled = visible;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.ExceptionHandle(ex, this, barItemLinks, visible, item);
                throw;
            }
        }

        /// <summary>
        /// Shows the same licence dialog as CreateNewReportClick but ignores its outcome, so
        /// editing state and the licence are left as they were.
        /// </summary>
        private void ImportReportClick(object e, ItemClickEventArgs h)
        {
            LicenseForm dialog = null;

            try
            {
                dialog = new LicenseForm();
                dialog.ShowDialog();
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLogger.ExceptionHandle(ex, this, e, h, dialog);
                throw;
            }
        }

        /// <summary>
        /// Shows the about dialog modally and disposes it when it closes. Errors go to
        /// ErrorLogger.Log rather than ExceptionHandle.
        /// </summary>
        private void ShowAboutClick(object sender, ItemClickEventArgs e)
        {
            AboutForm dialog = null;

            try
            {
                dialog = new AboutForm();
                dialog.ShowDialog();
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, dialog);
                throw;
            }
        }

        /// <summary>
        /// Shows the settings dialog modally and disposes it when it closes. Nothing is reloaded
        /// afterwards.
        /// </summary>
        private void SettingsClick(object sender, ItemClickEventArgs e)
        {
            SettingsForm dialog = null;

            try
            {
                dialog = new SettingsForm();
                dialog.ShowDialog();
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, dialog);
                throw;
            }
        }

        #endregion

        #region ContextMenu

        /// <summary>
        /// Handles right-clicks on the grid only.
        /// </summary>
        private void GridMouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = null;

            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    hit = gridView.CalcHitInfo(e.Location);

                    // Clicks on rows, data rows, group rows and group buttons produce no menu.
                    if (hit.InRowCell || hit.InRow || hit.InDataRow || hit.InGroupRow || hit.InGroupButton)
                    {
                    }
                    else if (hit.InColumnPanel)
                    {
                        if (hit.InColumn)
                        {
                            // The menu opens only over a column header, at the mouse position
                            // relative to gridControl.
                            gridContextMenu.Show(gridControl, e.X, e.Y);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, hit);
                throw;
            }
        }

        private void CloseButtonClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The exit handler is called with quitMenuItem as the sender instead of the
                // clicked item.
                OnExitRequested(quitMenuItem, e);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Deletes the focused grid row after a Yes confirmation. SelectedItem.Kind decides which
        /// entity type the row is expected to be. If the row does not match that type, the as-cast
        /// gives null and nothing is deleted. None, Beton and Karot also delete nothing. An
        /// unlisted kind throws, and the catch logs it and rethrows.
        /// </summary>
        private void DeleteFocusedRecordClick(object sender, EventArgs e)
        {
            MenuItem menuItem = null;
            DialogResult dialogResult = DialogResult.None;
            Entity.Rapor rapor = null;
            Entity.Numuneno numune = null;
            Entity.Yapi yapi = null;

            try
            {
                menuItem = SelectedItem;
                dialogResult = DialogService.Question(Lang.SelectedRecordQuestion);

                if (dialogResult == DialogResult.Yes)
                {
                    switch (menuItem.Kind)
                    {
                        case OptionKind.None:
                        case OptionKind.Beton:
                        case OptionKind.Karot:
                            break;
                        case OptionKind.Rapor:
                            rapor = gridView.GetFocusedRow() as Entity.Rapor;

                            if (rapor != null)
                            {
                                // Each delete runs in the shared transaction before the store
                                // commit. A grid refresh follows the commit, and then the method
                                // returns.
                                ReportStore.Delete(rapor, TransactionHolder.Transaction);
                                ReportStore.Commit(rapor, ChangeStateKind.Transaction);
                                RefreshReport(true);
                                return;
                            }
                            break;
                        case OptionKind.Numuneno:
                            numune = gridView.GetFocusedRow() as Entity.Numuneno;

                            if (numune != null)
                            {
                                SampleNumberStore.Delete(numune, TransactionHolder.Transaction);
                                SampleNumberStore.Commit(numune, ChangeStateKind.Transaction);
                                RefreshReport(true);
                                return;
                            }
                            break;
                        case OptionKind.Yapi:
                            yapi = gridView.GetFocusedRow() as Entity.Yapi;

                            if (yapi != null)
                            {
                                BuildingStore.Delete(yapi, TransactionHolder.Transaction);
                                BuildingStore.Commit(yapi, ChangeStateKind.Transaction);
                                RefreshReport(true);
                                return;
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, menuItem, dialogResult, rapor, numune, yapi);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Follows the standard dispose pattern. The component container is disposed only on an
        /// explicit dispose, while the base class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, disposing);
                throw;
            }
        }
    }
}
