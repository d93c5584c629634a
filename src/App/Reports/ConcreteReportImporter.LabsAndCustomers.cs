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
        private void LoadCustomerReports()
        {
            // These locals are declared outside the try so the catch block can log whatever state
            // the import had reached; any not yet assigned are logged as their defaults.
            VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenMusteriD3WTrpqc result = default;
            int existingCount = default, index = default;
            VelbeFen.WsVelbeFen.VelbeFenMusteri remoteCustomer = default;
            Entity.Musteri customer = default;
            Entity.PrmMusteri customerParam = default;
            System.Nullable<bool> isDeleted = default;

            try
            {
                this.Tamamlandi = PermissionCatalog.GetValue(6724) != 0;
                SharedHolder047.Invoke(this, TextResources.GetString(13394));
                SharedHolder073.Invoke(this, PermissionCatalog.GetValue(6728));
                result = ServiceInvoker.GetCustomerResults(InstanceHolder143.Invoke(currentUser));
                // The success flag is stored before branching, so callers see the service outcome
                // even when the import returns early or throws.
                this.Basarili = StaticHolder004.Run(result);

                if (StaticHolder004.Run(result))
                {
                    SharedHolder047.Invoke(this, TextResources.GetString(13443));
                    SharedHolder073.Invoke(this, PermissionCatalog.GetValue(6732));
                    CacheRoot.Invoke(this, CustomerCountReader.Run(Invoice.Run(result)));

                    // An empty remote result returns here, before the delete below, so local
                    // customer records survive an empty response.
                    if (ShapeRoot.Invoke(this) == 0)
                    {
                        SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13484), StaticHolder043.Invoke(this)));
                        SlotHolder37.Invoke(this, ObjectMapper.ToInt32((object)(MarkerKind)PermissionCatalog.GetValue(6736)));
                        return;
                    }

                    // The local count is read before the delete, so the completion check after the
                    // loop compares the remote count against the pre-import local count, not the
                    // rows just saved.
                    existingCount = ListCountReader.Run(CustomerStore.GetList(IndexRoot.Invoke()));
                    customerParam = IndexRoot.Invoke();
                    Entity.PrmMusteri filterParam = customerParam;
                    NullableBoolResetter.SetDefault(ref isDeleted);
                    Modem.Run(filterParam, isDeleted);
                    SlotPearl.Run(customerParam, UserIdLocator.Run(currentUser));
                    // All matching customer rows are removed before re-inserting, so each remote
                    // record is saved as a new row rather than merged.
                    CustomerStore.Delete(customerParam);

                    // The bound is re-read from the result on every pass rather than taken from
                    // the stored count.
                    for (index = PermissionCatalog.GetValue(6740); index < CustomerCountReader.Run(Invoice.Run(result)); index += PermissionCatalog.GetValue(6752))
                    {
                        remoteCustomer = CustomerItemReader.Run(Invoice.Run(result), index);
                        customer = CustomerFactory.Invoke();
                        Entity.Musteri mappedCustomer = ObjectMapper.CopyProperties<Entity.Musteri>(customer, (object)remoteCustomer, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6744)));
                        InstanceHolder072.Run(customer, UserIdLocator.Run(currentUser));
                        // The settings check decides whether this value comes from the current
                        // user or from the customer itself.
                        Holder079.Run(customer, SlotCypress.Run(SettingsReader.Invoke()) ? SlotHolder31.Run(currentUser) : StaticHolder075.Run(customer));
                        CustomerStore.Save(customer);
                        SharedHolder047.Invoke(this, LedgerRoot.Invoke(TextResources.GetString(13555), (object)ShapeRoot.Invoke(this), (object)index));
                        // The index is scaled and divided by the stored count in decimal before
                        // converting to int, so the ratio is not truncated to zero by integer
                        // division.
                        SharedHolder073.Invoke(this, ObjectMapper.ToInt32((object)DecimalConverter.Invoke(SlotHolder143.Invoke(Holder010.Invoke(index), new decimal(PermissionCatalog.GetValue(6748))), ObjectMapper.ToDecimal((object)ShapeRoot.Invoke(this)))));
                    }
                    
                    // The stored count is replaced by a catalog value only when the remote and
                    // pre-import local counts match; otherwise it keeps the remote count.
                    if (ShapeRoot.Invoke(this) == existingCount)
                    {
                        CacheRoot.Invoke(this, PermissionCatalog.GetValue(6756));
                    }

                    SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13602), StaticHolder043.Invoke(this)));
                    return;
                }

                SharedHolder047.Invoke(this, SlotXray.Run(result));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, result, (object)existingCount, (object)index, remoteCustomer, customer, customerParam);
                // A bare throw rethrows after logging and keeps the original stack trace.
                throw;
            }
        }

        private void LoadLabReports()
        {
            // Declared outside the try so the catch block can place every reached value into the
            // log array.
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
                SharedHolder047.Invoke(this, TextResources.GetString(13394));
                SharedHolder073.Invoke(this, PermissionCatalog.GetValue(6764));
                result = ServiceInvoker.GetLabResults(InstanceHolder143.Invoke(currentUser));
                this.Basarili = StaticHolder004.Run(result);

                if (StaticHolder004.Run(result))
                {
                    SharedHolder047.Invoke(this, TextResources.GetString(13443));
                    SharedHolder073.Invoke(this, PermissionCatalog.GetValue(6768));
                    CacheRoot.Invoke(this, LabCountReader.Run(Sorrel.Run(result)));

                    if (ShapeRoot.Invoke(this) == 0)
                    {
                        SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13484), StaticHolder043.Invoke(this)));
                        SlotHolder37.Invoke(this, ObjectMapper.ToInt32((object)(MarkerKind)PermissionCatalog.GetValue(6772)));
                        return;
                    }

                    // Unlike customers, labs are not deleted first; each one is matched by key and
                    // updated in place or created.
                    labList = LabStore.GetList(Holder016.Invoke());

                    for (index = PermissionCatalog.GetValue(6776); index < ShapeRoot.Invoke(this); index += PermissionCatalog.GetValue(6788))
                    {
                        remoteLab = SharedHolder106.Run(Sorrel.Run(result), index);
                        labParam = Holder016.Invoke();
                        Tamarind.Run(labParam, new System.Nullable<int>(SharedHolder108.Run(remoteLab)));
                        // When no local lab matches the key, a new instance is filled and saved
                        // instead.
                        lab = LabStore.Find(labParam) ?? StaticHolder111.Invoke();
                        Entity.Labs mappedLab = ObjectMapper.CopyProperties<Entity.Labs>(lab, (object)remoteLab, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6780)));
                        LabStore.Save(lab, TransactionHolder.Transaction);
                        SharedHolder047.Invoke(this, LedgerRoot.Invoke(TextResources.GetString(13555), (object)ShapeRoot.Invoke(this), (object)index));
                        SharedHolder073.Invoke(this, ObjectMapper.ToInt32((object)DecimalConverter.Invoke(SlotHolder143.Invoke(Holder010.Invoke(index), new decimal(PermissionCatalog.GetValue(6784))), ObjectMapper.ToDecimal((object)ShapeRoot.Invoke(this)))));
                    }

                    // If this pass runs, the list is replaced by the pending list, so the
                    // completion check below compares against pending rows. Otherwise it compares
                    // against the list fetched before the upserts, which excludes newly inserted
                    // labs.
                    if (SharedHolder038.Invoke())
                    {
                        labList = LabStore.GetPendingList(Holder016.Invoke());

                        for (pendingIndex = PermissionCatalog.GetValue(6792); pendingIndex < ShapeRoot.Invoke(this); pendingIndex += PermissionCatalog.GetValue(6804))
                        {
                            remotePendingLab = SharedHolder106.Run(Sorrel.Run(result), pendingIndex);
                            pendingLabParam = Holder016.Invoke();
                            Tamarind.Run(pendingLabParam, new System.Nullable<int>(SharedHolder108.Run(remotePendingLab)));
                            pendingLab = LabStore.FindPending(pendingLabParam) ?? StaticHolder111.Invoke();
                            Entity.Labs mappedPendingLab = ObjectMapper.CopyProperties<Entity.Labs>(pendingLab, (object)remotePendingLab, StringArrayFactory.CreateArray(PermissionCatalog.GetValue(6796)));
                            LabStore.SavePending(pendingLab, ChangeStateKind.Transaction);
                            SharedHolder047.Invoke(this, LedgerRoot.Invoke(TextResources.GetString(13555), (object)ShapeRoot.Invoke(this), (object)pendingIndex));
                            SharedHolder073.Invoke(this, ObjectMapper.ToInt32((object)DecimalConverter.Invoke(SlotHolder143.Invoke(Holder010.Invoke(pendingIndex), new decimal(PermissionCatalog.GetValue(6800))), ObjectMapper.ToDecimal((object)ShapeRoot.Invoke(this)))));
                        }
                    }

                    if (ShapeRoot.Invoke(this) == SlotTango.Run(labList))
                    {
                        CacheRoot.Invoke(this, PermissionCatalog.GetValue(6808));
                    }

                    SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13602), StaticHolder043.Invoke(this)));
                    return;
                }

                SharedHolder047.Invoke(this, SlotXray.Run(result));
            }
            catch (Exception ex)
            {
                // The array size and slot positions all come from the catalog, so they must stay
                // consistent with the assignments below.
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
                ErrorLogger.LogValues(ex, values);
                throw;
            }
        }
    }
}
