/*
 * Builds one ConcreteReportImporter row for each IslemTipi value for every user the web service
 * accepts, binds those rows to the grid, and responds to the importers' events. Progress events
 * refresh the matching row on the grid's thread. Completion events advance a shared progress
 * value, restart the sync timer once a threshold is reached, and post a summary alert after every
 * row has finished. The rows list is the shared state: LoadUsers clears and refills it, BindGrid
 * hands it to the grid, and the handlers look importers up in it. When the form is shown,
 * LoadUsers runs before StartSyncJobs.
 */
namespace App.Reports
{
    using VelbeFen.Helpers;
    using VelbeFen.Helpers.Classes;
    using VelbeFen.WsVelbeFen;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraEditors;
    using Entity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.ServiceModel;
    using System.Collections;
    using Kullanici = Entity.Kullanici;

    public partial class MainForm : BaseForm
    {
        public void LoadUsers()
        {
            // The locals are declared before the try so the catch block can pass their last values
            // to ErrorLogger.
            List<Kullanici> users = null;
            Kullanici user = null;
            SonucOfVelbeFenKullaniciD3WTrpqc result = null;
            Array kinds = null;
            int kind = 0;
            ConcreteReportImporter importer = null;
            VelbeFenKullanici serviceUser = null;
            try
            {
                // Reload is skipped while any existing row meets CompletedFlagMatches, so the
                // current importers and their event handlers stay in place.
                if (rows.Any(CompletedFlagMatches))
                {
                    return;
                }
                // The grid is pointed at an empty source before rows is cleared and refilled. It
                // only gets the list back when BindGrid runs at the end.
                mainGrid.DataSource = EmptyValueHolder.Value;
                rows.Clear();
                users = UserService.GetUsers(UserFilterFactory.GetValue(), TransactionHolder.Transaction);
                IEnumerator<Kullanici> userEnumerator = users.GetEnumerator();
                try
                {
                    while (userEnumerator.MoveNext())
                    {
                        user = userEnumerator.Current;
                        // The credentials for the service call are copied from the stored user
                        // entity, one call per user.
                        serviceUser = new VelbeFenKullanici();
                        serviceUser.KulAdi = user.KulAdi;
                        serviceUser.Sifre = user.Sifre;
                        // A user the service rejects gets no rows. Its message is shown as an
                        // alert, and the loop moves on to the next user.
                        result = ServiceInvoker.GetUserResult(serviceUser);
                        if (result.IsOk)
                        {
                            // Each enumeration value yields one importer. The row count is the
                            // number of accepted users times the number of IslemTipi values, so 2
                            // accepted users and 3 values give 6 rows.
                            kinds = Enum.GetValues(typeof(VelbeFen.Helpers.Classes.IslemTipi));
                            IEnumerator kindEnumerator = kinds.GetEnumerator();
                            try
                            {
                                while (kindEnumerator.MoveNext())
                                {
                                    kind = Convert.ToInt32(kindEnumerator.Current);
                                    importer = new ConcreteReportImporter((VelbeFen.Helpers.Classes.IslemTipi)kind, user);
                                    // Both handlers are attached before the importer joins rows,
                                    // so no event from a listed importer goes unhandled.
                                    importer.progressChanged += new ConcreteReportImporter.ProgressChangedHandler(OnImporterProgressChanged);
                                    importer.completed += new ConcreteReportImporter.CompletedHandler(OnImporterCompleted);
                                    rows.Add(importer);
                                }
                                continue;
                            }
                            finally
                            {
                                IDisposable disposable = kindEnumerator as IDisposable;
                                if (disposable != null)
                                {
                                    disposable.Dispose();
                                }
                            }
                        }
                        else
                        {
                            // The failure flag comes from the PermissionCatalog entry, not from
                            // the result itself.
                            ShowAlert(
                                result.Message,
                                PermissionCatalog.GetInt(2776) != 0);
                        }
                    }
                }
                finally
                {
                    userEnumerator.Dispose();
                }
                // BeginInvoke only queues BindGrid and returns at once. When LoadUsers runs on the
                // UI thread, the grid is bound after the current handler finishes.
                mainGrid.BeginInvoke(new BindGridHandler(BindGrid));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, users, user, result, kinds, kind, importer, serviceUser);
                throw;
            }
        }

        /// <summary>
        /// Runs on the grid's thread through the BeginInvoke call in LoadUsers, and attaches the
        /// filled rows list.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                mainGrid.DataSource = rows;
                mainGridView.RefreshData();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }

        private void OnLockTimerTick(object sender, EventArgs e)
        {
            try
            {
                LockFocusedRecord();
                // The timer is stopped after its work runs, so each Start leads to a single
                // LockFocusedRecord call.
                lockTimer.Stop();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Each completion adds one fixed share to the progress bar's value. For example, with 6
        /// rows every call adds the catalog value divided by 6. rows.Count must be nonzero, or the
        /// decimal division throws.
        /// </summary>
        private void OnImporterCompleted(ConcreteReportImporter importer)
        {
            decimal progress = 0m;
            decimal share = 0m;
            bool addNote = false;
            StringBuilder message = null;
            TypedPair<string, VelbeFen.Helpers.Classes.IslemTipi> captionKind = null;
            string prefix = null;
            string description = null;
            try
            {
                // A user without edit rights gets the tree reloaded when an importer of the kind
                // named by the catalog entry finishes.
                if (!LocalUserCanEdit)
                {
                    if ((int)importer.Islem == PermissionCatalog.GetInt(2780))
                    {
                        LoadTree();
                    }
                }
                // The running total is read back from progressItem.EditValue rather than kept in a
                // field, so the control holds the shared progress state.
                progress = Convert.ToDecimal(progressItem.EditValue);
                share = new decimal(PermissionCatalog.GetInt(2784)) / rows.Count;
                progress += share;
                // The sum is clamped, so shares that overshoot through rounding or extra
                // completions cannot push the bar past its limit.
                if (progress > new decimal(PermissionCatalog.GetInt(2788)))
                {
                    progress = new decimal(PermissionCatalog.GetInt(2792));
                }
                progressItem.EditValue = progress;
                if (progress >= new decimal(PermissionCatalog.GetInt(2796)))
                {
                    trayIcon.Icon = IdleTrayIconReader.GetIcon();
                    // Calling Stop and then Start restarts the timer's interval from zero, so the
                    // next sync is timed from this completion.
                    syncTimer.Enabled = PermissionCatalog.GetInt(2800) != 0;
                    syncTimer.Stop();
                    syncTimer.Start();
                    // The summary is built only once every row meets IsImporterCompleted. Earlier
                    // completions only advance the progress value.
                    if (rows.All(IsImporterCompleted))
                    {
                        // This is computed before the message is built, so the note is appended
                        // once whether one row or many qualify.
                        addNote = rows.Any(SuccessFlagMatchesForNote);
                        message = new StringBuilder();
                        message.Append(TextResources.GetString(5789));
                        // Only rows whose amount is above the limit contribute captions. Distinct
                        // removes repeated pairs as TypedPair equality defines them, so each
                        // caption is listed once.
                        foreach (TypedPair<string, VelbeFen.Helpers.Classes.IslemTipi> pair in rows.Where(IsAmountAboveLimit).Select(CreateTypedPair).Distinct())
                        {
                            captionKind = pair;
                            // The prefix depends on the kind: the two kinds named by catalog
                            // entries get one prefix, and all other kinds get the other.
                            if ((int)captionKind.Value != PermissionCatalog.GetInt(2804) && (int)captionKind.Value != PermissionCatalog.GetInt(2808))
                            {
                                prefix = TextResources.GetString(5856);
                            }
                            else
                            {
                                prefix = TextResources.GetString(5911);
                            }
                            message.Append(prefix + captionKind.Key);
                        }
                        if (addNote)
                        {
                            message.Append(TextResources.GetString(5964));
                        }
                        // Descriptions are deduplicated as strings, so identical texts from
                        // several importers appear once.
                        foreach (string text in rows.Where(SuccessFlagMatchesForDescription).Select(GetImporterDescription).Distinct())
                        {
                            description = text;
                            message.Append(TextResources.GetString(6033) + description);
                        }
                        // The built message is compared in length with the header alone. The alert
                        // is shown only if something was appended after the header.
                        if (message.ToString().Length != (TextResources.GetString(5789) + string.Empty).Length)
                        {
                            ShowAlert(message.ToString(), PermissionCatalog.GetInt(2812) != 0);
                        }
                        if ((int)detailPanel.Visibility == PermissionCatalog.GetInt(2816))
                        {
                            detailPanel.Show();
                        }
                        // The search is re-run and the grid source refreshed, so the grid shows
                        // the newly imported data.
                        OnSearchClick(searchButton, EventArgs.Empty);
                        mainGrid.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, importer, progress, share, addNote, message, captionKind, prefix, description);
                throw;
            }
        }

        /// <summary>
        /// Returns without showing anything when the singleton form is already disposed or the
        /// message is null or empty. The tag carries isFailure along with the alert.
        /// </summary>
        public void ShowAlert(string message, bool isFailure = false)
        {
            AlertInfo alert = null;
            AlertMessageTag tag = null;
            try
            {
                if (MainForm.Instance.IsDisposed)
                {
                    return;
                }
                if (string.IsNullOrEmpty(message))
                {
                    return;
                }
                alert = new AlertInfo(TextResources.GetString(6078) + string.Empty, message);
                tag = new AlertMessageTag();
                tag.IsFailure = isFailure;
                alert.Tag = tag;
                alertControl.Show(this, alert);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, message, isFailure, alert, tag);
                throw;
            }
        }

        /// <summary>
        /// The inner catch logs row-refresh failures through ErrorHandler and swallows them, so
        /// importers keep running. The outer catch only sees exceptions thrown by that logging.
        /// </summary>
        private void OnImporterProgressChanged(ConcreteReportImporter importer)
        {
            int index = 0;
            Exception error = null;
            long? kurumId = null;
            try
            {
                try
                {
                    // The refresh is skipped while the grids are disposed, disposing or have no
                    // window handle, and when InvokeRequired matches the catalog flag.
                    if (gridControl.IsDisposed || gridControl.Disposing ||
                        !mainGrid.IsHandleCreated || !mainGrid.Created ||
                        InvokeRequired == (PermissionCatalog.GetInt(2820) != 0))
                    {
                        return;
                    }
                    // IndexOf gives -1 for an importer that is no longer in rows.
                    index = rows.IndexOf(importer);
                    // Invoke is synchronous, so the importer's calling thread waits until
                    // RefreshRow has run on the grid's thread.
                    mainGrid.Invoke(
                        new IndexAction(RefreshRow),
                        new object[] { index });
                }
                catch (Exception rowError)
                {
                    error = rowError;
                    kurumId = null;
                    ErrorHandler.LogError(error, kurumId, ErrorTagsHolder.Lookup);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, importer, index, error);
                throw;
            }
        }

        private void RefreshRow(int index)
        {
            int rowHandle = 0;
            try
            {
                // The list index is converted to its row handle, because sorting or filtering
                // can reorder the rows on screen.
                rowHandle = mainGridView.GetRowHandle(index);
                // Every progress event moves the focus to the reporting importer's row.
                mainGridView.FocusedRowHandle = rowHandle;
                mainGridView.RefreshRow(rowHandle);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, index, rowHandle);
                throw;
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a close started by the MDI parent is cancelled, and the form is minimized
                // instead. Any other close reason lets the form close.
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {
                    e.Cancel = true;
                    WindowState = FormWindowState.Minimized;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Only the tree is loaded here. Users and importers wait for the Shown event.
                LoadTree();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        private void HandleFormShown(object sender, EventArgs e)
        {
            try
            {
                // LoadUsers must run before StartSyncJobs so the rows exist. Grid binding is still
                // pending until this handler returns.
                LoadUsers();
                StartSyncJobs();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Closing this form ends the application through ApplicationExitCaller.
                ApplicationExitCaller.Run();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }
    }
}
