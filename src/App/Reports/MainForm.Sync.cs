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
            List<Kullanici> e = null;
            Kullanici h = null;
            SonucOfVelbeFenKullaniciD3WTrpqc i = null;
            Array j = null;
            int k = 0;
            ConcreteReportImporter l = null;
            VelbeFenKullanici m = null;
            try
            {
                BindingList<ConcreteReportImporter> q = rows;
                // Reload is skipped while any existing row meets CompletedFlagMatches, so the current
                // importers and their event handlers stay in place.
                if (q.Any(CompletedFlagMatches))
                {
                    return;
                }
                // The grid is detached from rows before the list is cleared and refilled. BindGrid
                // reattaches it once every importer has been added.
                mainGrid.DataSource = EmptyValueHolder.Value;
                rows.Clear();
                e = UserService.GetUsers(UserFilterFactory.GetValue(), TransactionHolder.Transaction);
                IEnumerator<Kullanici> n = (e).GetEnumerator();
                try
                {
                    while ((n).MoveNext())
                    {
                        h = (n.Current);
                        m = new VelbeFenKullanici();
                        m.KulAdi = (h.KulAdi);
                        m.Sifre = (h.Sifre);
                        // Each user is checked against the web service. Only accepted users get
                        // importers, and a rejected user shows the service's message instead.
                        i = ServiceInvoker.GetUserResult(m);
                        if (i.IsOk)
                        {
                            // Every IslemTipi value gets its own importer, so N accepted users
                            // produce N times that many rows.
                            j = Enum.GetValues(typeof(VelbeFen.Helpers.Classes.IslemTipi));
                            IEnumerator o = (j).GetEnumerator();
                            try
                            {
                                while ((o).MoveNext())
                                {
                                    k = Convert.ToInt32(o.Current);
                                    l = new ConcreteReportImporter((VelbeFen.Helpers.Classes.IslemTipi)k, h);
                                    l.progressChanged += new ConcreteReportImporter.ProgressChangedHandler(OnImporterProgressChanged);
                                    l.completed += new ConcreteReportImporter.CompletedHandler(OnImporterCompleted);
                                    rows.Add(l);
                                }
                                continue;
                            }
                            finally
                            {
                                IDisposable p = o as IDisposable;
                                if (p != null)
                                {
                                    p.Dispose();
                                }
                            }
                        }
                        else
                        {
                            ShowAlert(
                                i.Message,
                                PermissionCatalog.GetInt(2776) != 0);
                        }
                    }
                }
                finally
                {
                    n.Dispose();
                }
                // BeginInvoke queues the rebind on the grid's thread and returns without waiting
                // for it.
                IAsyncResult ah = mainGrid.BeginInvoke(new BindGridHandler(BindGrid));
            }
            catch (Exception ai)
            {
                // The locals are passed along for logging, and the exception is then rethrown
                // unchanged.
                ErrorLogger.Report(ai, this, e, h, i, j, k, l, m);
                throw;
            }
        }

        private void BindGrid()
        {
            try
            {
                mainGrid.DataSource = rows;
                mainGridView.RefreshData();
            }
            catch (Exception e)
            {
                ErrorLogger.Report(e, this);
                throw;
            }
        }

        private void OnRefreshTimerTick(object e, EventArgs h)
        {
            try
            {
                LockFocusedRecord();
                // The timer is stopped after its work runs, so each Start leads to a single
                // LockFocusedRecord call.
                refreshTimer.Stop();
            }
            catch (Exception i)
            {
                ErrorLogger.Report(i, this, e, h);
                throw;
            }
        }

        private void OnImporterCompleted(ConcreteReportImporter e)
        {
            decimal h = 0m;
            decimal i = 0m;
            bool j = false;
            StringBuilder k = null;
            TypedPair<string, VelbeFen.Helpers.Classes.IslemTipi> l = null;
            string m = null;
            string n = null;
            try
            {
                if (!Enabled)
                {
                    if ((int)e.Islem == PermissionCatalog.GetInt(2780))
                    {
                        LoadTree();
                    }
                }
                h = Convert.ToDecimal(filterItem.EditValue);
                // Each completed importer adds an equal share of the configured total. For
                // example, a total of 100 over 8 rows adds 12.5 per completion.
                i = new decimal(PermissionCatalog.GetInt(2784)) / rows.Count;
                h += i;
                // The sum is clamped so that extra completions or rounding cannot push the
                // progress value past its bound.
                if (h > new decimal(PermissionCatalog.GetInt(2788)))
                {
                    h = new decimal(PermissionCatalog.GetInt(2792));
                }
                filterItem.EditValue = h;
                if (h >= new decimal(PermissionCatalog.GetInt(2796)))
                {
                    trayIcon.Icon = IdleTrayIconReader.GetIcon();
                    syncTimer.Enabled = PermissionCatalog.GetInt(2800) != 0;
                    // Calling Stop then Start restarts the interval even if the timer was already
                    // running.
                    syncTimer.Stop();
                    syncTimer.Start();
                    BindingList<ConcreteReportImporter> y = rows;
                    // The summary is built only once every row meets IsImporterCompleted. Earlier completions
                    // only advance the progress value.
                    if (y.All(IsImporterCompleted))
                    {
                        BindingList<ConcreteReportImporter> z = rows;
                        j = z.Any(SuccessFlagMatchesForNote);
                        k = new StringBuilder();
                        k.Append(TextResources.GetString(5789));
                        BindingList<ConcreteReportImporter> af = rows;
                        // Distinct relies on TypedPair equality, so each pair is listed at most
                        // once.
                        foreach (TypedPair<string, VelbeFen.Helpers.Classes.IslemTipi> pair in af.Where(IsAmountAboveLimit).Select(CreateTypedPair).Distinct())
                        {
                            l = pair;
                            if ((int)l.Value != PermissionCatalog.GetInt(2804) && (int)l.Value != PermissionCatalog.GetInt(2808))
                            {
                                m = TextResources.GetString(5856);
                            }
                            else
                            {
                                m = TextResources.GetString(5911);
                            }
                            k.Append(m + l.Key);
                        }
                        if (j)
                        {
                            k.Append(TextResources.GetString(5964));
                        }
                        BindingList<ConcreteReportImporter> aw = rows;
                        foreach (string code in aw.Where(SuccessFlagMatchesForDescription).Select(GetImporterDescription).Distinct())
                        {
                            n = code;
                            k.Append(TextResources.GetString(6033) + n);
                        }
                        // The alert is shown only if something was appended after the header text.
                        if (k.ToString().Length != (TextResources.GetString(5789) + string.Empty).Length)
                        {
                            ShowAlert(k.ToString(), PermissionCatalog.GetInt(2812) != 0);
                        }
                        if ((int)detailPanel.Visibility == PermissionCatalog.GetInt(2816))
                        {
                            detailPanel.Show();
                        }
                        OnSearchClick(searchButton, EventArgs.Empty);
                        mainGrid.RefreshDataSource();
                    }
                }
            }
            catch (Exception bq)
            {
                ErrorLogger.Report(bq, this, e, h, i, j, k, l, m, n);
                throw;
            }
        }

        public void ShowAlert(string e, bool h = false)
        {
            AlertInfo i = null;
            AlertInfo j = null;
            AlertMessageTag k = null;
            try
            {
                // No alerts are shown once the main window is disposed. Null or empty messages are
                // ignored.
                if (MainForm.Instance.IsDisposed)
                {
                    return;
                }
                if (string.IsNullOrEmpty(e))
                {
                    return;
                }
                j = new AlertInfo(TextResources.GetString(6078) + string.Empty, e);
                AlertInfo s = j;
                k = new AlertMessageTag();
                // The flag travels in the alert's Tag so that alert handlers can read it.
                k.IsFailure = h;
                s.Tag = k;
                i = j;
                alertControl.Show(this, i);
            }
            catch (Exception t)
            {
                ErrorLogger.Report(t, this, e, h, i, j, k);
                throw;
            }
        }

        private void OnImporterProgressChanged(ConcreteReportImporter e)
        {
            int h = 0;
            Exception i = null;
            long? k = null;
            try
            {
                try
                {
                    // Progress is dropped while the grid is disposed or has no handle, because
                    // Invoke would throw without a live handle.
                    if (gridControl.IsDisposed || gridControl.Disposing ||
                        !mainGrid.IsHandleCreated || !mainGrid.Created ||
                        InvokeRequired == (PermissionCatalog.GetInt(2820) != 0))
                    {
                        return;
                    }
                    h = rows.IndexOf(e);
                    // Invoke runs RefreshRow on the grid's thread and blocks the caller until it
                    // finishes.
                    mainGrid.Invoke(
                        new IndexAction(RefreshRow),
                        new object[] { h });
                }
                catch (Exception u)
                {
                    // Errors from a single row update are logged and swallowed here, so they never
                    // reach the importer that raised ProgressChanged.
                    i = u;
                    Exception v = i;
                    k = null;
                    ErrorHandler.Log(v, k, ErrorTagsHolder.Lookup);
                }
            }
            catch (Exception w)
            {
                ErrorLogger.Report(w, this, e, h, i);
                throw;
            }
        }

        private void RefreshRow(int e)
        {
            int h = 0;
            try
            {
                // The list index is converted to its row handle, because sorting or filtering
                // can reorder the rows on screen.
                h = mainGridView.GetRowHandle(e);
                mainGridView.FocusedRowHandle = h;
                mainGridView.RefreshRow(h);
            }
            catch (Exception j)
            {
                ErrorLogger.Report(j, this, e, h);
                throw;
            }
        }

        private void HandleFormClosing(object e, FormClosingEventArgs h)
        {
            try
            {
                // When the MDI parent closes, this form cancels its own close and minimises
                // instead.
                if (h.CloseReason == CloseReason.MdiFormClosing)
                {
                    h.Cancel = true;
                    // Parsing the name yields FormWindowState.Minimized.
                    WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), "Minimized");
                }
            }
            catch (Exception j)
            {
                ErrorLogger.Report(j, this, e, h);
                throw;
            }
        }

        private void HandleFormLoad(object e, EventArgs h)
        {
            try
            {
                LoadTree();
            }
            catch (Exception i)
            {
                ErrorLogger.Report(i, this, e, h);
                throw;
            }
        }

        private void HandleFormShown(object e, EventArgs h)
        {
            try
            {
                LoadUsers();
                StartSyncJobs();
            }
            catch (Exception i)
            {
                ErrorLogger.Report(i, this, e, h);
                throw;
            }
        }

        private void HandleFormClosed(object e, FormClosedEventArgs h)
        {
            try
            {
                ApplicationExitCaller.Run();
            }
            catch (Exception i)
            {
                ErrorLogger.Report(i, this, e, h);
                throw;
            }
        }
    }
}
