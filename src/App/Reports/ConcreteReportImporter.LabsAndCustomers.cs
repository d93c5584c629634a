/*
 * Pulls customer and lab lists for the current user from the remote service and writes them into
 * the local stores, reporting status text and progress to the importer as it goes. Each method
 * first sets Tamamlandi and Basarili, calls the service, and stops early if the call failed or
 * returned no items. Customers are replaced wholesale: the user's local rows are deleted, then
 * every remote item is inserted. Labs are upserted one by one, keyed by lab number, and are also
 * written to a pending store when debug mode is on. On any exception both log their working
 * variables and rethrow.
 */
namespace App.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using VelbeFen.WsVelbeFen;
    using Entity;
    using EntityHelper;
    
    internal sealed partial class ConcreteReportImporter
    {
        /// <summary>
        /// Uses the remote result as the only source of customers. The local rows are deleted only
        /// after a successful, non-empty fetch, so a failed or empty response leaves existing data
        /// untouched.
        /// </summary>
        private void SyncCustomers()
        {
            VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenMusteriD3WTrpqc result = default;
            int existingCount = default, index = default;
            VelbeFen.WsVelbeFen.VelbeFenMusteri remoteCustomer = default;
            Entity.Musteri customer = default;
            Entity.PrmMusteri customerParam = default;
            System.Nullable<bool> activeFlag = default;

            try
            {
                // Tamamlandi is set once, before the service call, from a catalog value that is
                // tested against zero.
                this.Tamamlandi = PermissionCatalog.GetValue(6724) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6728));
                // The current user is converted to the service's user type, so the response covers
                // only that user.
                result = ServiceInvoker.GetCustomerResults(ServiceUserConverter.Invoke(currentUser));
                // Basarili records the outcome even when the method later returns early.
                this.Basarili = ServiceResultOkChecker.Run(result);

                if (ServiceResultOkChecker.Run(result))
                {
                    ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                    ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6732));
                    ImporterCountSetter.Invoke(this, CustomerCountReader.Run(CustomerResultListReader.Run(result)));

                    // An empty remote list ends the sync here, before the delete below, and sets
                    // the importer result to a MarkerKind value instead.
                    if (ImporterCountReader.Invoke(this) == 0)
                    {
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                        ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(6736)));
                        return;
                    }

                    // Counts the local customers before anything is deleted, so that the count can
                    // be compared with the remote count after the loop.
                    existingCount = ListCountReader.Run(CustomerStore.GetList(CustomerFilterFactory.Invoke()));
                    // Builds a second filter for the delete, scoped to the current user's id and
                    // to activeFlag as reset by NullableBoolResetter.
                    customerParam = CustomerFilterFactory.Invoke();
                    NullableBoolResetter.SetDefault(ref activeFlag);
                    FilterActiveSetter.Run(customerParam, activeFlag);
                    CustomerFilterUserSetter.Run(customerParam, UserIdLocator.Run(currentUser));
                    CustomerStore.Delete(customerParam);

                    // The start and step both come from the catalog. The bound re-reads the remote
                    // list's count on every pass rather than caching it.
                    for (index = PermissionCatalog.GetValue(6740); index < CustomerCountReader.Run(CustomerResultListReader.Run(result)); index += PermissionCatalog.GetValue(6752))
                    {
                        remoteCustomer = CustomerItemReader.Run(CustomerResultListReader.Run(result), index);
                        customer = CustomerFactory.Invoke();
                        // Copies the remote item's properties onto a fresh entity, passing a
                        // string array whose length is taken from the catalog.
                        ObjectMapper.CopyProperties<Entity.Musteri>(customer, remoteCustomer, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6744)));
                        CustomerUserIdSetter.Run(customer, UserIdLocator.Run(currentUser));
                        // When the setting is on, the current user's name overwrites the name
                        // copied from the remote item. Otherwise the copied name is written back
                        // unchanged.
                        CustomerUserNameSetter.Run(customer, CustomerFromUserSettingReader.Run(SettingsReader.Invoke()) ? UserNameReader.Run(currentUser) : CustomerUserNameReader.Run(customer));
                        CustomerStore.Save(customer);
                        ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), index));
                        // The index is scaled by a catalog factor and divided by the total count
                        // in decimal arithmetic. Only the final value is converted to int, so the
                        // division is not truncated as integer division would be.
                        ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(index), new decimal(PermissionCatalog.GetValue(6748))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                    }
                    
                    // When the remote count matches the local count taken before the delete, the
                    // importer count is replaced with a catalog value.
                    if (ImporterCountReader.Invoke(this) == existingCount)
                    {
                        ImporterCountSetter.Invoke(this, PermissionCatalog.GetValue(6756));
                    }

                    ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                    return;
                }

                // When the service reports failure, its own message becomes the status and no
                // local data is touched.
                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Run(result));
            }
            catch (Exception ex)
            {
                // Logs every working variable as it stood at the failure, including ones still at
                // their defaults. The bare throw then rethrows with the original stack trace.
                ErrorLogger.Log(ex, this, result, existingCount, index, remoteCustomer, customer, customerParam);
                throw;
            }
        }

        /// <summary>
        /// Unlike the customer sync, this method never deletes lab rows. It updates a row whose lab
        /// number matches a remote item and inserts one when none matches.
        /// </summary>
        private void SyncLabs()
        {
            VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenLabsD3WTrpqc result = default;
            System.Collections.Generic.List<Entity.Labs> labList = default;
            int index = default;
            VelbeFen.WsVelbeFen.VelbeFenLabs remoteLab = default;
            Entity.Labs lab = default;
            Entity.PrmLabs labParam = default;
            int pendingIndex = default;
            VelbeFen.WsVelbeFen.VelbeFenLabs remotePendingLab = default;
            Entity.Labs pendingLab = default;
            Entity.PrmLabs pendingLabParam = default;

            try
            {
                this.Tamamlandi = PermissionCatalog.GetValue(6760) != 0;
                ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
                ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6764));
                result = ServiceInvoker.GetLabResults(ServiceUserConverter.Invoke(currentUser));
                this.Basarili = ServiceResultOkChecker.Run(result);

                if (ServiceResultOkChecker.Run(result))
                {
                    ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
                    ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(6768));
                    ImporterCountSetter.Invoke(this, LabCountReader.Run(LabResultListReader.Run(result)));

                    if (ImporterCountReader.Invoke(this) == 0)
                    {
                        ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
                        ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(6772)));
                        return;
                    }

                    // labList is read before any save, so it reflects the local state before this
                    // sync.
                    labList = LabStore.GetList(LabFilterFactory.Invoke());

                    // The bound is the count stored on the importer, which was taken from the
                    // remote list above.
                    for (index = PermissionCatalog.GetValue(6776); index < ImporterCountReader.Invoke(this); index += PermissionCatalog.GetValue(6788))
                    {
                        remoteLab = LabItemReader.Run(LabResultListReader.Run(result), index);
                        labParam = LabFilterFactory.Invoke();
                        LabFilterLabSetter.Run(labParam, new System.Nullable<int>(LabNumberReader.Run(remoteLab)));
                        // Find returning null means no local lab has this number, so a new entity
                        // is created and filled in.
                        lab = LabStore.Find(labParam) ?? LabFactory.Invoke();
                        ObjectMapper.CopyProperties<Entity.Labs>(lab, remoteLab, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6780)));
                        // Each lab is saved inside the shared transaction from TransactionHolder
                        // rather than on its own.
                        LabStore.Save(lab, TransactionHolder.Transaction);
                        ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), index));
                        ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(index), new decimal(PermissionCatalog.GetValue(6784))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                    }

                    // The pending store is written only when DebugModeReader returns true.
                    if (DebugModeReader.Invoke())
                    {
                        // Overwrites labList with the pending list, so the count check after this
                        // block compares against pending rows whenever this branch runs.
                        labList = LabStore.GetPendingList(LabFilterFactory.Invoke());

                        // Walks the same remote items a second time with its own index, using
                        // catalog start and step values.
                        for (pendingIndex = PermissionCatalog.GetValue(6792); pendingIndex < ImporterCountReader.Invoke(this); pendingIndex += PermissionCatalog.GetValue(6804))
                        {
                            remotePendingLab = LabItemReader.Run(LabResultListReader.Run(result), pendingIndex);
                            pendingLabParam = LabFilterFactory.Invoke();
                            LabFilterLabSetter.Run(pendingLabParam, new System.Nullable<int>(LabNumberReader.Run(remotePendingLab)));
                            // Same lookup-or-create by lab number as the main loop, but against
                            // the pending store.
                            pendingLab = LabStore.FindPending(pendingLabParam) ?? LabFactory.Invoke();
                            ObjectMapper.CopyProperties<Entity.Labs>(pendingLab, remotePendingLab, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6796)));
                            // The pending save uses ChangeStateKind.Transaction instead of the
                            // TransactionHolder transaction used above.
                            LabStore.SavePending(pendingLab, ChangeStateKind.Transaction);
                            ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), pendingIndex));
                            ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(pendingIndex), new decimal(PermissionCatalog.GetValue(6800))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
                        }
                    }

                    // labList holds the local list read before the loop, or the pending list when
                    // the debug branch ran.
                    if (ImporterCountReader.Invoke(this) == LocalLabCountReader.Run(labList))
                    {
                        ImporterCountSetter.Invoke(this, PermissionCatalog.GetValue(6808));
                    }

                    ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
                    return;
                }

                ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Run(result));
            }
            catch (Exception ex)
            {
                // The array length and every slot index come from the catalog. Each slot receives
                // one working variable in turn before the array goes to ErrorLogger.
                object[] values = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(6812));
                values[PermissionCatalog.GetValue(6816)] = this;
                values[PermissionCatalog.GetValue(6820)] = result;
                values[PermissionCatalog.GetValue(6824)] = labList;
                values[PermissionCatalog.GetValue(6828)] = index;
                values[PermissionCatalog.GetValue(6832)] = remoteLab;
                values[PermissionCatalog.GetValue(6836)] = lab;
                values[PermissionCatalog.GetValue(6840)] = labParam;
                values[PermissionCatalog.GetValue(6844)] = pendingIndex;
                values[PermissionCatalog.GetValue(6848)] = remotePendingLab;
                values[PermissionCatalog.GetValue(6852)] = pendingLab;
                values[PermissionCatalog.GetValue(6856)] = pendingLabParam;
                ErrorLogger.Log(ex, values);
                // Rethrows unchanged after logging, so callers still see the original exception.
                throw;
            }
        }
    }
}
