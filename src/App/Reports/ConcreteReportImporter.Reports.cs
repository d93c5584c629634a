/*
 * Replaces the current user's locally stored reports with the set returned by the web service, as
 * part of a partial importer class. Two service calls run in a fixed order: the server-time result
 * gates the report call, and the report result gates all local changes. Deletes and the user
 * update go through the shared TransactionHolder transaction. Progress, status text and the report
 * count are held on the importer through setter and reader delegates. The reader delegate is what
 * the later loops read back. The id and name selectors are cached in fields across runs. Any
 * exception is logged with a snapshot of the method's locals and then rethrown.
 */
using System;

namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        /// <summary>
        /// Runs one import. It checks the server time, then fetches the reports and deletes the
        /// user's local reports of each report type (by name when a last import date exists). After
        /// that it saves every report, with progress shown, and may move the user's last import
        /// time forward.
        /// </summary>
        private void SyncReportRecords()
        {
            // All working values are declared before the try so that the catch block can still
            // read them. A value the run never reached is logged with its default.
            global::VelbeFen.WsVelbeFen.SonucOfdateTime serverTimeResult = default(global::VelbeFen.WsVelbeFen.SonucOfdateTime);
            global::System.DateTime serverTime = default(global::System.DateTime);
            global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenRaporD3WTrpqc reportsResult = default(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenRaporD3WTrpqc);
            int[] reportTypeIds = default(int[]);
            string[] reportNames = default(string[]);
            int chunkIndex = default(int);
            string[] chunkNames = default(string[]);
            global::Entity.PrmRapor chunkParameter = default(global::Entity.PrmRapor);
            global::Entity.PrmRapor newChunkParameter = default(global::Entity.PrmRapor);
            global::Entity.PrmRapor parameter = default(global::Entity.PrmRapor);
            global::Entity.PrmRapor newParameter = default(global::Entity.PrmRapor);
            int reportIndex = default(int);
            global::VelbeFen.WsVelbeFen.VelbeFenRapor serviceReport = default(global::VelbeFen.WsVelbeFen.VelbeFenRapor);
            global::Entity.Rapor report = default(global::Entity.Rapor);
            global::System.Nullable<bool> chunkFlag = default(global::System.Nullable<bool>);
            global::System.Nullable<bool> flag = default(global::System.Nullable<bool>);
            try
            {
                // Tamamlandi is set at the start of every run, before any service call, so a
                // failed call still leaves it with this value.
                this.Tamamlandi = PermissionCatalog.GetValue(6860) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6864));
                // Nothing about reports is fetched unless this call succeeds. Its date is kept and
                // later becomes the user's last import time, so that time comes from the server
                // clock, not the local one.
                serverTimeResult = ServiceInvoker.GetServerTime();
                if (ServiceResultOkChecker.Apply(serverTimeResult))
                {
                    serverTime = DateExtractor.Apply(serverTimeResult);
                    reportsResult = ServiceInvoker.GetReportResults(ServiceUserConverter.Invoke(this.currentUser));
                    // Basarili follows only the report call, and it is set before the
                    // empty-result check below. An empty but successful result still counts as
                    // successful.
                    this.Basarili = ServiceResultOkChecker.Apply(reportsResult);
                    if (ServiceResultOkChecker.Apply(reportsResult))
                    {
                        ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                        ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6868));
                        ImporterCountSetter.Invoke(this, ReportCountReader.Apply(ReportResultListReader.Apply(reportsResult)));
                        // With no reports, the method returns here. Nothing is deleted and the
                        // user's last import time stays as it was.
                        if (ImporterCountReader.Invoke(this) == 0)
                        {
                            ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                            ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(6872)));
                            return;
                        }
                        global::System.Collections.Generic.List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> reports = ReportResultListReader.Apply(reportsResult);
                        // The selector delegate is built once and stored in a field, so later
                        // calls of this method reuse it.
                        if (reportIdSelector == null)
                        {
                            reportIdSelector = new global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenRapor, int>(GetReportId);
                        }
                        // Each distinct report type id gets one pass of the delete loop below,
                        // however many reports share it.
                        reportTypeIds = global::System.Linq.Enumerable.ToArray<int>(global::System.Linq.Enumerable.Distinct<int>(global::System.Linq.Enumerable.Select<global::VelbeFen.WsVelbeFen.VelbeFenRapor, int>(reports, reportIdSelector)));
                        global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenRapor, bool> typeFilter;
                        ReportIdFilter filter;
                        int typeIndex = PermissionCatalog.GetValue(6876);
                        while (typeIndex < IntArrayLengthReader.GetLength(reportTypeIds))
                        {
                            // The per-type ReportIdFilter is used for name selection only when
                            // RaporFilterHolder.Filter is null. Otherwise the holder's filter is
                            // applied as it is.
                            typeFilter = RaporFilterHolder.Filter;
                            filter = new ReportIdFilter();
                            // The same expectedId also goes into the delete filter of this type,
                            // so the name selection and the delete stay bound to one type.
                            filter.expectedId = reportTypeIds[typeIndex];
                            // These names are used unless NullableDateHasValueChecker accepts the user's last import
                            // date. In that case they are replaced by the distinct names of the
                            // reports that pass the type filter.
                            reportNames = TagList.Tags;
                            // The last import date is read again for each type, not once before
                            // the loop.
                            global::System.Nullable<global::System.DateTime> lastImportDate = LastReportSyncReader.Apply(this.currentUser);
                            if (NullableDateHasValueChecker.Invoke(ref lastImportDate))
                            {
                                global::System.Collections.Generic.List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> allReports = ReportResultListReader.Apply(reportsResult);
                                if (typeFilter == null)
                                {
                                    typeFilter = new global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenRapor, bool>(filter.Matches);
                                }
                                global::System.Collections.Generic.IEnumerable<global::VelbeFen.WsVelbeFen.VelbeFenRapor> matchingReports = global::System.Linq.Enumerable.Where<global::VelbeFen.WsVelbeFen.VelbeFenRapor>(allReports, typeFilter);
                                if (reportNameSelector == null)
                                {
                                    reportNameSelector = new global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenRapor, string>(GetReportName);
                                }
                                reportNames = global::System.Linq.Enumerable.ToArray<string>(global::System.Linq.Enumerable.Distinct<string>(global::System.Linq.Enumerable.Select<global::VelbeFen.WsVelbeFen.VelbeFenRapor, string>(matchingReports, reportNameSelector)));
                            }
                            // A null name array, or one no longer than the limit, goes to the
                            // single-filter branch. There the array is set on the filter
                            // unchanged, including null.
                            if (reportNames != null && StringArrayLengthReader.GetLength(reportNames) > PermissionCatalog.GetValue(6880))
                            {
                                chunkIndex = PermissionCatalog.GetValue(6884);
                                // Each pass skips chunkIndex times a fixed step and takes a fixed
                                // number of names. A long name list is therefore spread over
                                // several delete filters of the same type and user.
                                while (chunkIndex <= (StringArrayLengthReader.GetLength(reportNames) - 1) / PermissionCatalog.GetValue(6900))
                                {
                                    // Skip and Take clamp at the end of the array, so the last
                                    // chunk may hold fewer names, and none of the calls throws on
                                    // a short array.
                                    chunkNames = global::System.Linq.Enumerable.ToArray<string>(global::System.Linq.Enumerable.Take<string>(global::System.Linq.Enumerable.Skip<string>(reportNames, chunkIndex * PermissionCatalog.GetValue(6888)), PermissionCatalog.GetValue(6892)));
                                    newChunkParameter = ReportFilterFactory.Invoke();
                                    // The flag is reset before each chunk filter is built, so
                                    // every chunk filter of the type gets the same active value.
                                    NullableBoolResetter.SetDefault(ref chunkFlag);
                                    FilterActiveSetter.Apply(newChunkParameter, chunkFlag);
                                    ReportFilterNamesSetter.Apply(newChunkParameter, chunkNames);
                                    ReportFilterIdSetter.Apply(newChunkParameter, new global::System.Nullable<int>(filter.expectedId));
                                    // Every delete filter is scoped to the current user's id as
                                    // well as to the type, so other users' reports are left alone.
                                    ReportFilterUserSetter.Apply(newChunkParameter, new global::System.Nullable<long>(UserIdLocator.Apply(this.currentUser)));
                                    chunkParameter = newChunkParameter;
                                    // The filter's local reports are deleted within the shared
                                    // transaction, and SetState then completes the change. The
                                    // per-type branch below follows the same order.
                                    ReportStore.Delete(chunkParameter, TransactionHolder.Transaction);
                                    ReportStore.SetState(chunkParameter, ChangeStateKind.Transaction);
                                    chunkIndex += PermissionCatalog.GetValue(6896);
                                }
                            }
                            else
                            {
                                newParameter = ReportFilterFactory.Invoke();
                                // As in the chunk branch, the flag is reset first, so this filter
                                // gets the same active value as a chunk filter would.
                                NullableBoolResetter.SetDefault(ref flag);
                                FilterActiveSetter.Apply(newParameter, flag);
                                ReportFilterNamesSetter.Apply(newParameter, reportNames);
                                ReportFilterIdSetter.Apply(newParameter, new global::System.Nullable<int>(filter.expectedId));
                                ReportFilterUserSetter.Apply(newParameter, new global::System.Nullable<long>(UserIdLocator.Apply(this.currentUser)));
                                parameter = newParameter;
                                ReportStore.Delete(parameter, TransactionHolder.Transaction);
                                ReportStore.SetState(parameter, ChangeStateKind.Transaction);
                            }
                            typeIndex += PermissionCatalog.GetValue(6904);
                        }
                        // The count is set again from the same result list before saving, and the
                        // save loop and progress formula both read it back through
                        // ImporterCountReader.
                        ImporterCountSetter.Invoke(this, ReportCountReader.Apply(ReportResultListReader.Apply(reportsResult)));
                        reportIndex = PermissionCatalog.GetValue(6908);
                        while (reportIndex < ImporterCountReader.Invoke(this))
                        {
                            // Reports are taken by position from the service list in its own
                            // order. Each one is saved before the status and progress for that
                            // index are shown.
                            serviceReport = ReportItemReader.Apply(ReportResultListReader.Apply(reportsResult), reportIndex);
                            // A fresh entity is filled from the service object by property
                            // copying, so a service field with no matching entity property is not
                            // carried over.
                            report = ObjectMapper.CopyProperties<global::Entity.Rapor>(ReportFactory.Invoke(), serviceReport, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6912)));
                            // Save is called without the transaction argument that Delete and
                            // UserService.Save are given.
                            ReportStore.Save(report);
                            // The status text is formatted with the total count first and the
                            // current zero-based index second.
                            ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), reportIndex));
                            // Progress is index times a scale over the count, worked in decimal
                            // and then turned into an int. For index 3 of 12 it is a quarter of
                            // the scale. The count can't be zero here because a zero count
                            // returned earlier.
                            ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(reportIndex), new decimal(PermissionCatalog.GetValue(6916))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                            reportIndex += PermissionCatalog.GetValue(6920);
                        }
                        // The last import time moves forward only when the count is above this
                        // limit. It is saved in the same transaction as the deletes.
                        if (ImporterCountReader.Invoke(this) > PermissionCatalog.GetValue(6924))
                        {
                            // Only the server date read at the start is stored. The user record is
                            // then saved inside the shared transaction.
                            LastReportSyncSetter.Apply(this.currentUser, new global::System.Nullable<global::System.DateTime>(serverTime));
                            UserService.Save(this.currentUser, TransactionHolder.Transaction);
                        }
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                        return;
                    }
                    // When the report call fails, its message becomes the status, and no delete or
                    // save has run.
                    ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Apply(reportsResult));
                    return;
                }
                // When the server-time call fails, the report call is never made and only this
                // message is shown.
                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Apply(serverTimeResult));
            }
            catch (global::System.Exception exception)
            {
                // The snapshot holds the importer and each working value at a position taken from
                // PermissionCatalog. The two nullable flags are not included.
                object[] state = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(6928));
                state[PermissionCatalog.GetValue(6932)] = this;
                state[PermissionCatalog.GetValue(6936)] = serverTimeResult;
                state[PermissionCatalog.GetValue(6940)] = serverTime;
                state[PermissionCatalog.GetValue(6944)] = reportsResult;
                state[PermissionCatalog.GetValue(6948)] = reportTypeIds;
                state[PermissionCatalog.GetValue(6952)] = reportNames;
                state[PermissionCatalog.GetValue(6956)] = chunkIndex;
                state[PermissionCatalog.GetValue(6960)] = chunkNames;
                state[PermissionCatalog.GetValue(6964)] = chunkParameter;
                state[PermissionCatalog.GetValue(6968)] = newChunkParameter;
                state[PermissionCatalog.GetValue(6972)] = parameter;
                state[PermissionCatalog.GetValue(6976)] = newParameter;
                state[PermissionCatalog.GetValue(6980)] = reportIndex;
                state[PermissionCatalog.GetValue(6984)] = serviceReport;
                state[PermissionCatalog.GetValue(6988)] = report;
                ErrorLogger.Log(exception, state);
                // A bare throw rethrows the same exception with its stack trace, so callers still
                // see the failure after it is logged.
                throw;
            }
        }
    }
}
