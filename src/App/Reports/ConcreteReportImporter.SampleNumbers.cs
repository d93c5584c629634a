/*
 * Fetches sample-number records from the remote service and copies them into the local store for
 * the current user. It reads the server time first and then fetches the records. For each distinct
 * NUMUNENO_ID it builds one or more PrmNumuneno delete filters carrying a label list and deletes
 * them inside TransactionHolder.Transaction, then saves every fetched record. Status is reported
 * through Aciklama, Progress, Count, Basarili and Sonuc as it goes. The server time read at the
 * start is stored as the user's SonIslemZamaniNumuneNo only after a large enough batch, and any
 * exception is logged with every local and rethrown.
 */
using System;
using System.Linq;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        private void SyncSampleNumbers()
        {
            // The locals are declared up front so the catch block can log whatever each one held
            // when the failure happened.
            SonucOfdateTime serverTimeResult = null;
            DateTime date = default(DateTime);
            SonucOfArrayOfVelbeFenNumunenoD3WTrpqc velbeFenGetirResult = null;
            int[] sampleNumberIds = null;
            string[] numuneTanimlamalar = null;
            int page = 0;
            string[] pageTanimlamalar = null;
            Entity.PrmNumuneno savedPrmNumuneno = null;
            Entity.PrmNumuneno prmNumuneno = null;
            Entity.PrmNumuneno savedSinglePrmNumuneno = null;
            Entity.PrmNumuneno singlePrmNumuneno = null;
            int i = 0;
            VelbeFenNumuneno remoteSampleNumber = null;
            Entity.Numuneno numuneno = null;

            try
            {
                Tamamlandi = PermissionCatalog.GetValue(6992) != 0;
                Aciklama = TextResources.GetString(13394);
                Progress = PermissionCatalog.GetValue(6996);

                // The time is taken before the fetch, so a later stored timestamp never runs past
                // the data actually read.
                serverTimeResult = ServiceInvoker.GetServerTime();

                if (serverTimeResult.IsOk)
                {
                    date = serverTimeResult.Data;

                    velbeFenGetirResult =
                        ServiceInvoker.GetSampleNumberResults(ServiceUserConverter.Convert(currentUser));

                    // Basarili follows only the fetch result. If the server-time call fails, it is
                    // left as it was.
                    Basarili = velbeFenGetirResult.IsOk;

                    if (velbeFenGetirResult.IsOk)
                    {
                        Aciklama = TextResources.GetString(13443);
                        Progress = PermissionCatalog.GetValue(7000);
                        Count = velbeFenGetirResult.Data.Count;

                        // An empty result sets Sonuc to the NoData marker and returns before any
                        // delete, save or timestamp update.
                        if (Count == 0)
                        {
                            Aciklama = string.Format(TextResources.GetString(13484), Caption);
                            Sonuc = Convert.ToInt32(MarkerKind.NoData);
                            return;
                        }

                        // The selector is cached in a field on first use and reused on later runs.
                        if (sampleNumberIdSelector == null)
                            sampleNumberIdSelector = GetSampleNumber;

                        sampleNumberIds = velbeFenGetirResult.Data.Select(sampleNumberIdSelector).Distinct().ToArray();

                        foreach (var sampleNumberId in sampleNumberIds)
                        {
                            // A non-null shared predicate replaces the per-id filter, so
                            // expectedId then only sets NUMUNENO_ID and does not narrow the
                            // records.
                            Func<VelbeFenNumuneno, bool> predicate = NumunenoFilterHolder.Predicate;
                            var filter = new SampleNumberFilter();
                            filter.expectedId = sampleNumberId;

                            // TagList.Tags is the default label list. It is replaced only when the
                            // user has a previous SonIslemZamaniNumuneNo.
                            numuneTanimlamalar = TagList.Tags;

                            DateTime? reportDate = currentUser.SonIslemZamaniNumuneNo;

                            if (reportDate.HasValue)
                            {
                                if (predicate == null)
                                    predicate = filter.Matches;

                                var matchingSampleNumbers = velbeFenGetirResult.Data.Where(predicate);

                                if (sampleNumberCodeSelector == null)
                                    sampleNumberCodeSelector = GetSampleLabel;

                                numuneTanimlamalar = matchingSampleNumbers.Select(sampleNumberCodeSelector).Distinct().ToArray();
                            }

                            // Long label lists are split into pages. Each page becomes its own
                            // delete filter with the same NUMUNENO_ID.
                            if (numuneTanimlamalar != null &&
                                numuneTanimlamalar.Length > PermissionCatalog.GetValue(7012))
                            {
                                // The page bound is (Length - 1) / divisor, rounded down. With 120
                                // labels and a divisor of 50, this gives 2, so pages 0, 1 and 2
                                // run. Skip and Take read their sizes from their own catalog
                                // entries.
                                for (page = 0;
                                     page <= (numuneTanimlamalar.Length - 1) / PermissionCatalog.GetValue(7032);
                                     page++)
                                {
                                    pageTanimlamalar = numuneTanimlamalar
                                        .Skip(page * PermissionCatalog.GetValue(7020))
                                        .Take(PermissionCatalog.GetValue(7024))
                                        .ToArray();

                                    prmNumuneno = new Entity.PrmNumuneno();
                                    prmNumuneno.AKTIF = null;
                                    prmNumuneno.NUMUNE_TANIMLAMALARI = pageTanimlamalar;
                                    prmNumuneno.NUMUNENO_ID = filter.expectedId;
                                    prmNumuneno.USID = currentUser.USID;
                                    // The saved alias is kept so that the catch block logs the
                                    // last filter built.
                                    savedPrmNumuneno = prmNumuneno;

                                    SampleNumberStore.Delete(savedPrmNumuneno, TransactionHolder.Transaction);
                                    // Each filter is deleted first and then marked as changed
                                    // within the transaction, in that order.
                                    SampleNumberStore.SetState(savedPrmNumuneno, ChangeStateKind.Transaction);
                                }

                                // This skips the single-filter delete below, so a paged number is
                                // not deleted twice.
                                continue;
                            }

                            // A null label list from TagList.Tags falls through to here and is
                            // deleted as one unpaged filter.
                            singlePrmNumuneno = new Entity.PrmNumuneno();
                            singlePrmNumuneno.AKTIF = null;
                            singlePrmNumuneno.NUMUNE_TANIMLAMALARI = numuneTanimlamalar;
                            singlePrmNumuneno.NUMUNENO_ID = filter.expectedId;
                            singlePrmNumuneno.USID = currentUser.USID;
                            savedSinglePrmNumuneno = singlePrmNumuneno;

                            SampleNumberStore.Delete(savedSinglePrmNumuneno, TransactionHolder.Transaction);
                            SampleNumberStore.SetState(savedSinglePrmNumuneno, ChangeStateKind.Transaction);
                        }

                        // Count is read again from the same list, so it matches the value shown
                        // earlier.
                        Count = velbeFenGetirResult.Data.Count;

                        // Every fetched record is then saved locally, including the ones whose
                        // label codes were just deleted.
                        for (i = 0; i < Count; i++)
                        {
                            remoteSampleNumber = velbeFenGetirResult.Data[i];

                            // Each remote record is mapped onto a fresh entity, so no state
                            // carries over between iterations.
                            numuneno = ObjectMapper.CopyProperties<Entity.Numuneno>(new Entity.Numuneno(), remoteSampleNumber,
                                new string[PermissionCatalog.GetValue(7044)]);

                            SampleNumberStore.Save(numuneno);

                            // The message shows the total and the zero-based index.
                            Aciklama = string.Format(TextResources.GetString(13555), Count, i);
                            // The progress value is taken before i advances. With Count 4, i
                            // runs 0 to 3, so the last update shows three quarters of the scale.
                            Progress = Convert.ToInt32((decimal) i * PermissionCatalog.GetValue(7048) /
                                                            Convert.ToDecimal(Count));
                        }

                        // With a count at or below the catalog threshold, the user's timestamp is
                        // left unchanged, so the next run keeps the same label filtering.
                        if (Count > PermissionCatalog.GetValue(7056))
                        {
                            currentUser.SonIslemZamaniNumuneNo = date;
                            UserService.Save(currentUser, TransactionHolder.Transaction);
                        }

                        Aciklama = string.Format(TextResources.GetString(13602), Caption);
                        return;
                    }

                    // On a failed fetch only the service message is shown, and nothing is deleted
                    // or saved.
                    Aciklama = velbeFenGetirResult.Message;
                    return;
                }

                // This is reached only when the server-time call fails. No fetch is attempted.
                Aciklama = serverTimeResult.Message;
            }
            catch (Exception ex)
            {
                object[] parameters =
                {
                    this, serverTimeResult, date, velbeFenGetirResult, sampleNumberIds, numuneTanimlamalar, page,
                    pageTanimlamalar, savedPrmNumuneno, prmNumuneno, savedSinglePrmNumuneno, singlePrmNumuneno,
                    i, remoteSampleNumber, numuneno
                };

                ErrorLogger.Log(ex, parameters);

                // A bare throw rethrows the exception with its original stack trace after logging.
                throw;
            }
        }
    }
}
