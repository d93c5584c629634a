/*
 * Hands the program's data calls on to the Tablo and Db helpers through small static classes.
 * Reads and writes either take a DbTransaction from the caller or read
 * TransactionHolder.Transaction when called. The paired SetState, Commit, *Changes and *Tracked
 * calls ignore their record or filter arguments and only end the change through
 * TransactionHolder.Complete. A caller working in the shared transaction has to make its reads and
 * writes first and complete the state last, because Complete clears the field before it commits.
 * Settings are kept in SettingsManager.Current and are loaded on first use when nothing has loaded
 * them yet.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Entity;
using SqlBll;

namespace App.Reports
{
    /// <summary>
    /// The change state a store call ends with: Transaction commits the shared transaction.
    /// </summary>
    internal enum ChangeStateKind
    {
        /// <summary>
        /// With this state Complete returns at once, so an open shared transaction stays open for
        /// later calls.
        /// </summary>
        None,
        /// <summary>
        /// This is the only state on which Complete commits, and even then only while a transaction
        /// is open.
        /// </summary>
        Transaction
    }

    /// <summary>
    /// The shared transaction that store calls taking it run in. While none is open (null) each
    /// call runs in a transaction of its own and commits it before returning.
    /// </summary>
    internal sealed class TransactionHolder
    {
        /// <summary>
        /// CustomerStore, LabStore and VeriErisim read this at call time, and Complete sets it back
        /// to null.
        /// </summary>
        internal static DbTransaction Transaction;

        /// <summary>
        /// Ends a change: for the Transaction state the open shared transaction (if any) is
        /// committed and its connection closed.
        /// </summary>
        internal static void Complete(ChangeStateKind state)
        {
            // Copied to a local so that the checks, the commit and the disposal all act on the
            // same transaction object.
            DbTransaction open = Transaction;
            if (state != ChangeStateKind.Transaction || open == null)
                return;
            // Cleared before Commit, so calls made afterwards see no open transaction even if
            // Commit throws.
            Transaction = null;
            // Read before Commit so that the connection can still be disposed once the transaction
            // has ended.
            DbConnection connection = open.Connection;
            open.Commit();
            connection.Dispose();
        }
    }

    internal sealed class ConnectionStringReader
    {
        internal static string Invoke() { return Db.ConnectionString; }
    }

    internal sealed class UserService
    {
        internal static List<Kullanici> GetList(PrmKullanici filter, DbTransaction transaction) { return Tablo.List<Kullanici>(filter, transaction); }
        internal static List<Kullanici> GetUsers(PrmKullanici filter, DbTransaction transaction) { return GetList(filter, transaction); }
        internal static void Save(Kullanici user, DbTransaction transaction) { Tablo.Save(user, transaction); }
        internal static void Delete(Kullanici user, DbTransaction transaction) { Tablo.Remove(user, transaction); }

        /// <summary>
        /// Deletes the records synced for the user (those carrying its USID) from every table.
        /// </summary>
        internal static void DeleteRelations(Kullanici user, DbTransaction transaction)
        {
            // Only USID is set and AKTIF stays null, so both active and inactive rows of the user
            // match. A user's USID is its KayitId.
            var filter = new PrmBase { USID = user.USID };
            // Every delete takes the command's transaction, so all eleven deletions share whatever
            // transaction the command carries, and the lambda returns the sum of their results.
            Db.Run(transaction, command =>
            {
                DbTransaction t = command.Transaction;
                return Tablo.Delete<Musteri>(filter, t) + Tablo.Delete<Yapi>(filter, t) + Tablo.Delete<Numuneno>(filter, t)
                    + Tablo.Delete<Rapor>(filter, t) + Tablo.Delete<Beton>(filter, t) + Tablo.Delete<BetonNumune>(filter, t)
                    + Tablo.Delete<Celik>(filter, t) + Tablo.Delete<CelikNumune>(filter, t) + Tablo.Delete<Karot>(filter, t)
                    + Tablo.Delete<KarotNumune>(filter, t) + Tablo.Delete<Tnumune>(filter, t);
            });
        }
    }

    internal sealed class CustomerService
    {
        /// <summary>
        /// CustomerStore reads the shared transaction, so this list joins it while it is open.
        /// </summary>
        internal static List<Musteri> GetList(PrmMusteri filter) { return EntityHelper.CustomerStore.GetList(filter); }
        internal static void Save(Musteri customer) { EntityHelper.CustomerStore.Save(customer); }
    }

    /// <summary>
    /// Reports. The sync job clears a filter's reports (Delete) in the shared transaction and
    /// then completes the change (SetState), as every store pair below does.
    /// </summary>
    internal sealed class ReportStore
    {
        internal static List<Rapor> GetList(PrmRapor filter, DbTransaction transaction) { return Tablo.List<Rapor>(filter, transaction); }
        internal static List<Rapor> Load(PrmRapor filter, DbTransaction transaction) { return GetList(filter, transaction); }
        internal static void Delete(PrmRapor filter, DbTransaction transaction) { Tablo.Delete<Rapor>(filter, transaction); }
        /// <summary>
        /// The filter is not used. Only the state decides whether the shared transaction is
        /// committed.
        /// </summary>
        internal static void SetState(PrmRapor filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
        /// <summary>
        /// Passes no transaction, so this save does not join the shared transaction even while it
        /// is open.
        /// </summary>
        internal static void Save(Rapor report) { Tablo.Save(report, null); }
        internal static void RaporKilitle(Rapor report) { Save(report); }
        /// <summary>
        /// Removes this one row, whereas Delete with a filter clears every row the filter matches.
        /// </summary>
        internal static void Delete(Rapor report, DbTransaction transaction) { Tablo.Remove(report, transaction); }
        internal static void Commit(Rapor report, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    /// <summary>Sample numbers.</summary>
    internal sealed class SampleNumberStore
    {
        internal static List<Numuneno> GetList(PrmNumuneno filter, DbTransaction transaction) { return Tablo.List<Numuneno>(filter, transaction); }
        internal static List<Numuneno> Load(PrmNumuneno filter, DbTransaction transaction) { return GetList(filter, transaction); }
        internal static void Delete(PrmNumuneno filter, DbTransaction transaction) { Tablo.Delete<Numuneno>(filter, transaction); }
        /// <summary>
        /// As in ReportStore, the filter is ignored and only the state matters.
        /// </summary>
        internal static void SetState(PrmNumuneno filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
        internal static void Save(Numuneno item) { Tablo.Save(item, null); }
        internal static void NumunenoKilitle(Numuneno item) { Save(item); }
        internal static void Delete(Numuneno item, DbTransaction transaction) { Tablo.Remove(item, transaction); }
        internal static void Commit(Numuneno item, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    /// <summary>Buildings.</summary>
    internal sealed class BuildingStore
    {
        internal static List<Yapi> Load(PrmYapi filter, DbTransaction transaction) { return Tablo.List<Yapi>(filter, transaction); }
        internal static void Delete(PrmYapi filter, DbTransaction transaction) { Tablo.Delete<Yapi>(filter, transaction); }
        internal static void SetState(PrmYapi filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
        /// <summary>
        /// Passes no transaction, like ReportStore.Save.
        /// </summary>
        internal static void Save(Yapi structure) { Tablo.Save(structure, null); }
        internal static void Delete(Yapi structure, DbTransaction transaction) { Tablo.Remove(structure, transaction); }
        internal static void Commit(Yapi structure, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    /// <summary>Concrete tests, saved with their samples.</summary>
    internal sealed class ConcreteStore
    {
        /// <summary>
        /// The test and its samples go to a single SaveTest call on the given transaction.
        /// </summary>
        internal static void Save(Beton concrete, IEnumerable<BetonNumune> samples, DbTransaction transaction) { Tablo.SaveTest(concrete, samples, transaction); }
        /// <summary>
        /// The test and the samples are not used. This call only completes the change state.
        /// </summary>
        internal static void SaveChanges(Beton concrete, IEnumerable<BetonNumune> samples, ChangeStateKind state) { TransactionHolder.Complete(state); }
        internal static void Delete(PrmBeton filter, DbTransaction transaction) { Tablo.Delete<Beton>(filter, transaction); }
        internal static void DeleteChanges(PrmBeton filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    internal sealed class ConcreteSampleStore
    {
        internal static void Delete(PrmBetonNumune filter, DbTransaction transaction) { Tablo.Delete<BetonNumune>(filter, transaction); }
        /// <summary>
        /// The filter is ignored and only the state is passed on.
        /// </summary>
        internal static void DeleteChanges(PrmBetonNumune filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    internal sealed class SteelRepository
    {
        internal static void Save(Celik steel, IEnumerable<CelikNumune> samples, DbTransaction transaction) { Tablo.SaveTest(steel, samples, transaction); }
        internal static void SaveChanges(Celik steel, IEnumerable<CelikNumune> samples, ChangeStateKind state) { TransactionHolder.Complete(state); }
        internal static void Delete(PrmCelik filter, DbTransaction transaction) { Tablo.Delete<Celik>(filter, transaction); }
        internal static void DeleteChanges(PrmCelik filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    internal sealed class SteelSampleRepository
    {
        internal static void Delete(PrmCelikNumune filter, DbTransaction transaction) { Tablo.Delete<CelikNumune>(filter, transaction); }
        internal static void DeleteChanges(PrmCelikNumune filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    /// <summary>Core tests, saved with their core samples and T samples.</summary>
    internal sealed class CoreStore
    {
        internal static void Save(Karot core, IEnumerable<KarotNumune> samples, IEnumerable<Tnumune> tSamples, DbTransaction transaction)
        {
            // KarotNumune and Tnumune both derive from DeneyNumune, so the two lists join into one
            // sequence with the core samples first. For example, 3 core samples and 2 T samples
            // reach SaveTest as 5 items. Concat throws if either list is null.
            Tablo.SaveTest(core, samples.Concat<DeneyNumune>(tSamples), transaction);
        }

        /// <summary>
        /// Only the state is used. The core and both sample lists are ignored.
        /// </summary>
        internal static void SaveTracked(Karot core, IEnumerable<KarotNumune> samples, IEnumerable<Tnumune> tSamples, ChangeStateKind state) { TransactionHolder.Complete(state); }
        internal static void Delete(PrmKarot filter, DbTransaction transaction) { Tablo.Delete<Karot>(filter, transaction); }
        internal static void DeleteTracked(PrmKarot filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    internal sealed class CoreSampleStore
    {
        internal static void Delete(PrmKarotNumune filter, DbTransaction transaction) { Tablo.Delete<KarotNumune>(filter, transaction); }
        internal static void DeleteTracked(PrmKarotNumune filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    internal sealed class TSampleStore
    {
        internal static void Delete(PrmTnumune filter, DbTransaction transaction) { Tablo.Delete<Tnumune>(filter, transaction); }
        internal static void DeleteTracked(PrmTnumune filter, ChangeStateKind state) { TransactionHolder.Complete(state); }
    }

    /// <summary>
    /// The settings row: loaded once at start and kept as the current settings, which every
    /// settings name below hands on to.
    /// </summary>
    internal sealed class SettingsManager
    {
        /// <summary>
        /// Null until the first Load, and replaced by every later one.
        /// </summary>
        internal static Ayar Current;

        /// <summary>
        /// Uses the database of the connection string and loads its settings (new settings when
        /// the table has no row yet).
        /// </summary>
        internal static Ayar Load(string connectionString)
        {
            // Db.ConnectionString is static, so the new value also holds for
            // ConnectionStringReader and for every later lazy load.
            Db.ConnectionString = connectionString;
            // Lists with no filter and no transaction and takes the first row. An empty table
            // gives a new Ayar, which is kept as Current but not saved here.
            Current = Tablo.List<Ayar>(null, null).FirstOrDefault() ?? new Ayar();
            return Current;
        }

        internal static void Update(Ayar settings, DbTransaction transaction) { Tablo.Save(settings, transaction); }
    }

    internal sealed class CurrentSettings
    {
        /// <summary>
        /// The first call loads with the current connection string, and later calls return the same
        /// object until a Load replaces it.
        /// </summary>
        internal static Ayar Get() { return SettingsManager.Current ?? SettingsManager.Load(Db.ConnectionString); }
        internal static Ayar Invoke() { return Get(); }
    }

    internal sealed class SettingsStore
    {
        internal static void Save(Ayar settings, DbTransaction transaction) { SettingsManager.Update(settings, transaction); }
    }

    internal sealed class SettingsReader
    {
        internal static Ayar Invoke() { return CurrentSettings.Get(); }
    }
}

namespace EntityHelper
{
    using App.Reports;

    /// <summary>Customers, which the sync job clears by filter and saves anew.</summary>
    internal sealed class CustomerStore
    {
        /// <summary>
        /// Each method reads TransactionHolder.Transaction when it is called, so it joins an open
        /// shared transaction and otherwise passes null.
        /// </summary>
        internal static List<Musteri> GetList(PrmMusteri filter) { return Tablo.List<Musteri>(filter, TransactionHolder.Transaction); }
        internal static void Delete(PrmMusteri filter) { Tablo.Delete<Musteri>(filter, TransactionHolder.Transaction); }
        internal static void Save(Musteri customer) { Tablo.Save(customer, TransactionHolder.Transaction); }
    }

    /// <summary>
    /// Labs, matched by their Lab number and updated in place. The pending pass of the sync job
    /// goes through the same rows and completes its change state after each save.
    /// </summary>
    internal sealed class LabStore
    {
        internal static List<Labs> GetList(PrmLabs filter) { return Tablo.List<Labs>(filter, TransactionHolder.Transaction); }
        /// <summary>
        /// The first matching lab, or null when no lab matches.
        /// </summary>
        internal static Labs Find(PrmLabs filter) { return GetList(filter).FirstOrDefault(); }
        internal static void Save(Labs lab, System.Data.Common.DbTransaction transaction) { Tablo.Save(lab, transaction); }
        internal static List<Labs> GetPendingList(PrmLabs filter) { return GetList(filter); }
        internal static Labs FindPending(PrmLabs filter) { return Find(filter); }

        internal static void SavePending(Labs lab, ChangeStateKind state)
        {
            // This save has to come before Complete, which clears TransactionHolder.Transaction.
            // Saved afterwards, the lab would not join the transaction being committed.
            Save(lab, TransactionHolder.Transaction);
            // With the Transaction state the shared transaction is committed after this one save.
            // With None it stays open for the next row.
            TransactionHolder.Complete(state);
        }
    }

    internal sealed class SettingsFactory
    {
        /// <summary>
        /// A fresh Ayar, not the loaded Current settings.
        /// </summary>
        internal static Ayar Get() { return new Ayar(); }
    }

    internal sealed class SettingsService
    {
        /// <summary>
        /// Takes the same path as SettingsStore.Save.
        /// </summary>
        internal static void Save(Ayar settings, System.Data.Common.DbTransaction transaction) { SettingsManager.Update(settings, transaction); }
    }
}

namespace SqlBll
{
    /// <summary>The samples of one test group and row that the main window's detail grid shows.</summary>
    internal sealed class VeriErisim
    {
        /// <summary>
        /// Each list reads TransactionHolder.Transaction at call time, so it runs in the shared
        /// transaction while one is open.
        /// </summary>
        internal static List<BetonNumune> BetonNumuneGetir(PrmBetonNumune filter) { return Tablo.List<BetonNumune>(filter, App.Reports.TransactionHolder.Transaction); }
        internal static List<CelikNumune> CelikNumuneGetir(PrmCelikNumune filter) { return Tablo.List<CelikNumune>(filter, App.Reports.TransactionHolder.Transaction); }
        internal static List<KarotNumune> KarotNumuneGetir(PrmKarotNumune filter) { return Tablo.List<KarotNumune>(filter, App.Reports.TransactionHolder.Transaction); }
    }
}
