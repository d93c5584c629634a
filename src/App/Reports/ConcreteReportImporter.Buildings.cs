/*
 * Imports remote structure records into the local store for the current user, and controls how
 * often an import may be started. SyncBuildings first reads the server time and then fetches the
 * user's structure list. It walks the distinct structure ids, deleting the matching local
 * structures in name pages or with one filter, saves a copy of the fetched items and stamps the
 * user's last-sync time, reporting status and progress through the Importer setters.
 * StartUnlessThrottled resets that shared state and starts the worker unless it is busy or too
 * little time has passed since the stamp. The static helpers read one field of a remote item or
 * copy it into a new entity, logging the input if that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        /// <summary>
        /// Runs one import in this order: server time, structure list, deletes of matching local
        /// rows, saves, then the user's sync stamp. A rejected service result ends the run with
        /// only a status message. Any exception is logged together with the locals below and
        /// rethrown, so the caller still sees it.
        /// </summary>
        private void SyncBuildings()
        {
            // Declared before the try so the catch block can pass every value reached so far to
            // ErrorLogger.Log. Values not yet assigned are logged with these defaults.
            SonucOfdateTime serverTime = default(SonucOfdateTime);
            DateTime robotStartTime = default(DateTime);
            SonucOfArrayOfVelbeFenYapiD3WTrpqc results = default(SonucOfArrayOfVelbeFenYapiD3WTrpqc);
            int[] structureIds = null;
            string[] structureNames = null;
            int page = 0;
            string[] pageNames = null;
            Entity.PrmYapi pageQuery = null, pageParameter = null, singleQuery = null, singleParameter = null;
            int index = 0;
            VelbeFenYapi remoteStructure = null;
            Entity.Yapi structure = null;
            try
            {
                // Tamamlandi, the status and the progress are set before any remote call, so they
                // are already set even if GetServerTime fails.
                Tamamlandi = PermissionCatalog.GetInt(7600) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetInt(7604));
                serverTime = ServiceInvoker.GetServerTime();
                // The run goes on only when ServiceResultOkChecker accepts the server time result.
                // Otherwise the result's own message from ServiceResultMessageReader is shown at the end of the
                // method.
                if (ServiceResultOkChecker.Call(serverTime))
                {
                    // robotStartTime comes from the server clock and is taken before the structure
                    // list is fetched. It is the value written later as the user's last sync, so
                    // the stamp refers to a moment before the fetch.
                    robotStartTime = DateExtractor.Call(serverTime);
                    results = ServiceInvoker.GetStructureResults(ServiceUserConverter.Invoke(currentUser));
                    // Basarili reflects the same check that guards the branch below.
                    Basarili = ServiceResultOkChecker.Call(results);
                    if (ServiceResultOkChecker.Call(results))
                    {
                        ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                        ImporterProgressSetter.Invoke(this, PermissionCatalog.GetInt(7608));
                        // The count comes straight from the length of the fetched list. With zero
                        // items the run stops below before any delete, so the local structures are
                        // left as they are.
                        ImporterCountSetter.Invoke(this, ListCountReader.Call(StructureResultListReader.Call(results)));
                        if (ImporterCountReader.Invoke(this) == 0)
                        {
                            ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                            // The result is set from a catalog value cast to MarkerKind, and the
                            // method returns without touching the store.
                            ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetInt(7612)));
                            return;
                        }

                        List<VelbeFenYapi> structures = StructureResultListReader.Call(results);
                        // The id selector is cached in the buildingIdSelector field on first use,
                        // so later runs reuse the same delegate. Distinct then makes sure an id
                        // shared by several items appears only once in structureIds.
                        if (buildingIdSelector == null)
                        {
                            buildingIdSelector = new Func<VelbeFenYapi, int>(GetStructureId);
                        }
                        structureIds = structures.Select(buildingIdSelector).Distinct().ToArray();
                        int x = PermissionCatalog.GetInt(7616);
                        while (x < IntArrayLengthReader.GetLength(structureIds))
                        {
                            // A new BuildingIdFilter is bound to the current id. Its Matches
                            // method becomes the predicate only when YapiFilterHolder.Predicate is
                            // null; otherwise the holder's predicate is used as it stands.
                            Func<VelbeFenYapi, bool> predicate = YapiFilterHolder.Predicate;
                            BuildingIdFilter filter = new BuildingIdFilter();
                            filter.expectedId = structureIds[x];
                            // The names are reset to TagList.Tags for every id. They are replaced
                            // with the matching structure names only when NullableDateHasValueChecker accepts the user's
                            // last date.
                            structureNames = TagList.Tags;
                            // The user's last sync date is read again for every id, before
                            // deciding whether to narrow the names.
                            DateTime? lastDate = LastStructureSyncReader.Call(currentUser);
                            if (NullableDateHasValueChecker.Invoke(ref lastDate))
                            {
                                List<VelbeFenYapi> allStructures = StructureResultListReader.Call(results);
                                if (predicate == null)
                                {
                                    predicate = new Func<VelbeFenYapi, bool>(filter.Matches);
                                }
                                IEnumerable<VelbeFenYapi> matching = allStructures.Where(predicate);
                                if (buildingNameSelector == null)
                                {
                                    buildingNameSelector = new Func<VelbeFenYapi, string>(GetStructureName);
                                }
                                // Names come only from items that pass the predicate, with
                                // duplicates removed, so the delete below is limited to those
                                // names under this id.
                                structureNames = matching.Select(buildingNameSelector).Distinct().ToArray();
                            }

                            // A name array longer than the catalog threshold is sent in pages.
                            // Otherwise, including when structureNames is null, one filter carries
                            // the whole array.
                            if (structureNames != null &&
                                StringArrayLengthReader.GetLength(structureNames) > PermissionCatalog.GetInt(7620))
                            {
                                page = PermissionCatalog.GetInt(7624);
                                // The bound divides the last name index using integer division:
                                // with 25 names and a divisor of 10 it is 24 / 10 = 2. Skip and
                                // Take read their own catalog values for the page offset and the
                                // page size.
                                while (page <= (StringArrayLengthReader.GetLength(structureNames) - 1) / PermissionCatalog.GetInt(7640))
                                {
                                    pageNames = structureNames.Skip(page * PermissionCatalog.GetInt(7628))
                                                              .Take(PermissionCatalog.GetInt(7632)).ToArray();
                                    // Each page gets a fresh filter. The reported flag is reset to
                                    // its default and passed to FilterActiveSetter, and then the
                                    // page's names, the structure id and the current user's id
                                    // narrow the delete. pageQuery and pageParameter refer to the
                                    // same object.
                                    pageParameter = StructureFilterFactory.Invoke();
                                    bool? reported = null;
                                    NullableBoolResetter.SetDefault(ref reported);
                                    FilterActiveSetter.Call(pageParameter, reported);
                                    StructureFilterNamesSetter.Call(pageParameter, pageNames);
                                    StructureFilterIdSetter.Call(pageParameter, new int?(filter.expectedId));
                                    StructureFilterUserSetter.Call(pageParameter, new long?(UserIdLocator.Call(currentUser)));
                                    pageQuery = pageParameter;
                                    // Every batch delete runs in the shared
                                    // TransactionHolder.Transaction before SetState completes it.
                                    // All batches and single deletes of the run therefore share
                                    // that transaction.
                                    BuildingStore.Delete(pageQuery, TransactionHolder.Transaction);
                                    BuildingStore.SetState(pageQuery, ChangeStateKind.Transaction);
                                    page += PermissionCatalog.GetInt(7636);
                                }
                            }
                            else
                            {
                                // Builds the same filter as one page, but it carries the whole
                                // name array, or null, instead of a slice.
                                singleParameter = StructureFilterFactory.Invoke();
                                bool? reported = null;
                                NullableBoolResetter.SetDefault(ref reported);
                                FilterActiveSetter.Call(singleParameter, reported);
                                StructureFilterNamesSetter.Call(singleParameter, structureNames);
                                StructureFilterIdSetter.Call(singleParameter, new int?(filter.expectedId));
                                StructureFilterUserSetter.Call(singleParameter, new long?(UserIdLocator.Call(currentUser)));
                                singleQuery = singleParameter;
                                BuildingStore.Delete(singleQuery, TransactionHolder.Transaction);
                                BuildingStore.SetState(singleQuery, ChangeStateKind.Transaction);
                            }
                            x += PermissionCatalog.GetInt(7644);
                        }

                        // The count is read again because the save loop and the progress
                        // percentage are bounded by ImporterCountReader.
                        ImporterCountSetter.Invoke(this, ListCountReader.Call(StructureResultListReader.Call(results)));
                        index = PermissionCatalog.GetInt(7648);
                        // The save loop indexes the fetched list directly, so items are saved in
                        // service order rather than grouped by id. Each item is copied into a new
                        // entity from StructureFactory, with a string array of catalog length
                        // passed as the third argument. BuildingStore.Save is called without the
                        // transaction argument that the deletes pass.
                        for (; index < ImporterCountReader.Invoke(this); index += PermissionCatalog.GetInt(7660))
                        {
                            remoteStructure = StructureItemReader.Call(StructureResultListReader.Call(results), index);
                            structure = ObjectMapper.CopyProperties<Entity.Yapi>(StructureFactory.Invoke(), remoteStructure,
                                                                        StringArrayFactory.CreateArray(PermissionCatalog.GetInt(7652)));
                            BuildingStore.Save(structure);
                            // The status text is a resource template formatted with the total
                            // count and the current index.
                            ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555),
                                                                           ImporterCountReader.Invoke(this), index));
                            // Progress is the index times a catalog factor, divided by the count
                            // in decimal, then converted by ObjectMapper.ToInt32. For example,
                            // index 3 with a factor of 100 and a count of 12 gives 300 / 12 = 25.
                            // The index is read before it advances.
                            ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(
                                DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(index), new decimal(PermissionCatalog.GetInt(7656))),
                                ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                        }

                        // The user's last-sync time is set to the earlier robotStartTime only when
                        // the count exceeds a catalog threshold. The user is then saved in the
                        // shared transaction, next to the deletes.
                        if (ImporterCountReader.Invoke(this) > PermissionCatalog.GetInt(7664))
                        {
                            LastStructureSyncSetter.Call(currentUser, new DateTime?(robotStartTime));
                            UserService.Save(currentUser, TransactionHolder.Transaction);
                        }
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                        return;
                    }
                    // Reached when the structure result is rejected; Basarili already records that
                    // outcome.
                    ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(results));
                    return;
                }
                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(serverTime));
            }
            catch (Exception ex)
            {
                // The locals array is sized and indexed by catalog values. Each variable declared
                // before the try is stored in its slot together with this, and the array is passed
                // with the exception to ErrorLogger.Log. The bare throw rethrows the same
                // exception and keeps its stack trace.
                object[] locals = ObjectArrayFactory.CreateArray(PermissionCatalog.GetInt(7668));
                locals[PermissionCatalog.GetInt(7672)] = this;
                locals[PermissionCatalog.GetInt(7676)] = serverTime;
                locals[PermissionCatalog.GetInt(7680)] = robotStartTime;
                locals[PermissionCatalog.GetInt(7684)] = results;
                locals[PermissionCatalog.GetInt(7688)] = structureIds;
                locals[PermissionCatalog.GetInt(7692)] = structureNames;
                locals[PermissionCatalog.GetInt(7696)] = page;
                locals[PermissionCatalog.GetInt(7700)] = pageNames;
                locals[PermissionCatalog.GetInt(7704)] = pageQuery;
                locals[PermissionCatalog.GetInt(7708)] = pageParameter;
                locals[PermissionCatalog.GetInt(7712)] = singleQuery;
                locals[PermissionCatalog.GetInt(7716)] = singleParameter;
                locals[PermissionCatalog.GetInt(7720)] = index;
                locals[PermissionCatalog.GetInt(7724)] = remoteStructure;
                locals[PermissionCatalog.GetInt(7728)] = structure;
                ErrorLogger.Log(ex, locals);
                throw;
            }
        }

        /// <summary>
        /// Prepares the shared state for a new run and starts the worker asynchronously. It returns
        /// without starting when a run is already in progress or the last sync is too recent.
        /// </summary>
        public void StartUnlessThrottled()
        {
            double fark = 0;
            try
            {
                // With a busy worker the method returns at once, leaving Basarili, Tamamlandi,
                // progress, count and status as the running import set them.
                if (WorkerBusyChecker.Call(worker))
                {
                    #region Robot Calisiyorsa Cik
                    return;
                    #endregion
                }
                // These resets come before the throttle check, so a refused start still clears the
                // previous run's count and status.
                Basarili = PermissionCatalog.GetInt(7732) != 0;
                Tamamlandi = PermissionCatalog.GetInt(7736) != 0;
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetInt(7740));
                ImporterCountSetter.Invoke(this, PermissionCatalog.GetInt(7744));
                ImporterStatusSetter.Invoke(this, "");
                DateTime currentTime = ClockReader.Invoke();
                // The elapsed time runs from the user's stored value to the local clock. The
                // stored value was stamped from server time by SyncBuildings.
                TimeSpan elapsedSinceSync = DateSubtractor.Invoke(ref currentTime, LastStructureSyncOrMinReader.Call(currentUser));
                // fark holds the elapsed milliseconds as a double read from the TimeSpan and is
                // compared below with a catalog double.
                fark = TimeSpanMillisecondsReader.Invoke(ref elapsedSinceSync);
                // Setting RuntimeFlags.IgnoreThrottle skips the elapsed-time check entirely, so
                // the worker starts whenever it is idle.
                if (!RuntimeFlags.IgnoreThrottle)
                {
                    // If too little time has passed, the refusal message is shown and the worker
                    // is not started. Tamamlandi is reset here because the worker never runs to reset
                    // it.
                    if (fark < PermissionCatalog.GetDouble(7748))
                    {
                        ImporterStatusSetter.Invoke(this, TextResources.GetString(13671));
                        ImporterProgressSetter.Invoke(this, PermissionCatalog.GetInt(7756));
                        Tamamlandi = PermissionCatalog.GetInt(7760) != 0;
                        return;
                    }
                }
                // Reached only when the worker was idle and the throttle passed or was skipped.
                // The method does not wait for the worker.
                WorkerAsyncStarter.Call(worker);
            }
            catch (Exception ex)
            {
                // fark is logged with this. It is still zero if the failure came before the
                // elapsed time was computed.
                ErrorLogger.Log(ex, this, fark);
                throw;
            }
        }

        /// <summary>
        /// The static helpers from here on share one shape: return a single reader's value for a
        /// remote report, sample number, concrete, steel or core item, or log the item and rethrow
        /// on failure. Their signatures fit Func selectors like the ones built in SyncBuildings.
        /// </summary>
        private static int GetReportId(VelbeFenRapor report)
        {
            try
            {
                return ReportIdReader.Call(report);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, report);
                throw;
            }
        }

        private static string GetReportName(VelbeFenRapor report)
        {
            try
            {
                return ReportNameReader.Call(report);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, report);
                throw;
            }
        }

        /// <summary>
        /// Returns the sample number's numeric value through SampleNumberReader, logging the input
        /// on failure.
        /// </summary>
        private static int GetSampleNumber(VelbeFenNumuneno sampleNumber)
        {
            try
            {
                return SampleNumberReader.Call(sampleNumber);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sampleNumber);
                throw;
            }
        }

        /// <summary>
        /// Returns the text counterpart read by SampleLabelReader for the same sample number type.
        /// </summary>
        private static string GetSampleLabel(VelbeFenNumuneno sampleNumber)
        {
            try
            {
                return SampleLabelReader.Call(sampleNumber);
            }
            catch (Exception ex)
            {

                ErrorLogger.Log(ex, sampleNumber);
                throw;
            }
        }


        private static int GetConcreteId(VelbeFenBeton concrete)
        {
            try
            {
                return ConcreteIdReader.Call(concrete);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, concrete);
                throw;
            }
        }
        private static string GetConcreteName(VelbeFenBeton concrete)
        {
            try
            {
                return ConcreteNameReader.Call(concrete);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, concrete);
                throw;
            }
        }

        /// <summary>
        /// Builds a local concrete sample entity from a remote one. Nothing is cached between
        /// calls, so each call produces a separate entity.
        /// </summary>
        private static Entity.BetonNumune ConvertConcreteSample(VelbeFenBetonNumune sample)
        {
            try
            {
                // Copies into a fresh entity from the factory. The string array of catalog length
                // is passed to ObjectMapper.CopyProperties with the source.
                return ObjectMapper.CopyProperties<Entity.BetonNumune>(ConcreteSampleFactory.Invoke(), sample,
                                                                StringArrayFactory.CreateArray(PermissionCatalog.GetInt(7764)));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        private static int GetSteelId(VelbeFenCelik steel)
        {
            try
            {
                return SteelIdReader.Call(steel);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, steel);
                throw;
            }
        }

        private static string GetSteelName(VelbeFenCelik steel)
        {
            try
            {
                return SteelNameReader.Call(steel);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, steel);
                throw;
            }
        }


        /// <summary>
        /// Same copy as ConvertConcreteSample, for steel samples, with its own catalog length for
        /// the string array.
        /// </summary>
        private static Entity.CelikNumune ConvertSteelSample(VelbeFenCelikNumune sample)
        {
            try
            {
                return ObjectMapper.CopyProperties<Entity.CelikNumune>(SteelSampleFactory.Invoke(), sample,
                                                              StringArrayFactory.CreateArray(PermissionCatalog.GetInt(7768)));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        private static int GetCoreId(VelbeFenKarot core)
        {
            try
            {
                return CoreIdReader.Call(core);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, core);
                throw;
            }
        }

        private static string GetCoreName(VelbeFenKarot core)
        {
            try
            {
                return CoreNameReader.Call(core);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, core);
                throw;
            }
        }

        /// <summary>
        /// Same copy again, for core samples; a failure logs the remote sample and rethrows.
        /// </summary>
        private static Entity.KarotNumune ConvertCoreSample(VelbeFenKarotNumune sample)
        {
            try
            {
                return ObjectMapper.CopyProperties<Entity.KarotNumune>(CoreSampleFactory.Invoke(), sample,
                                                              StringArrayFactory.CreateArray(PermissionCatalog.GetInt(7772)));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }
    }
}
