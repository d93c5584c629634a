/*
 * Wraps the report program's web-service clients in one-line static helpers, so that creating a
 * client, calling an operation, and reading or writing a property each have their own named entry
 * point. Every service operation goes through ServiceCall.Run, which clears the thread's
 * synchronization context for the blocking call and then puts it back, even when the call throws.
 * Clients come from the factories or the two holder fields. They get their binding timeouts
 * through the endpoint and binding readers and the timeout setters, and ServiceClientCloser ends
 * them. Replies are either returned by the service or built empty by the result factories and
 * filled by the IsOk and Message setters; the readers then pull out their flags and texts.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.Threading;
    using Entity;
    using VelbeFen.WsLicenseService;
    using VelbeFen.WsVelbeFen;

    internal sealed class ReportClientFactory {

        /// <summary>
        /// Each call builds a new client that the caller owns; nothing here keeps or reuses it, and
        /// ServiceClientCloser is the helper here that ends one.
        /// </summary>
        internal static VelbeFenServicesClient Call() {
            return new VelbeFenServicesClient();
        }
    }

    internal sealed class LicenseClientFactory {

        internal static LicenseServiceClient Call() {
            return new LicenseServiceClient();
        }
    }

    internal sealed class CommonClientFactory {

        internal static CommonServicesClient Call() {
            return new CommonServicesClient();
        }
    }

    internal sealed class CommonClientHolder {

        /// <summary>
        /// A single client shared by the whole process through a static field. It stays null until
        /// some code assigns it, and nothing here locks, replaces or closes it, so the code that
        /// assigns it also decides when it ends.
        /// </summary>
        internal static CommonServicesClient CommonServices;
    }

    internal sealed class LicenseClientHolder {

        /// <summary>
        /// The same kind of process-wide slot for the licence client: null until assigned, with no
        /// locking or closing done here.
        /// </summary>
        internal static LicenseServiceClient LicenseClient;
    }

    internal sealed class ServiceClientCloser {

        /// <summary>
        /// Closes the client; one that has faulted, or whose close fails, is aborted instead.
        /// </summary>
        internal static void Invoke(ICommunicationObject client) {
            try {
                // The state is checked first because closing a faulted channel throws; Abort ends
                // the channel at once, with no closing exchange with the service.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (CommunicationException) {
                client.Abort();
            }
            catch (TimeoutException) {
                client.Abort();
            }
        }
    }

    /// <summary>
    /// Runs a service call with no synchronization context on the calling thread. Mono's HTTP
    /// client posts parts of the reply's handling to the context it finds there, so a call made on
    /// a window's thread, which blocks until the reply, would stall until its timeout.
    /// </summary>
    internal static class ServiceCall {

        internal static T Run<T>(Func<T> call) {
            // The context is kept so it can be put back later; on a thread without one it is null,
            // and setting null back leaves the thread as it was.
            SynchronizationContext context = SynchronizationContext.Current;
            // Only the calling thread is affected; other threads keep their own contexts.
            SynchronizationContext.SetSynchronizationContext(null);
            try {
                // The operation runs to its end on this thread, and its result or exception
                // reaches the caller only after the finally block has run.
                return call();
            }
            finally {
                // Restored in finally, so a call that faults or times out does not leave a
                // window's thread without its context for every later event and callback.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        internal static void Run(Action call) {
            // The void form wraps the action in a function that returns null, so both forms share
            // one clear-and-restore path; the null result is discarded.
            Run<object>(() => { call(); return null; });
        }
    }

    internal sealed class UserLoginCaller {

        /// <summary>
        /// Like every operation helper below, this passes the call through ServiceCall.Run and
        /// hands back the reply as it comes, with no catching, so a service or channel error
        /// reaches the caller as an exception.
        /// </summary>
        internal static SonucOfVelbeFenKullaniciD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.Giris(user));
        }
    }

    internal sealed class LabListFetcher {

        internal static SonucOfArrayOfVelbeFenLabsD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.LaboratuvarListesi(user));
        }
    }

    internal sealed class StructureListFetcher {

        internal static SonucOfArrayOfVelbeFenYapiD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.YapiListesi(user));
        }
    }

    internal sealed class SteelListFetcher {

        internal static SonucOfArrayOfVelbeFenCelikD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.CelikListesi(user));
        }
    }

    internal sealed class CustomerListFetcher {

        internal static SonucOfArrayOfVelbeFenMusteriD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.MusteriListesi(user));
        }
    }

    internal sealed class SampleNumberListFetcher {

        internal static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.NumuneNoListesi(user));
        }
    }

    internal sealed class ConcreteListFetcher {

        internal static SonucOfArrayOfVelbeFenBetonD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.BetonListesi(user));
        }
    }

    internal sealed class CoreSampleListFetcher {

        internal static SonucOfArrayOfVelbeFenKarotD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.KarotListesi(user));
        }
    }

    internal sealed class ReportListFetcher {

        internal static SonucOfArrayOfVelbeFenRaporD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.RaporListesi(user));
        }
    }

    internal sealed class ServiceMessageSender {

        internal static VelbeFen.WsVelbeFen.Sonuc Invoke(VelbeFenServicesClient client, Mesaj message) {
            return ServiceCall.Run(() => client.MesajGonder(message));
        }
    }

    internal sealed class ServerTimeFetcher {

        internal static SonucOfdateTime Invoke(CommonServicesClient client) {
            // Runs against whichever common services client it is given, either the shared one in
            // CommonClientHolder or a fresh one from CommonClientFactory.
            return ServiceCall.Run(() => client.ServerTime());
        }
    }

    internal sealed class LicenseAutoActivateCaller {

        /// <summary>
        /// The licence helpers pass their strings straight through; nothing here checks them for
        /// null or empty.
        /// </summary>
        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return ServiceCall.Run(() => client.AutoActivate(appName, makinaId, musteriAdi, icIp, kullanilanVersiyon));
        }
    }

    internal sealed class LicenseActivateCaller {

        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string urunAnahtari, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return ServiceCall.Run(() => client.Activate(appName, urunAnahtari, makinaId, musteriAdi, icIp, kullanilanVersiyon));
        }
    }

    internal sealed class LicenseCheckCaller {

        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string musteriId, string urunAnahtari, string makinaId, string kullanilanVersiyon, int tip, string ekBilgi, string icIp, string makinaAdi) {
            return ServiceCall.Run(() => client.CheckLicense(appName, musteriId, urunAnahtari, makinaId, kullanilanVersiyon, tip, ekBilgi, icIp, makinaAdi));
        }
    }

    internal sealed class LicenseUnregisterCaller {

        internal static void Invoke(LicenseServiceClient client, string urunAnahtari, string makinaId) {
            // Any result of UnRegister is dropped, so this helper reports a failure only through
            // an exception.
            ServiceCall.Run(() => client.UnRegister(urunAnahtari, makinaId));
        }
    }

    internal sealed class LicenseEndpointReader {

        internal static ServiceEndpoint Invoke(LicenseServiceClient client) {
            return client.Endpoint;
        }
    }

    internal sealed class EndpointBindingReader {

        internal static Binding Invoke(ServiceEndpoint endpoint) {
            // The returned binding is the object the endpoint holds, so the four timeout setters
            // below change it in place for every channel built from that endpoint.
            return endpoint.Binding;
        }
    }

    internal sealed class SendTimeoutSetter {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            // A timeout must be zero or more, and a negative span makes the setter throw. The
            // change counts only for channels opened after it, so it belongs before the client's
            // first call.
            binding.SendTimeout = timeout;
        }
    }

    internal sealed class ReceiveTimeoutSetter {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            binding.ReceiveTimeout = timeout;
        }
    }

    internal sealed class OpenTimeoutSetter {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            // OpenTimeout bounds the opening of the channel, which a client does on its first call
            // if it was not opened before.
            binding.OpenTimeout = timeout;
        }
    }

    internal sealed class CloseTimeoutSetter {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            // CloseTimeout bounds the close that ServiceClientCloser starts; when it runs out,
            // Close throws a TimeoutException and the closer aborts instead.
            binding.CloseTimeout = timeout;
        }
    }

    /// <summary>
    /// Each result factory returns a new, empty reply of one type; its fields hold only what its
    /// constructor sets until the setters below fill IsOk and Message.
    /// </summary>
    internal sealed class UserResultFactory {

        internal static SonucOfVelbeFenKullaniciD3WTrpqc Call() {
            return new SonucOfVelbeFenKullaniciD3WTrpqc();
        }
    }

    internal sealed class LabResultFactory {

        internal static SonucOfArrayOfVelbeFenLabsD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenLabsD3WTrpqc();
        }
    }

    internal sealed class CustomerResultFactory {

        internal static SonucOfArrayOfVelbeFenMusteriD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenMusteriD3WTrpqc();
        }
    }

    internal sealed class StructureResultFactory {

        internal static SonucOfArrayOfVelbeFenYapiD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenYapiD3WTrpqc();
        }
    }

    internal sealed class SampleNumberResultFactory {

        internal static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenNumunenoD3WTrpqc();
        }
    }

    internal sealed class ConcreteResultFactory {

        internal static SonucOfArrayOfVelbeFenBetonD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenBetonD3WTrpqc();
        }
    }

    internal sealed class SteelResultFactory {

        internal static SonucOfArrayOfVelbeFenCelikD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenCelikD3WTrpqc();
        }
    }

    internal sealed class CoreSampleResultFactory {

        internal static SonucOfArrayOfVelbeFenKarotD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenKarotD3WTrpqc();
        }
    }

    internal sealed class ReportResultFactory {

        internal static SonucOfArrayOfVelbeFenRaporD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenRaporD3WTrpqc();
        }
    }

    internal sealed class ServerTimeResultFactory {

        internal static SonucOfdateTime Call() {
            return new SonucOfdateTime();
        }
    }

    internal sealed class MessageResultFactory {

        internal static VelbeFen.WsVelbeFen.Sonuc Call() {
            return new VelbeFen.WsVelbeFen.Sonuc();
        }
    }

    internal sealed class LicenseReplyFactory {

        internal static SonucOfLicenseResult3TL8JiUO Call() {
            return new SonucOfLicenseResult3TL8JiUO();
        }
    }

    internal sealed class ResultOkSetter {

        internal static void Invoke(VelbeFen.WsVelbeFen.Sonuc result, bool value) {
            result.IsOk = value;
        }
    }

    internal sealed class ResultMessageSetter {

        internal static void Invoke(VelbeFen.WsVelbeFen.Sonuc result, string text) {
            result.Message = text;
        }
    }

    internal sealed class LicenseResultOkSetter {

        internal static void Invoke(VelbeFen.WsLicenseService.Sonuc result, bool value) {
            // The licence service's reply goes to the same setter as the main service's, so both
            // kinds of reply are filled along one path.
            ResultOkSetter.Invoke(result, value);
        }
    }

    internal sealed class LicenseResultMessageSetter {

        internal static void Invoke(VelbeFen.WsLicenseService.Sonuc result, string text) {
            ResultMessageSetter.Invoke(result, text);
        }
    }

    internal sealed class ResultErrorMessageReader {

        internal static string Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.ErrorMessage;
        }
    }

    internal sealed class ShowMessageChecker {

        internal static bool Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.ShowMessage;
        }
    }

    internal sealed class ResultMessageReader {

        internal static string Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.Message;
        }
    }

    internal sealed class SessionExpiredChecker {

        internal static bool Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            // SessionExpired is returned as it comes; the reactions to an ended session, resetting
            // the licence check and dropping the settings, live in LicenseCheckResetter and
            // CurrentSettingsClearer.
            return result.SessionExpired;
        }
    }

    internal sealed class LicenseErrorMessageReader {

        /// <summary>
        /// Each licence reader here forwards to its main-service twin, so the two kinds of reply
        /// are read by one set of helpers.
        /// </summary>
        internal static string Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return ResultErrorMessageReader.Invoke(result);
        }
    }

    internal sealed class LicenseShowMessageChecker {

        internal static bool Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return ShowMessageChecker.Invoke(result);
        }
    }

    internal sealed class LicenseMessageReader {

        internal static string Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return ResultMessageReader.Invoke(result);
        }
    }

    internal sealed class LicenseSessionExpiredChecker {

        internal static bool Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return SessionExpiredChecker.Invoke(result);
        }
    }

    internal sealed class LicenseResultDataReader {

        internal static LicenseResult Invoke(SonucOfLicenseResult3TL8JiUO result) {
            // Data is returned as is, without a null check, so the release-note and
            // install-directory readers receive whatever it holds.
            return result.Data;
        }
    }

    internal sealed class ReleaseNotesReader {

        internal static List<SurumNotu> Invoke(LicenseResult license) {
            return license.ReleaseNotes;
        }
    }

    internal sealed class ReleaseNoteCountReader {

        internal static int Invoke(List<SurumNotu> notes) {
            // A null list throws here rather than counting as zero; an empty list gives 0.
            return notes.Count;
        }
    }

    internal sealed class ReleaseNoteVersionReader {

        internal static string Invoke(SurumNotu note) {
            return note.Versiyon;
        }
    }

    internal sealed class InstallDirectoryReader {

        internal static string Invoke(LicenseResult license) {
            return license.InstallDirectory;
        }
    }

    internal sealed class SettingsLicenseStatusReader {

        internal static int Invoke(Ayar settings) {
            return settings.LisansDurumu;
        }
    }

    internal sealed class SettingsLicenseKeyReader {

        internal static Guid Invoke(Ayar settings) {
            return settings.LisansAnahtari;
        }

        /// <summary>
        /// Execute is a second name for Invoke and returns the same key.
        /// </summary>
        internal static Guid Execute(Ayar settings) {
            return Invoke(settings);
        }
    }

    internal sealed class QuerySqlSetter {

        internal static void Invoke(SqlSorgusu query, string sql) {
            query.Sql = sql;
        }

        internal static void Execute(SqlSorgusu query, string sql) {
            Invoke(query, sql);
        }
    }

    internal sealed class QueryErrorReader {

        internal static string Invoke(SqlSorgusu query) {
            return query.Error;
        }

        internal static string Execute(SqlSorgusu query) {
            return Invoke(query);
        }
    }

    internal sealed class LicenseCheckResetter {

        /// <summary>
        /// The service ended the session: the licence is checked anew on the next call.
        /// </summary>
        internal static void Call() {
            LicenseCheckedSetter.Call(false);
        }
    }

    internal sealed class CurrentSettingsClearer {

        /// <summary>
        /// The service ended the session: the settings loaded for it are dropped.
        /// </summary>
        internal static void Call() {
            // The opposite of SessionInitializer: after this, code that reads
            // SettingsManager.Current gets null until settings are loaded and set again.
            SettingsManager.Current = null;
        }
    }
}
