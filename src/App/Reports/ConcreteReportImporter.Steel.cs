/*
 * Downloads steel test records from the remote service and replaces the current user's local steel
 * and steel sample rows with them, reporting status and progress through the importer's setters as
 * it goes. The server time is read first, and the user's last steel sync stamp is set to it only
 * after the rows are saved. For each distinct type id in the download, the matching local steel
 * and sample rows are deleted, either in one call or in name batches, before any remote steel is
 * saved. Both deletes and saves run through the shared transaction from TransactionHolder. On any
 * exception the method logs a snapshot of its working state and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity;
using WsVelbeFen = VelbeFen.WsVelbeFen;

namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        /// <summary>
        /// Runs the whole steel sync in one pass and returns early on the first failed service
        /// result or on an empty download, so later steps only run when every earlier step
        /// succeeded.
        /// </summary>
        private void SyncSteelTests()
        {
            // Every working value is declared before the try block so the catch block can still
            // read it and pass its state at the moment of failure to the error logger.
            WsVelbeFen.SonucOfdateTime serverTimeResult = null;
            DateTime serverTime = default(DateTime);
            WsVelbeFen.SonucOfArrayOfVelbeFenCelikD3WTrpqc steelResult = null;
            int[] typeIds = null;
            string[] steelNames = null;
            int batchIndex = 0;
            string[] batchNames = null;
            PrmCelik batchSteelParam = null;
            PrmCelikNumune batchSampleParam = null;
            PrmCelik newBatchSteelParam = null;
            PrmCelikNumune newBatchSampleParam = null;
            PrmCelik steelParam = null;
            PrmCelikNumune sampleParam = null;
            PrmCelik newSteelParam = null;
            PrmCelikNumune newSampleParam = null;
            int steelIndex = 0;
            WsVelbeFen.VelbeFenCelik remoteSteel = null;
            Celik steel = null;
            IEnumerable<CelikNumune> samples = null;
            bool? batchSteelFlag = null, batchSampleFlag = null, steelFlag = null, sampleFlag = null;
            try
            {
                // Tamamlandi is set from whether catalog entry 7276 is non-zero. Nothing else in
                // this method assigns it.
                Tamamlandi = PermissionCatalog.GetValue(7276) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7280));
                // The server time is fetched before the steel data so that the sync stamp written
                // at the end reflects the moment the download began, not the local clock.
                serverTimeResult = ServiceInvoker.GetServerTime();
                if (ServiceResultOkChecker.Call(serverTimeResult))
                {
                    serverTime = DateExtractor.Call(serverTimeResult);
                    steelResult = ServiceInvoker.GetSteelResults(ServiceUserConverter.Invoke(currentUser));
                    // Basarili records whether the steel fetch succeeded, including when the
                    // method then stops early because the list is empty.
                    Basarili = ServiceResultOkChecker.Call(steelResult);
                    if (ServiceResultOkChecker.Call(steelResult))
                    {
                        ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                        ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7284));
                        // The importer count is taken from the downloaded list. The zero check
                        // below depends on it.
                        ImporterCountSetter.Invoke(this, SteelCountReader.Call(SteelResultListReader.Call(steelResult)));
                        // An empty download sets a status and a result value and returns. No local
                        // rows are deleted and the last sync stamp is left unchanged.
                        if (ImporterCountReader.Invoke(this) == 0)
                        {
                            ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                            ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(7288)));
                            return;
                        }
                        List<WsVelbeFen.VelbeFenCelik> remoteSteels = SteelResultListReader.Call(steelResult);
                        // The id selector delegate is created on first use and kept in a field, so
                        // later runs reuse the same instance.
                        if (steelIdSelector == null)
                        {
                            steelIdSelector = new Func<WsVelbeFen.VelbeFenCelik, int>(GetSteelId);
                        }

                        // Distinct type ids drive the delete loop, so each id is handled once even
                        // when many downloaded steels share it.
                        typeIds = Enumerable.ToArray<int>(Enumerable.Distinct<int>(Enumerable.Select<WsVelbeFen.VelbeFenCelik, int>(remoteSteels, steelIdSelector)));

                        Func<WsVelbeFen.VelbeFenCelik, bool> matcher;
                        SteelMatcher steelMatcher;
                        int typeIndex = PermissionCatalog.GetValue(7292);
                        while (typeIndex < IntArrayLengthReader.GetLength(typeIds))
                        {
                            // The matcher starts from CelikFilterHolder.Predicate. Only when that
                            // predicate is null is it bound to this pass's SteelMatcher. The
                            // SteelMatcher's expectedId still sets the id on both delete filters
                            // either way.
                            matcher = CelikFilterHolder.Predicate;
                            steelMatcher = new SteelMatcher();
                            steelMatcher.expectedId = typeIds[typeIndex];
                            // This starts from TagList.Tags and is replaced by the distinct names
                            // of the matching steels only when NullableDateHasValueChecker accepts the user's last sync
                            // date.
                            steelNames = TagList.Tags;
                            // The nullable date is held in a local because the checker takes it by
                            // ref.
                            DateTime? lastSyncDate = LastSteelSyncReader.Call(currentUser);
                            if (NullableDateHasValueChecker.Invoke(ref lastSyncDate))
                            {
                                List<WsVelbeFen.VelbeFenCelik> filterSource = SteelResultListReader.Call(steelResult);
                                if (matcher == null)
                                {
                                    matcher = new Func<WsVelbeFen.VelbeFenCelik, bool>(steelMatcher.Matches);
                                }
                                IEnumerable<WsVelbeFen.VelbeFenCelik> matchingSteels = Enumerable.Where<WsVelbeFen.VelbeFenCelik>(filterSource, matcher);
                                if (steelNameSelector == null)
                                {
                                    steelNameSelector = new Func<WsVelbeFen.VelbeFenCelik, string>(GetSteelName);
                                }

                                // Distinct names of the steels that pass the matcher become the
                                // name filter for this type id's deletes.
                                steelNames = Enumerable.ToArray<string>(Enumerable.Distinct<string>(Enumerable.Select<WsVelbeFen.VelbeFenCelik, string>(matchingSteels, steelNameSelector)));
                            }

                            // Name lists longer than the threshold in entry 7296 are deleted in
                            // batches. A null list, or one at or below the threshold, goes to the
                            // single-call branch below.
                            if (steelNames != null && StringArrayLengthReader.GetLength(steelNames) > PermissionCatalog.GetValue(7296))
                            {
                                batchIndex = PermissionCatalog.GetValue(7300);
                                // The bound is the last batch index from integer division of
                                // (count minus one) by entry 7316. The batches cover each name
                                // exactly once only when entries 7316, 7304 and 7308 hold the same
                                // value and entry 7312 moves batchIndex on by one.
                                while (batchIndex <= (StringArrayLengthReader.GetLength(steelNames) - 1) / PermissionCatalog.GetValue(7316))
                                {
                                    // Skip and Take cut this batch's slice of names. Take returns
                                    // fewer names on the last batch when the list runs out.
                                    batchNames = Enumerable.ToArray<string>(Enumerable.Take<string>(Enumerable.Skip<string>(steelNames, batchIndex * PermissionCatalog.GetValue(7304)), PermissionCatalog.GetValue(7308)));
                                    newBatchSteelParam = SteelFilterFactory.Invoke();
                                    // The flag is reset before every FilterActiveSetter call so that a value
                                    // from an earlier pass never carries over.
                                    NullableBoolResetter.SetDefault(ref batchSteelFlag);
                                    FilterActiveSetter.Call(newBatchSteelParam, batchSteelFlag);
                                    SteelFilterNamesSetter.Call(newBatchSteelParam, batchNames);
                                    SteelFilterIdSetter.Call(newBatchSteelParam, new int?(steelMatcher.expectedId));
                                    SteelFilterUserSetter.Call(newBatchSteelParam, new long?(UserIdLocator.Call(currentUser)));
                                    batchSteelParam = newBatchSteelParam;
                                    // Each filter is applied twice: first to delete the rows, then
                                    // through DeleteChanges to record the deletion. Steels are
                                    // handled before their samples with the same names, id and
                                    // user.
                                    SteelRepository.Delete(batchSteelParam, TransactionHolder.Transaction);
                                    SteelRepository.DeleteChanges(batchSteelParam, ChangeStateKind.Transaction);
                                    newBatchSampleParam = SteelSampleFilterFactory.Invoke();
                                    NullableBoolResetter.SetDefault(ref batchSampleFlag);
                                    FilterActiveSetter.Call(newBatchSampleParam, batchSampleFlag);
                                    SteelSampleFilterNamesSetter.Call(newBatchSampleParam, batchNames);
                                    SteelSampleFilterIdSetter.Call(newBatchSampleParam, new int?(steelMatcher.expectedId));
                                    SteelSampleFilterUserSetter.Call(newBatchSampleParam, new long?(UserIdLocator.Call(currentUser)));
                                    batchSampleParam = newBatchSampleParam;
                                    SteelSampleRepository.Delete(batchSampleParam, TransactionHolder.Transaction);
                                    SteelSampleRepository.DeleteChanges(batchSampleParam, ChangeStateKind.Transaction);
                                    batchIndex += PermissionCatalog.GetValue(7312);
                                }
                            }
                            else
                            {
                                // This branch builds the same steel and sample filters as the
                                // batched branch, but over the whole steelNames array in one call.
                                newSteelParam = SteelFilterFactory.Invoke();
                                NullableBoolResetter.SetDefault(ref steelFlag);
                                FilterActiveSetter.Call(newSteelParam, steelFlag);
                                SteelFilterNamesSetter.Call(newSteelParam, steelNames);
                                SteelFilterIdSetter.Call(newSteelParam, new int?(steelMatcher.expectedId));
                                SteelFilterUserSetter.Call(newSteelParam, new long?(UserIdLocator.Call(currentUser)));
                                steelParam = newSteelParam;
                                SteelRepository.Delete(steelParam, TransactionHolder.Transaction);
                                SteelRepository.DeleteChanges(steelParam, ChangeStateKind.Transaction);
                                newSampleParam = SteelSampleFilterFactory.Invoke();
                                NullableBoolResetter.SetDefault(ref sampleFlag);
                                FilterActiveSetter.Call(newSampleParam, sampleFlag);
                                SteelSampleFilterNamesSetter.Call(newSampleParam, steelNames);
                                SteelSampleFilterIdSetter.Call(newSampleParam, new int?(steelMatcher.expectedId));
                                SteelSampleFilterUserSetter.Call(newSampleParam, new long?(UserIdLocator.Call(currentUser)));
                                sampleParam = newSampleParam;
                                SteelSampleRepository.Delete(sampleParam, TransactionHolder.Transaction);
                                SteelSampleRepository.DeleteChanges(sampleParam, ChangeStateKind.Transaction);
                            }
                            typeIndex += PermissionCatalog.GetValue(7320);
                        }

                        if (ServiceResultOkChecker.Call(steelResult))
                        {
                            // The count is re-read from the downloaded list before saving, so the
                            // loop and the progress figures use the full list size.
                            ImporterCountSetter.Invoke(this, SteelCountReader.Call(SteelResultListReader.Call(steelResult)));
                            steelIndex = PermissionCatalog.GetValue(7324);
                            while (steelIndex < ImporterCountReader.Invoke(this))
                            {
                                // The steel is read by position from the downloaded list, so the
                                // loop visits each entry in the service's order.
                                remoteSteel = SteelListItemReader.Call(SteelResultListReader.Call(steelResult), steelIndex);
                                // A new Celik is filled by copying properties from the remote
                                // steel. The string array passed in is sized from entry 7328.
                                steel = ObjectMapper.CopyProperties<Celik>(SteelFactory.Invoke(), remoteSteel, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(7328)));
                                List<WsVelbeFen.VelbeFenCelikNumune> remoteSamples = SteelSampleListReader.Call(remoteSteel);
                                if (steelSampleConverter == null)
                                {
                                    steelSampleConverter = new Func<WsVelbeFen.VelbeFenCelikNumune, CelikNumune>(ConvertSteelSample);
                                }

                                // The samples are converted through a cached delegate and
                                // collected into a list, so the save calls below receive a
                                // finished collection rather than a lazy query.
                                samples = Enumerable.ToList<CelikNumune>(Enumerable.Select<WsVelbeFen.VelbeFenCelikNumune, CelikNumune>(remoteSamples, steelSampleConverter));
                                // Save writes the steel with its samples, then SaveChanges records
                                // the same pair, in the same order as the deletes above.
                                SteelRepository.Save(steel, samples, TransactionHolder.Transaction);
                                SteelRepository.SaveChanges(steel, samples, ChangeStateKind.Transaction);
                                ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), steelIndex));
                                // Progress is the current index times entry 7332, divided by the
                                // count, using decimal arithmetic so the division is not truncated
                                // before the final conversion to an int.
                                ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(steelIndex), new decimal(PermissionCatalog.GetValue(7332))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                                steelIndex += PermissionCatalog.GetValue(7336);
                            }
                        }

                        // The user's last sync stamp is updated and saved only when the count is
                        // above entry 7340. It uses the server time captured at the start.
                        if (ImporterCountReader.Invoke(this) > PermissionCatalog.GetValue(7340))
                        {
                            LastSteelSyncSetter.Call(currentUser, new DateTime?(serverTime));
                            UserService.Save(currentUser, TransactionHolder.Transaction);
                        }
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                        return;
                    }
                    // When the steel fetch fails, its own message becomes the status and nothing
                    // is deleted or saved.
                    ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(steelResult));
                    return;
                }
                // This is reached only when the server time request fails, and that result's
                // message becomes the status.
                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(serverTimeResult));
            }
            catch (Exception ex)
            {
                // Every working variable is copied into an object array at positions taken from
                // the catalog, together with this importer, so the log entry holds the state at
                // the point of failure.
                object[] state = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(7344));
                state[PermissionCatalog.GetValue(7348)] = this;
                state[PermissionCatalog.GetValue(7352)] = serverTimeResult;
                state[PermissionCatalog.GetValue(7356)] = serverTime;
                state[PermissionCatalog.GetValue(7360)] = steelResult;
                state[PermissionCatalog.GetValue(7364)] = typeIds;
                state[PermissionCatalog.GetValue(7368)] = steelNames;
                state[PermissionCatalog.GetValue(7372)] = batchIndex;
                state[PermissionCatalog.GetValue(7376)] = batchNames;
                state[PermissionCatalog.GetValue(7380)] = batchSteelParam;
                state[PermissionCatalog.GetValue(7384)] = batchSampleParam;
                state[PermissionCatalog.GetValue(7388)] = newBatchSteelParam;
                state[PermissionCatalog.GetValue(7392)] = newBatchSampleParam;
                state[PermissionCatalog.GetValue(7396)] = steelParam;
                state[PermissionCatalog.GetValue(7400)] = sampleParam;
                state[PermissionCatalog.GetValue(7404)] = newSteelParam;
                state[PermissionCatalog.GetValue(7408)] = newSampleParam;
                state[PermissionCatalog.GetValue(7412)] = steelIndex;
                state[PermissionCatalog.GetValue(7416)] = remoteSteel;
                state[PermissionCatalog.GetValue(7420)] = steel;
                state[PermissionCatalog.GetValue(7424)] = samples;
                ErrorLogger.Log(ex, state);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure after it has been logged.
                throw;
            }
        }
    }
}
