/*
 * Synchronizes the current user's core test records with the results returned by the remote
 * service. SyncCoreTests reads the server time and fetches the user's core results. If any results
 * come back, it deletes the stored cores, core samples and T samples that match each distinct type
 * id and name set, then saves every returned core together with its converted samples. Status
 * text, progress and count are reported through the importer setters as it goes. The user's last
 * sync date is moved to the server time only after the saves, and delegate fields are filled
 * lazily and reused on later runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        /// <summary>
        /// Runs the whole sync in one pass with early returns. A failed server-time call or a
        /// failed results call only reports the service message, and an empty result reports the
        /// caption and result marker without touching stored data. Any exception is logged with a
        /// snapshot of the method's locals and rethrown.
        /// </summary>
        private void SyncCoreTests()
        {
            // All locals are declared here, before the try, so the catch block can hand every one
            // of them to ErrorLogger; any that were not yet reached are still null or default when
            // logged.
            SonucOfdateTime serverTime = null;
            DateTime now = default(DateTime);
            SonucOfArrayOfVelbeFenKarotD3WTrpqc result = null;
            int[] typeIds = null;
            string[] codes = null;
            int batchIndex = 0;
            string[] batch = null;
            PrmKarot batchCoreFilter = null;
            PrmKarotNumune batchCoreSampleFilter = null;
            PrmTnumune batchTSampleFilter = null;
            PrmKarot newBatchCoreFilter = null;
            PrmKarotNumune newBatchCoreSampleFilter = null;
            PrmTnumune newBatchTSampleFilter = null;
            PrmKarot coreFilter = null;
            PrmKarotNumune coreSampleFilter = null;
            PrmTnumune tSampleFilter = null;
            PrmKarot newCoreFilter = null;
            PrmKarotNumune newCoreSampleFilter = null;
            PrmTnumune newTSampleFilter = null;
            int coreIndex = 0;
            VelbeFenKarot remoteCore = null;
            Karot core = null;
            IEnumerable<KarotNumune> coreSamples = null;
            IEnumerable<Tnumune> tSamples = null;
            bool? batchCoreSampleFlag = null, batchTSampleFlag = null, coreSampleFlag = null, tSampleFlag = null;
            try
            {
                // Tamamlandi and the first status and progress values are set before any service
                // call, so they are in place even if the server-time call fails.
                Tamamlandi = PermissionCatalog.GetValue(7428) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7432));
                serverTime = ServiceInvoker.GetServerTime();
                if (ServiceResultOkChecker.Call(serverTime))
                {
                    // now comes from the server's clock and is captured before the results are
                    // fetched; it is what later gets stored as the user's last sync date, rather
                    // than a local time.
                    now = DateExtractor.Call(serverTime);
                    result = ServiceInvoker.GetCoreResults(ServiceUserConverter.Invoke(currentUser));
                    // Basarili reflects only the results call. A failed server time call leaves
                    // it unchanged.
                    Basarili = ServiceResultOkChecker.Call(result);
                    if (ServiceResultOkChecker.Call(result))
                    {
                        ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                        ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7436));
                        ImporterCountSetter.Invoke(this, CoreCountReader.Call(CoreResultListReader.Call(result)));
                        // An empty result returns here, before any delete, so stored cores stay as
                        // they are and the last sync date is not advanced.
                        if (ImporterCountReader.Invoke(this) == 0)
                        {
                            ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                            ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(7440)));
                            return;
                        }

                        List<VelbeFenKarot> cores = CoreResultListReader.Call(result);
                        // The selector delegate is created once and kept in the field, so later
                        // runs reuse the same instance; the other lazily filled delegate fields
                        // below follow the same pattern.
                        if (coreIdSelector == null)
                        {
                            coreIdSelector = GetCoreId;
                        }
                        // Distinct removes repeated type ids, so each type's delete pass runs once
                        // even when many returned cores share the same id.
                        typeIds = cores.Select(coreIdSelector).Distinct().ToArray();

                        Func<VelbeFenKarot, bool> typeFilter;
                        CoreMatcher matcher;
                        // Each pass of this loop deletes, for one type id, the stored rows that
                        // the returned cores will replace. All deletes finish before the save loop
                        // below begins.
                        int typeIndex = PermissionCatalog.GetValue(7444);
                        while (typeIndex < IntArrayLengthReader.GetLength(typeIds))
                        {
                            typeFilter = KarotFilterHolder.Predicate;
                            // A new CoreMatcher per type holds that type's id, and that id is used
                            // in every filter built in this pass whichever predicate ends up
                            // filtering the cores.
                            matcher = new CoreMatcher();
                            matcher.expectedId = typeIds[typeIndex];
                            // Codes default to the shared TagList.Tags set. When NullableDateHasValueChecker accepts the
                            // user's last sync date, they are narrowed to the distinct names of
                            // the returned cores of this type.
                            codes = TagList.Tags;
                            DateTime? lastSyncDate = LastCoreSyncReader.Call(currentUser);
                            if (NullableDateHasValueChecker.Invoke(ref lastSyncDate))
                            {
                                List<VelbeFenKarot> allCores = CoreResultListReader.Call(result);
                                // matcher.Matches is used only when typeFilter is null after being
                                // read from KarotFilterHolder.
                                if (typeFilter == null)
                                {
                                    typeFilter = matcher.Matches;
                                }
                                IEnumerable<VelbeFenKarot> matchingCores = allCores.Where(typeFilter);
                                if (coreNameSelector == null)
                                {
                                    coreNameSelector = GetCoreName;
                                }
                                codes = matchingCores.Select(coreNameSelector).Distinct().ToArray();
                            }

                            // Above the catalog threshold, the code list is split into chunks with
                            // one filter set per chunk; otherwise a single filter set carries the
                            // whole list. A null codes array also takes the single-filter branch.
                            if (codes != null && StringArrayLengthReader.GetLength(codes) > PermissionCatalog.GetValue(7448))
                            {
                                batchIndex = PermissionCatalog.GetValue(7452);
                                // (length - 1) / step is the index of the last chunk under integer
                                // division, so the inclusive bound also covers a final partial
                                // chunk.
                                while (batchIndex <= (StringArrayLengthReader.GetLength(codes) - 1) / PermissionCatalog.GetValue(7468))
                                {
                                    // Take stops early at the end of the array, so the last chunk
                                    // can be shorter than the others without error.
                                    batch = codes.Skip(batchIndex * PermissionCatalog.GetValue(7456)).Take(PermissionCatalog.GetValue(7460)).ToArray();

                                    // Each filter is scoped by the name chunk, the type id and the
                                    // current user's id, so rows belonging to other users or types
                                    // are left alone. The core filter gets no active flag, unlike
                                    // the two sample filters.
                                    newBatchCoreFilter = CoreFilterFactory.Invoke();
                                    CoreFilterNamesSetter.Call(newBatchCoreFilter, batch);
                                    CoreFilterIdSetter.Call(newBatchCoreFilter, new int?(matcher.expectedId));
                                    CoreFilterUserSetter.Call(newBatchCoreFilter, new long?(UserIdLocator.Call(currentUser)));
                                    batchCoreFilter = newBatchCoreFilter;
                                    // Every store change in this method is made as a pair: once on
                                    // TransactionHolder.Transaction and once through the tracked
                                    // variant with ChangeStateKind.Transaction. The order is
                                    // cores, then core samples, then T samples, in both branches.
                                    CoreStore.Delete(batchCoreFilter, TransactionHolder.Transaction);
                                    CoreStore.DeleteTracked(batchCoreFilter, ChangeStateKind.Transaction);

                                    newBatchCoreSampleFilter = CoreSampleFilterFactory.Invoke();
                                    // The flag is reset through NullableBoolResetter before it is
                                    // set on the filter, so each filter gets the reset value
                                    // rather than whatever an earlier pass left in the variable.
                                    NullableBoolResetter.SetDefault(ref batchCoreSampleFlag);
                                    FilterActiveSetter.Call(newBatchCoreSampleFilter, batchCoreSampleFlag);
                                    CoreSampleFilterNamesSetter.Call(newBatchCoreSampleFilter, batch);
                                    CoreSampleFilterIdSetter.Call(newBatchCoreSampleFilter, new int?(matcher.expectedId));
                                    CoreSampleFilterUserSetter.Call(newBatchCoreSampleFilter, new long?(UserIdLocator.Call(currentUser)));
                                    batchCoreSampleFilter = newBatchCoreSampleFilter;
                                    CoreSampleStore.Delete(batchCoreSampleFilter, TransactionHolder.Transaction);
                                    CoreSampleStore.DeleteTracked(batchCoreSampleFilter, ChangeStateKind.Transaction);

                                    newBatchTSampleFilter = TSampleFilterFactory.Invoke();
                                    NullableBoolResetter.SetDefault(ref batchTSampleFlag);
                                    FilterActiveSetter.Call(newBatchTSampleFilter, batchTSampleFlag);
                                    TSampleFilterNamesSetter.Call(newBatchTSampleFilter, batch);
                                    TSampleFilterIdSetter.Call(newBatchTSampleFilter, new int?(matcher.expectedId));
                                    TSampleFilterUserSetter.Call(newBatchTSampleFilter, new long?(UserIdLocator.Call(currentUser)));
                                    batchTSampleFilter = newBatchTSampleFilter;
                                    TSampleStore.Delete(batchTSampleFilter, TransactionHolder.Transaction);
                                    TSampleStore.DeleteTracked(batchTSampleFilter, ChangeStateKind.Transaction);

                                    batchIndex += PermissionCatalog.GetValue(7464);
                                }
                            }
                            else
                            {
                                // This is the same delete sequence as the chunked branch, but each
                                // store gets one filter carrying the full codes array.
                                newCoreFilter = CoreFilterFactory.Invoke();
                                CoreFilterNamesSetter.Call(newCoreFilter, codes);
                                CoreFilterIdSetter.Call(newCoreFilter, new int?(matcher.expectedId));
                                CoreFilterUserSetter.Call(newCoreFilter, new long?(UserIdLocator.Call(currentUser)));
                                coreFilter = newCoreFilter;
                                CoreStore.Delete(coreFilter, TransactionHolder.Transaction);
                                CoreStore.DeleteTracked(coreFilter, ChangeStateKind.Transaction);

                                newCoreSampleFilter = CoreSampleFilterFactory.Invoke();
                                NullableBoolResetter.SetDefault(ref coreSampleFlag);
                                FilterActiveSetter.Call(newCoreSampleFilter, coreSampleFlag);
                                CoreSampleFilterNamesSetter.Call(newCoreSampleFilter, codes);
                                CoreSampleFilterIdSetter.Call(newCoreSampleFilter, new int?(matcher.expectedId));
                                CoreSampleFilterUserSetter.Call(newCoreSampleFilter, new long?(UserIdLocator.Call(currentUser)));
                                coreSampleFilter = newCoreSampleFilter;
                                CoreSampleStore.Delete(coreSampleFilter, TransactionHolder.Transaction);
                                CoreSampleStore.DeleteTracked(coreSampleFilter, ChangeStateKind.Transaction);

                                newTSampleFilter = TSampleFilterFactory.Invoke();
                                NullableBoolResetter.SetDefault(ref tSampleFlag);
                                FilterActiveSetter.Call(newTSampleFilter, tSampleFlag);
                                TSampleFilterNamesSetter.Call(newTSampleFilter, codes);
                                TSampleFilterIdSetter.Call(newTSampleFilter, new int?(matcher.expectedId));
                                TSampleFilterUserSetter.Call(newTSampleFilter, new long?(UserIdLocator.Call(currentUser)));
                                tSampleFilter = newTSampleFilter;
                                TSampleStore.Delete(tSampleFilter, TransactionHolder.Transaction);
                                TSampleStore.DeleteTracked(tSampleFilter, ChangeStateKind.Transaction);
                            }
                            typeIndex += PermissionCatalog.GetValue(7472);
                        }

                        if (ServiceResultOkChecker.Call(result))
                        {
                            // The count is read from the result again before saving, and the save
                            // loop runs from the catalog start index up to that count.
                            ImporterCountSetter.Invoke(this, CoreCountReader.Call(CoreResultListReader.Call(result)));
                            coreIndex = PermissionCatalog.GetValue(7476);
                            while (coreIndex < ImporterCountReader.Invoke(this))
                            {
                                remoteCore = CoreItemReader.Call(CoreResultListReader.Call(result), coreIndex);
                                // Each remote core is copied onto a fresh Karot from CoreFactory,
                                // and a catalog-sized string array is passed to CopyProperties
                                // alongside it.
                                core = ObjectMapper.CopyProperties<Karot>(CoreFactory.Invoke(), remoteCore, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(7480)));

                                List<VelbeFenKarotNumune> remoteCoreSamples = CoreSampleListReader.Call(remoteCore);
                                if (coreSampleConverter == null)
                                {
                                    coreSampleConverter = ConvertCoreSample;
                                }
                                // ToList materializes the converted samples here, so the Select
                                // runs once before both save calls rather than once each time the
                                // sequence is enumerated.
                                coreSamples = remoteCoreSamples.Select(coreSampleConverter).ToList();

                                List<VelbeFenTnumune> remoteTSamples = CoreTSampleListReader.Call(remoteCore);
                                if (tSampleConverter == null)
                                {
                                    tSampleConverter = ConvertTSample;
                                }
                                tSamples = remoteTSamples.Select(tSampleConverter).ToList();

                                // The core and its samples are saved together, first in the
                                // transaction and then through the tracked variant, mirroring the
                                // paired deletes above.
                                CoreStore.Save(core, coreSamples, tSamples, TransactionHolder.Transaction);
                                CoreStore.SaveTracked(core, coreSamples, tSamples, ChangeStateKind.Transaction);

                                ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), coreIndex));
                                // Progress is coreIndex times a catalog multiplier, divided by the
                                // count. It is computed in decimal and converted to int only at
                                // the end, so the division does not truncate before scaling.
                                ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(coreIndex), new decimal(PermissionCatalog.GetValue(7484))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                                coreIndex += PermissionCatalog.GetValue(7488);
                            }
                        }

                        // The last sync date is advanced only when the count passes the catalog
                        // threshold, and the user is saved in the same transaction as the imported
                        // data.
                        if (ImporterCountReader.Invoke(this) > PermissionCatalog.GetValue(7492))
                        {
                            LastCoreSyncSetter.Call(currentUser, new DateTime?(now));
                            UserService.Save(currentUser, TransactionHolder.Transaction);
                        }
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                        return;
                    }
                    // Reached only when the results call fails; its message becomes the status,
                    // and Basarili already reflects the failure.
                    ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(result));
                    return;
                }
                // Reached when the server-time call fails; Basarili is not touched on this path.
                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(serverTime));
            }
            catch (Exception ex)
            {
                // Both the array length and each slot index come from the catalog. A local added
                // above must also get a slot here to appear in the log.
                object[] locals = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(7496));
                locals[PermissionCatalog.GetValue(7500)] = this;
                locals[PermissionCatalog.GetValue(7504)] = serverTime;
                locals[PermissionCatalog.GetValue(7508)] = now;
                locals[PermissionCatalog.GetValue(7512)] = result;
                locals[PermissionCatalog.GetValue(7516)] = typeIds;
                locals[PermissionCatalog.GetValue(7520)] = codes;
                locals[PermissionCatalog.GetValue(7524)] = batchIndex;
                locals[PermissionCatalog.GetValue(7528)] = batch;
                locals[PermissionCatalog.GetValue(7532)] = batchCoreFilter;
                locals[PermissionCatalog.GetValue(7536)] = batchCoreSampleFilter;
                locals[PermissionCatalog.GetValue(7540)] = batchTSampleFilter;
                locals[PermissionCatalog.GetValue(7544)] = newBatchCoreFilter;
                locals[PermissionCatalog.GetValue(7548)] = newBatchCoreSampleFilter;
                locals[PermissionCatalog.GetValue(7552)] = newBatchTSampleFilter;
                locals[PermissionCatalog.GetValue(7556)] = coreFilter;
                locals[PermissionCatalog.GetValue(7560)] = coreSampleFilter;
                locals[PermissionCatalog.GetValue(7564)] = tSampleFilter;
                locals[PermissionCatalog.GetValue(7568)] = newCoreFilter;
                locals[PermissionCatalog.GetValue(7572)] = newCoreSampleFilter;
                locals[PermissionCatalog.GetValue(7576)] = newTSampleFilter;
                locals[PermissionCatalog.GetValue(7580)] = coreIndex;
                locals[PermissionCatalog.GetValue(7584)] = remoteCore;
                locals[PermissionCatalog.GetValue(7588)] = core;
                locals[PermissionCatalog.GetValue(7592)] = coreSamples;
                locals[PermissionCatalog.GetValue(7596)] = tSamples;
                ErrorLogger.Log(ex, locals);
                // throw; rethrows the same exception with its original stack trace, so callers
                // still see the failure after it has been logged.
                throw;
            }
        }
    }
}
