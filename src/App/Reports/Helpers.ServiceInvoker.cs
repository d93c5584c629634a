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

    internal sealed class Holder136 {

        internal static VelbeFenServicesClient Call() {
            return new VelbeFenServicesClient();
        }
    }

    internal sealed class Holder080 {

        internal static LicenseServiceClient Call() {
            return new LicenseServiceClient();
        }
    }

    internal sealed class SharedHolder060 {

        internal static CommonServicesClient Call() {
            return new CommonServicesClient();
        }
    }

    internal sealed class ServiceClientHolder {

        internal static CommonServicesClient CommonServices;
    }

    internal sealed class LicenseClientHolder {

        internal static LicenseServiceClient LicenseClient;
    }

    internal sealed class SlotHolder28 {

        /// <summary>
        /// Closes the client; one that has faulted, or whose close fails, is aborted instead.
        /// </summary>
        internal static void Invoke(ICommunicationObject client) {
            try {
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

    internal sealed class Account {

        internal static void Invoke(ICommunicationObject client) {
            SlotHolder28.Invoke(client);
        }
    }

    internal sealed class CommonClientCloser {

        internal static void Invoke(ICommunicationObject client) {
            SlotHolder28.Invoke(client);
        }
    }

    /// <summary>
    /// Runs a service call with no synchronization context on the calling thread. Mono's HTTP
    /// client posts parts of the reply's handling to the context it finds there, so a call made on
    /// a window's thread, which blocks until the reply, would stall until its timeout.
    /// </summary>
    internal static class ServiceCall {

        internal static T Run<T>(Func<T> call) {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        internal static void Run(Action call) {
            Run<object>(() => { call(); return null; });
        }
    }

    internal sealed class StaticHolder015 {

        internal static SonucOfVelbeFenKullaniciD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.Giris(user));
        }
    }

    internal sealed class LabQuery {

        internal static SonucOfArrayOfVelbeFenLabsD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.LaboratuvarListesi(user));
        }
    }

    internal sealed class StructureQuery {

        internal static SonucOfArrayOfVelbeFenYapiD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.YapiListesi(user));
        }
    }

    internal sealed class SteelQuery {

        internal static SonucOfArrayOfVelbeFenCelikD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.CelikListesi(user));
        }
    }

    internal sealed class InstanceHolder127 {

        internal static SonucOfArrayOfVelbeFenMusteriD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.MusteriListesi(user));
        }
    }

    internal sealed class InstanceHolder075 {

        internal static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.NumuneNoListesi(user));
        }
    }

    internal sealed class StaticHolder056 {

        internal static SonucOfArrayOfVelbeFenBetonD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.BetonListesi(user));
        }
    }

    internal sealed class SlotXylem {

        internal static SonucOfArrayOfVelbeFenKarotD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.KarotListesi(user));
        }
    }

    internal sealed class SharedHolder109 {

        internal static SonucOfArrayOfVelbeFenRaporD3WTrpqc Invoke(VelbeFenServicesClient client, VelbeFenKullanici user) {
            return ServiceCall.Run(() => client.RaporListesi(user));
        }
    }

    internal sealed class Holder105 {

        internal static VelbeFen.WsVelbeFen.Sonuc Invoke(VelbeFenServicesClient client, Mesaj message) {
            return ServiceCall.Run(() => client.MesajGonder(message));
        }
    }

    internal sealed class SlotHaze {

        internal static SonucOfdateTime Invoke(CommonServicesClient client) {
            return ServiceCall.Run(() => client.ServerTime());
        }
    }

    internal sealed class InstanceHolder078 {

        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return ServiceCall.Run(() => client.AutoActivate(appName, makinaId, musteriAdi, icIp, kullanilanVersiyon));
        }
    }

    internal sealed class SlotXenon {

        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string urunAnahtari, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon) {
            return ServiceCall.Run(() => client.Activate(appName, urunAnahtari, makinaId, musteriAdi, icIp, kullanilanVersiyon));
        }
    }

    internal sealed class Holder132 {

        internal static SonucOfLicenseResult3TL8JiUO Invoke(LicenseServiceClient client, string appName, string musteriId, string urunAnahtari, string makinaId, string kullanilanVersiyon, int tip, string ekBilgi, string icIp, string makinaAdi) {
            return ServiceCall.Run(() => client.CheckLicense(appName, musteriId, urunAnahtari, makinaId, kullanilanVersiyon, tip, ekBilgi, icIp, makinaAdi));
        }
    }

    internal sealed class LicenseLogSender {

        internal static void Invoke(LicenseServiceClient client, string urunAnahtari, string makinaId) {
            ServiceCall.Run(() => client.UnRegister(urunAnahtari, makinaId));
        }
    }

    internal sealed class Holder139 {

        internal static ServiceEndpoint Invoke(LicenseServiceClient client) {
            return client.Endpoint;
        }
    }

    internal sealed class StaticHolder048 {

        internal static Binding Invoke(ServiceEndpoint endpoint) {
            return endpoint.Binding;
        }
    }

    internal sealed class TimeoutSetter {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            binding.SendTimeout = timeout;
        }
    }

    internal sealed class Holder144 {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            binding.ReceiveTimeout = timeout;
        }
    }

    internal sealed class InstanceHolder066 {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            binding.OpenTimeout = timeout;
        }
    }

    internal sealed class InstanceHolder045 {

        internal static void Invoke(Binding binding, TimeSpan timeout) {
            binding.CloseTimeout = timeout;
        }
    }

    internal sealed class UserResultFactory {

        internal static SonucOfVelbeFenKullaniciD3WTrpqc Call() {
            return new SonucOfVelbeFenKullaniciD3WTrpqc();
        }
    }

    internal sealed class InstanceHolder051 {

        internal static SonucOfArrayOfVelbeFenLabsD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenLabsD3WTrpqc();
        }
    }

    internal sealed class SlotHolder138 {

        internal static SonucOfArrayOfVelbeFenMusteriD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenMusteriD3WTrpqc();
        }
    }

    internal sealed class StructureResultFactory {

        internal static SonucOfArrayOfVelbeFenYapiD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenYapiD3WTrpqc();
        }
    }

    internal sealed class InstanceHolder053 {

        internal static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenNumunenoD3WTrpqc();
        }
    }

    internal sealed class StaticHolder010 {

        internal static SonucOfArrayOfVelbeFenBetonD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenBetonD3WTrpqc();
        }
    }

    internal sealed class StaticHolder115 {

        internal static SonucOfArrayOfVelbeFenCelikD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenCelikD3WTrpqc();
        }
    }

    internal sealed class SlotHolder123 {

        internal static SonucOfArrayOfVelbeFenKarotD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenKarotD3WTrpqc();
        }
    }

    internal sealed class InstanceHolder062 {

        internal static SonucOfArrayOfVelbeFenRaporD3WTrpqc Call() {
            return new SonucOfArrayOfVelbeFenRaporD3WTrpqc();
        }
    }

    internal sealed class HashRoot {

        internal static SonucOfdateTime Call() {
            return new SonucOfdateTime();
        }
    }

    internal sealed class MessageResultFactory {

        internal static VelbeFen.WsVelbeFen.Sonuc Call() {
            return new VelbeFen.WsVelbeFen.Sonuc();
        }
    }

    internal sealed class StaticHolder059 {

        internal static SonucOfLicenseResult3TL8JiUO Call() {
            return new SonucOfLicenseResult3TL8JiUO();
        }
    }

    internal sealed class Holder045 {

        internal static void Invoke(VelbeFen.WsVelbeFen.Sonuc result, bool value) {
            result.IsOk = value;
        }
    }

    internal sealed class StaticHolder040 {

        internal static void Invoke(VelbeFen.WsVelbeFen.Sonuc result, string text) {
            result.Message = text;
        }
    }

    internal sealed class InstanceHolder025 {

        internal static void Invoke(VelbeFen.WsLicenseService.Sonuc result, bool value) {
            Holder045.Invoke(result, value);
        }
    }

    internal sealed class InstanceHolder126 {

        internal static void Invoke(VelbeFen.WsLicenseService.Sonuc result, string text) {
            StaticHolder040.Invoke(result, text);
        }
    }

    internal sealed class SharedHolder021 {

        internal static string Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.ErrorMessage;
        }
    }

    internal sealed class SlotRowan {

        internal static bool Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.ShowMessage;
        }
    }

    internal sealed class SharedHolder049 {

        internal static string Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.Message;
        }
    }

    internal sealed class InstanceHolder029 {

        internal static bool Invoke(VelbeFen.WsVelbeFen.Sonuc result) {
            return result.SessionExpired;
        }
    }

    internal sealed class SharedHolder142 {

        internal static string Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return SharedHolder021.Invoke(result);
        }
    }

    internal sealed class Holder145 {

        internal static bool Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return SlotRowan.Invoke(result);
        }
    }

    internal sealed class LicenseMessageReader {

        internal static string Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return SharedHolder049.Invoke(result);
        }
    }

    internal sealed class SlotHolder97 {

        internal static bool Invoke(VelbeFen.WsLicenseService.Sonuc result) {
            return InstanceHolder029.Invoke(result);
        }
    }

    internal sealed class Tundra {

        internal static LicenseResult Invoke(SonucOfLicenseResult3TL8JiUO result) {
            return result.Data;
        }

        internal static DevExpress.XtraGrid.Views.Base.ViewInfo.ObjectInfoArgs Invoke(DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e) {
            return e.Info;
        }
    }

    internal sealed class SlotZulu {

        internal static List<SurumNotu> Invoke(LicenseResult license) {
            return license.ReleaseNotes;
        }
    }

    internal sealed class SlotNovember {

        internal static int Invoke(List<SurumNotu> notes) {
            return notes.Count;
        }
    }

    internal sealed class StaticHolder129 {

        internal static string Invoke(SurumNotu note) {
            return note.Versiyon;
        }
    }

    internal sealed class Holder071 {

        internal static string Invoke(LicenseResult license) {
            return license.InstallDirectory;
        }
    }

    internal sealed class SharedHolder012 {

        internal static int Invoke(Ayar settings) {
            return settings.LisansDurumu;
        }
    }

    internal sealed class SharedHolder056 {

        internal static Guid Invoke(Ayar settings) {
            return settings.LisansAnahtari;
        }

        internal static Guid Execute(Ayar settings) {
            return Invoke(settings);
        }
    }

    internal sealed class StaticHolder064 {

        internal static void Invoke(SqlSorgusu query, string sql) {
            query.Sql = sql;
        }

        internal static void Execute(SqlSorgusu query, string sql) {
            Invoke(query, sql);
        }
    }

    internal sealed class SharedHolder051 {

        internal static string Invoke(SqlSorgusu query) {
            return query.Error;
        }

        internal static string Execute(SqlSorgusu query) {
            return Invoke(query);
        }
    }

    internal sealed class SlotHolder58 {

        /// <summary>
        /// The service ended the session: the licence is checked anew on the next call.
        /// </summary>
        internal static void Call() {
            SharedHolder133.Call(false);
        }
    }

    internal sealed class SessionResetter {

        /// <summary>
        /// The service ended the session: the settings loaded for it are dropped.
        /// </summary>
        internal static void Call() {
            SettingsManager.Current = null;
        }
    }
}
