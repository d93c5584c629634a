/*
 * Creates the importer's local entity and filter objects, and reads or writes single fields on
 * them and on the signed-in user. Each factory class calls `new` on one Entity type and does
 * nothing else, so every caller gets an object of its own. The setter classes each write one
 * filter field: the active flag, TANIMLAMALAR, ID, USID or Lab. GetCustomers shows the full path
 * in one place: a fresh filter goes straight to CustomerService.GetList. The remaining classes
 * read or write fields of Entity.Musteri, Entity.Labs lists, Entity.Ayar and Entity.Kullanici,
 * including one last-sync time per record kind.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;

    // New entities and filters.

    internal sealed class CustomerFactory {

        /// <summary>
        /// Each call builds a new Entity.Musteri and nothing is cached, so two callers never share
        /// one instance. The other entity factories down to StructureFactory follow the same rule
        /// for their own types.
        /// </summary>
        internal static global::Entity.Musteri Invoke() {
            return new global::Entity.Musteri();
        }
    }

    internal sealed class LabFactory {

        internal static global::Entity.Labs Invoke() {
            return new global::Entity.Labs();
        }
    }

    internal sealed class ReportFactory {

        internal static global::Entity.Rapor Invoke() {
            return new global::Entity.Rapor();
        }
    }

    internal sealed class ConcreteFactory {

        internal static global::Entity.Beton Invoke() {
            return new global::Entity.Beton();
        }
    }

    internal sealed class ConcreteSampleFactory {

        internal static global::Entity.BetonNumune Invoke() {
            return new global::Entity.BetonNumune();
        }
    }

    internal sealed class SteelFactory {

        internal static global::Entity.Celik Invoke() {
            return new global::Entity.Celik();
        }
    }

    internal sealed class SteelSampleFactory {

        internal static global::Entity.CelikNumune Invoke() {
            return new global::Entity.CelikNumune();
        }
    }

    internal sealed class CoreFactory {

        internal static global::Entity.Karot Invoke() {
            return new global::Entity.Karot();
        }
    }

    internal sealed class CoreSampleFactory {

        internal static global::Entity.KarotNumune Invoke() {
            return new global::Entity.KarotNumune();
        }
    }

    internal sealed class StructureFactory {

        internal static global::Entity.Yapi Invoke() {
            return new global::Entity.Yapi();
        }
    }

    /// <summary>
    /// From here to CustomerFilterFactory the factories return Prm filter objects. This code sets
    /// none of their fields; LabFilterLabSetter and the other setters below fill them in.
    /// </summary>
    internal sealed class LabFilterFactory {

        internal static global::Entity.PrmLabs Invoke() {
            return new global::Entity.PrmLabs();
        }
    }

    internal sealed class ReportFilterFactory {

        internal static global::Entity.PrmRapor Invoke() {
            return new global::Entity.PrmRapor();
        }

        /// <summary>
        /// Call only forwards to Invoke, so both names give a new, separate PrmRapor on every call.
        /// StructureFilterFactory has the same pair.
        /// </summary>
        internal static global::Entity.PrmRapor Call() {
            return Invoke();
        }
    }

    internal sealed class ConcreteFilterFactory {

        internal static global::Entity.PrmBeton Invoke() {
            return new global::Entity.PrmBeton();
        }
    }

    internal sealed class ConcreteSampleFilterFactory {

        internal static global::Entity.PrmBetonNumune Invoke() {
            return new global::Entity.PrmBetonNumune();
        }
    }

    internal sealed class SteelFilterFactory {

        internal static global::Entity.PrmCelik Invoke() {
            return new global::Entity.PrmCelik();
        }
    }

    internal sealed class SteelSampleFilterFactory {

        internal static global::Entity.PrmCelikNumune Invoke() {
            return new global::Entity.PrmCelikNumune();
        }
    }

    internal sealed class CoreFilterFactory {

        internal static global::Entity.PrmKarot Invoke() {
            return new global::Entity.PrmKarot();
        }
    }

    internal sealed class CoreSampleFilterFactory {

        internal static global::Entity.PrmKarotNumune Invoke() {
            return new global::Entity.PrmKarotNumune();
        }
    }

    internal sealed class TSampleFilterFactory {

        /// <summary>
        /// PrmTnumune has only this filter factory and its three setters here; no entity factory
        /// for it appears in this file.
        /// </summary>
        internal static global::Entity.PrmTnumune Invoke() {
            return new global::Entity.PrmTnumune();
        }
    }

    internal sealed class StructureFilterFactory {

        internal static global::Entity.PrmYapi Invoke() {
            return new global::Entity.PrmYapi();
        }

        internal static global::Entity.PrmYapi Call() {
            return Invoke();
        }
    }

    internal sealed class CustomerFilterFactory {

        internal static global::Entity.PrmMusteri Invoke() {
            return new global::Entity.PrmMusteri();
        }

        /// <summary>
        /// Every local customer: the list of a new, empty filter.
        /// </summary>
        internal static List<global::Entity.Musteri> GetCustomers() {
            // A new PrmMusteri is made on every call and passed with none of its fields set here,
            // so no USID or other filter value chosen by this code reaches GetList. Each call goes
            // to CustomerService again, and no result is kept between calls.
            return CustomerService.GetList(Invoke());
        }
    }

    // Filter values: the active flag, the names, the service Id and the user.

    internal sealed class FilterActiveSetter {

        /// <summary>
        /// The filter parameter has the static type PrmBase. Run, Apply and Call below forward
        /// their PrmBase argument, so they always bind to this overload and set AKTIF; a null
        /// active flag is stored as given.
        /// </summary>
        internal static void Invoke(global::Entity.PrmBase filter, bool? active) {
            filter.AKTIF = active;
        }

        internal static void Run(global::Entity.PrmBase filter, bool? active) {
            Invoke(filter, active);
        }

        internal static void Apply(global::Entity.PrmBase filter, bool? active) {
            Invoke(filter, active);
        }

        internal static void Call(global::Entity.PrmBase filter, bool? active) {
            Invoke(filter, active);
        }

        /// <summary>
        /// Overloads are chosen at compile time, so only a direct Invoke whose argument has the
        /// static type PrmKullanici reaches this one and sets Aktif. A call through Run, Apply or
        /// Call never gets here.
        /// </summary>
        internal static void Invoke(global::Entity.PrmKullanici filter, bool? active) {
            filter.Aktif = active;
        }
    }

    internal sealed class ReportFilterNamesSetter {

        /// <summary>
        /// Stores the given array in TANIMLAMALAR with no null check. The names setters for
        /// concrete, steel, core, T-sample and structure filters below do the same on their own
        /// filter types.
        /// </summary>
        internal static void Apply(global::Entity.PrmRapor filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class ReportFilterIdSetter {

        /// <summary>
        /// ID takes an int? while USID takes a long?, so these two setters are not interchangeable.
        /// Every filter kind below has the same names, id and user trio with these parameter types.
        /// </summary>
        internal static void Apply(global::Entity.PrmRapor filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class ReportFilterUserSetter {

        internal static void Apply(global::Entity.PrmRapor filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class ConcreteFilterNamesSetter {

        internal static void Call(global::Entity.PrmBeton filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class ConcreteFilterIdSetter {

        internal static void Call(global::Entity.PrmBeton filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class ConcreteFilterUserSetter {

        internal static void Call(global::Entity.PrmBeton filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class ConcreteSampleFilterNamesSetter {

        internal static void Call(global::Entity.PrmBetonNumune filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class ConcreteSampleFilterIdSetter {

        internal static void Call(global::Entity.PrmBetonNumune filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class ConcreteSampleFilterUserSetter {

        internal static void Call(global::Entity.PrmBetonNumune filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class SteelFilterNamesSetter {

        internal static void Call(global::Entity.PrmCelik filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class SteelFilterIdSetter {

        internal static void Call(global::Entity.PrmCelik filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class SteelFilterUserSetter {

        internal static void Call(global::Entity.PrmCelik filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class SteelSampleFilterNamesSetter {

        internal static void Call(global::Entity.PrmCelikNumune filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class SteelSampleFilterIdSetter {

        internal static void Call(global::Entity.PrmCelikNumune filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class SteelSampleFilterUserSetter {

        internal static void Call(global::Entity.PrmCelikNumune filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class CoreFilterNamesSetter {

        internal static void Call(global::Entity.PrmKarot filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class CoreFilterIdSetter {

        internal static void Call(global::Entity.PrmKarot filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class CoreFilterUserSetter {

        internal static void Call(global::Entity.PrmKarot filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class CoreSampleFilterNamesSetter {

        internal static void Call(global::Entity.PrmKarotNumune filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class CoreSampleFilterIdSetter {

        internal static void Call(global::Entity.PrmKarotNumune filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class CoreSampleFilterUserSetter {

        internal static void Call(global::Entity.PrmKarotNumune filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class TSampleFilterNamesSetter {

        internal static void Call(global::Entity.PrmTnumune filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class TSampleFilterIdSetter {

        internal static void Call(global::Entity.PrmTnumune filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class TSampleFilterUserSetter {

        internal static void Call(global::Entity.PrmTnumune filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class StructureFilterNamesSetter {

        internal static void Call(global::Entity.PrmYapi filter, string[] names) {
            filter.TANIMLAMALAR = names;
        }
    }

    internal sealed class StructureFilterIdSetter {

        internal static void Call(global::Entity.PrmYapi filter, int? id) {
            filter.ID = id;
        }
    }

    internal sealed class StructureFilterUserSetter {

        internal static void Call(global::Entity.PrmYapi filter, long? userId) {
            filter.USID = userId;
        }
    }

    internal sealed class CustomerFilterUserSetter {

        /// <summary>
        /// Unlike the other filter user setters, this one takes a non-nullable long, so USID cannot
        /// be cleared through it. The value always arrives set.
        /// </summary>
        internal static void Run(global::Entity.PrmMusteri filter, long userId) {
            filter.USID = userId;
        }
    }

    internal sealed class LabFilterLabSetter {

        /// <summary>
        /// Lab is an int?, and a null is written as given, as with the other nullable setters here.
        /// </summary>
        internal static void Run(global::Entity.PrmLabs filter, int? lab) {
            filter.Lab = lab;
        }
    }

    // Customers, labs and settings.

    internal sealed class CustomerUserIdSetter {

        /// <summary>
        /// Writes USID on the customer entity itself, not on a filter. As with
        /// CustomerFilterUserSetter, the value is a plain long.
        /// </summary>
        internal static void Run(global::Entity.Musteri customer, long userId) {
            customer.USID = userId;
        }
    }

    internal sealed class CustomerUserNameSetter {

        internal static void Run(global::Entity.Musteri customer, string userName) {
            customer.KullaniciAdi = userName;
        }

        /// <summary>
        /// Call only forwards to Run, so both write KullaniciAdi the same way.
        /// CustomerUserNameReader reads the same field back.
        /// </summary>
        internal static void Call(global::Entity.Musteri customer, string userName) {
            Run(customer, userName);
        }
    }

    internal sealed class CustomerUserNameReader {

        /// <summary>
        /// Returns KullaniciAdi with no null check on the customer, so a null customer throws
        /// NullReferenceException.
        /// </summary>
        internal static string Run(global::Entity.Musteri customer) {
            return customer.KullaniciAdi;
        }
    }

    internal sealed class LocalLabCountReader {

        /// <summary>
        /// Returns the list's Count. A null list throws NullReferenceException here because nothing
        /// checks it first.
        /// </summary>
        internal static int Run(List<global::Entity.Labs> labs) {
            return labs.Count;
        }
    }

    internal sealed class CustomerFromUserSettingReader {

        /// <summary>
        /// Returns the MusteriKullanicidan flag of the settings object. That object must not be
        /// null.
        /// </summary>
        internal static bool Run(global::Entity.Ayar settings) {
            return settings.MusteriKullanicidan;
        }
    }

    // The signed-in user: its id, its form for the web services and its last sync times.

    internal sealed class UserIdLocator {

        /// <summary>
        /// USID is a plain long here, so this always returns a value. Apply and Call only forward
        /// to Run.
        /// </summary>
        internal static long Run(global::Entity.Kullanici user) {
            return user.USID;
        }

        internal static long Apply(global::Entity.Kullanici user) {
            return Run(user);
        }

        internal static long Call(global::Entity.Kullanici user) {
            return Run(user);
        }
    }

    internal sealed class ServiceUserConverter {

        /// <summary>
        /// The user as the web services take it: a new service user with the user's values.
        /// </summary>
        internal static global::VelbeFen.WsVelbeFen.VelbeFenKullanici Invoke(global::Entity.Kullanici user) {
            // An empty string array goes in as CopyProperties' third argument, so this call names
            // no property there. A new service-user object is built on every call, and Convert and
            // Get both forward here.
            return ObjectMapper.CopyProperties(new global::VelbeFen.WsVelbeFen.VelbeFenKullanici(), user, new string[0]);
        }

        internal static global::VelbeFen.WsVelbeFen.VelbeFenKullanici Convert(global::Entity.Kullanici user) {
            return Invoke(user);
        }

        internal static global::VelbeFen.WsVelbeFen.VelbeFenKullanici Get(global::Entity.Kullanici user) {
            return Invoke(user);
        }
    }

    internal sealed class LastReportSyncReader {

        /// <summary>
        /// Reports, concrete, steel, core and structure each keep their own SonIslemZamani field on
        /// the user, and each has a reader and a setter here. Every reader returns null as null,
        /// except LastStructureSyncOrMinReader.
        /// </summary>
        internal static DateTime? Apply(global::Entity.Kullanici user) {
            return user.SonIslemZamaniRapor;
        }
    }

    internal sealed class LastReportSyncSetter {

        /// <summary>
        /// Writes the value as given, null included. Set only forwards to Apply, and the concrete,
        /// steel, core and structure setters below pair Call with Set in the same way.
        /// </summary>
        internal static void Apply(global::Entity.Kullanici user, DateTime? value) {
            user.SonIslemZamaniRapor = value;
        }

        internal static void Set(global::Entity.Kullanici user, DateTime? value) {
            Apply(user, value);
        }
    }

    internal sealed class LastConcreteSyncReader {

        /// <summary>
        /// Both this reader and LastConcreteSyncSetter name their method Call; the parameter list
        /// tells them apart, and this one only reads SonIslemZamaniBeton.
        /// </summary>
        internal static DateTime? Call(global::Entity.Kullanici user) {
            return user.SonIslemZamaniBeton;
        }
    }

    internal sealed class LastConcreteSyncSetter {

        internal static void Call(global::Entity.Kullanici user, DateTime? value) {
            user.SonIslemZamaniBeton = value;
        }

        internal static void Set(global::Entity.Kullanici user, DateTime? value) {
            Call(user, value);
        }
    }

    internal sealed class LastSteelSyncReader {

        internal static DateTime? Call(global::Entity.Kullanici user) {
            return user.SonIslemZamaniCelik;
        }
    }

    internal sealed class LastSteelSyncSetter {

        internal static void Call(global::Entity.Kullanici user, DateTime? value) {
            user.SonIslemZamaniCelik = value;
        }

        internal static void Set(global::Entity.Kullanici user, DateTime? value) {
            Call(user, value);
        }
    }

    internal sealed class LastCoreSyncReader {

        internal static DateTime? Call(global::Entity.Kullanici user) {
            return user.SonIslemZamaniKarot;
        }
    }

    internal sealed class LastCoreSyncSetter {

        internal static void Call(global::Entity.Kullanici user, DateTime? value) {
            user.SonIslemZamaniKarot = value;
        }

        internal static void Set(global::Entity.Kullanici user, DateTime? value) {
            Call(user, value);
        }
    }

    internal sealed class LastStructureSyncReader {

        /// <summary>
        /// Unlike LastStructureSyncOrMinReader below, this keeps null. Callers can therefore tell a
        /// user with no structure sync from one whose stored time is DateTime.MinValue.
        /// </summary>
        internal static DateTime? Call(global::Entity.Kullanici user) {
            return user.SonIslemZamaniYapi;
        }
    }

    internal sealed class LastStructureSyncSetter {

        internal static void Call(global::Entity.Kullanici user, DateTime? value) {
            user.SonIslemZamaniYapi = value;
        }

        internal static void Set(global::Entity.Kullanici user, DateTime? value) {
            Call(user, value);
        }
    }

    internal sealed class LastStructureSyncOrMinReader {

        /// <summary>
        /// The user's last building sync, the start of time when it has none.
        /// </summary>
        internal static DateTime Call(global::Entity.Kullanici user) {
            // GetValueOrDefault turns a null SonIslemZamaniYapi into default(DateTime), which is
            // DateTime.MinValue; a set time comes back unchanged. A user with no structure sync
            // therefore gets DateTime.MinValue here, where LastStructureSyncReader returns null.
            return user.SonIslemZamaniYapi.GetValueOrDefault();
        }
    }
}
