namespace App.Reports
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;
    using Entity;
    using VelbeFen.WsLicenseService;
    using VelbeFen.WsVelbeFen;

    /// <summary>
    /// Static gateway for all web-service calls. Each public method returns a result object rather
    /// than throwing for endpoint-not-found, timeout or any other failure of the call itself. Only
    /// failures outside the call, such as building the client, are logged and rethrown.
    /// </summary>
    internal static class ServiceInvoker
    {
        /// <summary>
        /// Sort-key delegate for release notes. It is created on first use in CheckLicense and then
        /// reused on every later call.
        /// </summary>
        private static Func<SurumNotu, int> releaseNoteOrder;

        /// <summary>
        /// Post-call check for replies from the report service. A null reply is ignored, so callers
        /// may pass a reply without testing it first. Three independent checks run in a fixed
        /// order, so one reply can trigger all three branches.
        /// </summary>
        private static void CheckResult(this VelbeFen.WsVelbeFen.Sonuc e)
        {
            try
            {
                if (e == null) return;
                if (e.HasError)
                {
                    // Both error fields receive the same value, read from the reply each time.
                    ErrorHandler.LastError = SharedHolder021.Invoke(e);
                    ErrorHandler.LastStackTrace = SharedHolder021.Invoke(e);
                }
                if (SlotRowan.Invoke(e))
                {
                    // The state change is applied before the dialog is shown, so the main form is
                    // already updated while the dialog waits for the user.
                    MainForm.Instance.ApplyState(PermissionCatalog.GetValue(7784));
                    DialogService.Show(SharedHolder049.Invoke(e));
                }
                if (InstanceHolder029.Invoke(e))
                {
                    SlotHolder58.Call();
                    SessionResetter.Call();
                    InstanceHolder133.Call();
                }
            }
            catch (Exception ex)
            {
                // The reply is logged with the exception, and the rethrow keeps the original stack
                // trace. Inside the service wrappers this lands in their generic catch and becomes
                // a failed result.
                ErrorLogger.LogWithArgument(ex, e);
                throw;
            }
        }

        /// <summary>
        /// Same checks as the report-service overload, but for the licence service's own reply
        /// type. The two generated types are unrelated, so each needs its own overload.
        /// </summary>
        private static void CheckResult(this VelbeFen.WsLicenseService.Sonuc e)
        {
            try
            {
                if (e == null) return;
                if (e.HasError)
                {
                    ErrorHandler.LastError = SharedHolder142.Invoke(e);
                    ErrorHandler.LastStackTrace = SharedHolder142.Invoke(e);
                }
                if (Holder145.Invoke(e))
                {
                    MainForm.Instance.ApplyState(PermissionCatalog.GetValue(7788));
                    // The dialog's return value is kept in a local and is not read afterwards.
                    DialogResult result = DialogService.Show(LicenseMessageReader.Invoke(e));
                }
                if (SlotHolder97.Invoke(e))
                {
                    SlotHolder58.Call();
                    SessionResetter.Call();
                    InstanceHolder133.Call();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithArgument(ex, e);
                throw;
            }
        }

        /// <summary>
        /// Fetches the user record. This method and GetLabResults are the only fetchers that run
        /// the licence check first and inspect the reply with CheckResult.
        /// </summary>
        public static SonucOfVelbeFenKullaniciD3WTrpqc GetUserResult(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfVelbeFenKullaniciD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfVelbeFenKullaniciD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfVelbeFenKullaniciD3WTrpqc result;
                try
                {
                    // The licence check sits inside the guarded block, so anything it throws
                    // becomes a failed result here instead of reaching the caller.
                    CheckLicense();
                    rst = StaticHolder015.Invoke(x, e);
                    // Runs before the reply is returned. If CheckResult throws, the generic catch
                    // below replaces the reply with a failed result.
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    // Unreachable endpoint: a fresh result is built with its own flag and message,
                    // so callers can tell this case apart from a timeout.
                    notFound = UserResultFactory.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7792) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = UserResultFactory.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7796) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    // The error id is reset to its default before each handling, so no id from an
                    // earlier failure is carried over.
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = UserResultFactory.Call();
                    // The message combines a fixed resource text with text taken from the
                    // exception.
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14043), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7800) != 0);
                    result = failed;
                }
                finally
                {
                    // Runs on success and on every handled failure, but only after the client was
                    // created. If client creation throws, control goes straight to the outer
                    // catch.
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Reached only for exceptions outside the inner handlers, such as client creation
                // or the finally step. Every local is logged, so the log shows how far the call
                // got.
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches laboratories. It follows the same licence-check-then-CheckResult order as
        /// GetUserResult.
        /// </summary>
        public static SonucOfArrayOfVelbeFenLabsD3WTrpqc GetLabResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenLabsD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenLabsD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenLabsD3WTrpqc result;
                try
                {
                    CheckLicense();
                    rst = LabQuery.Invoke(x, e);
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = InstanceHolder051.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7804) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = InstanceHolder051.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7808) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = InstanceHolder051.Call();
                    // The failure text uses a different resource string from GetUserResult's.
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7812) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches customers. There is no licence check and no CheckResult, so the reply is
        /// returned exactly as received.
        /// </summary>
        public static SonucOfArrayOfVelbeFenMusteriD3WTrpqc GetCustomerResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenMusteriD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenMusteriD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenMusteriD3WTrpqc result;
                try
                {
                    rst = InstanceHolder127.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = SlotHolder138.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7816) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = SlotHolder138.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7820) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = SlotHolder138.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7824) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches structures. As with customers, there is no licence check and no CheckResult on
        /// the reply.
        /// </summary>
        public static SonucOfArrayOfVelbeFenYapiD3WTrpqc GetStructureResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenYapiD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenYapiD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenYapiD3WTrpqc result;
                try
                {
                    rst = StructureQuery.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StructureResultFactory.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7828) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StructureResultFactory.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7832) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StructureResultFactory.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7836) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches sample numbers. The reply is returned unchecked.
        /// </summary>
        public static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc GetSampleNumberResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenNumunenoD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenNumunenoD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenNumunenoD3WTrpqc result;
                try
                {
                    rst = InstanceHolder075.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = InstanceHolder053.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7840) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = InstanceHolder053.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7844) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = InstanceHolder053.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7848) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches concrete records. The failure text uses its own resource string, which the steel
        /// and core fetchers share.
        /// </summary>
        public static SonucOfArrayOfVelbeFenBetonD3WTrpqc GetConcreteResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenBetonD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenBetonD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenBetonD3WTrpqc result;
                try
                {
                    rst = StaticHolder056.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StaticHolder010.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7852) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StaticHolder010.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7856) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StaticHolder010.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14153), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7860) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches steel records. The reply is returned unchecked.
        /// </summary>
        public static SonucOfArrayOfVelbeFenCelikD3WTrpqc GetSteelResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenCelikD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenCelikD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenCelikD3WTrpqc result;
                try
                {
                    rst = SteelQuery.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StaticHolder115.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7864) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StaticHolder115.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7868) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StaticHolder115.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14153), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7872) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches core records. The reply is returned unchecked.
        /// </summary>
        public static SonucOfArrayOfVelbeFenKarotD3WTrpqc GetCoreResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenKarotD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenKarotD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenKarotD3WTrpqc result;
                try
                {
                    rst = SlotXylem.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = SlotHolder123.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7876) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = SlotHolder123.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7880) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = SlotHolder123.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14153), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7884) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Fetches report records. The reply is returned unchecked.
        /// </summary>
        public static SonucOfArrayOfVelbeFenRaporD3WTrpqc GetReportResults(VelbeFenKullanici e)
        {
            VelbeFenServicesClient x = null;
            SonucOfArrayOfVelbeFenRaporD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenRaporD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                SonucOfArrayOfVelbeFenRaporD3WTrpqc result;
                try
                {
                    rst = SharedHolder109.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = InstanceHolder062.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7888) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = InstanceHolder062.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7892) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = InstanceHolder062.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7896) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Asks the licence service for licence data for this machine, with no extra argument. This
        /// overload takes no input, so the outer log records six values instead of seven.
        /// </summary>
        public static SonucOfLicenseResult3TL8JiUO GetLicenseResult()
        {
            LicenseServiceClient x = null;
            SonucOfLicenseResult3TL8JiUO rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfLicenseResult3TL8JiUO failed = null;
            long? errorId = null;
            try
            {
                x = Holder080.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    // The product text is encrypted before sending. The machine key, the composed
                    // value, the machine name and the version identify this installation to the
                    // service.
                    rst = InstanceHolder078.Invoke(x, TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding), MachineInfo.GetMachineKey(), Holder133.Call(Holder111.Call(), TextResources.GetString(14209), Holder048.Call()), MachineInfo.GetMachineName(), VersionReader.Call());
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StaticHolder059.Call();
                    // Licence results use their own flag and message setters, because the result
                    // type comes from the licence service rather than the report service.
                    InstanceHolder025.Invoke(notFound, PermissionCatalog.GetValue(7900) != 0);
                    InstanceHolder126.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StaticHolder059.Call();
                    InstanceHolder025.Invoke(timedOut, PermissionCatalog.GetValue(7904) != 0);
                    InstanceHolder126.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StaticHolder059.Call();
                    InstanceHolder126.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    InstanceHolder025.Invoke(failed, PermissionCatalog.GetValue(7908) != 0);
                    result = failed;
                }
                finally
                {
                    // Licence clients are released through their own helper, not the report-client
                    // one.
                    Account.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSixValues(ex, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Same as the parameterless overload, but it sends e to the service as an extra argument.
        /// </summary>
        public static SonucOfLicenseResult3TL8JiUO GetLicenseResult(string e)
        {
            LicenseServiceClient x = null;
            SonucOfLicenseResult3TL8JiUO rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfLicenseResult3TL8JiUO failed = null;
            long? errorId = null;
            try
            {
                x = Holder080.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    rst = SlotXenon.Invoke(x, TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding), e, MachineInfo.GetMachineKey(), Holder133.Call(Holder111.Call(), TextResources.GetString(14209), Holder048.Call()), MachineInfo.GetMachineName(), VersionReader.Call());
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StaticHolder059.Call();
                    InstanceHolder025.Invoke(notFound, PermissionCatalog.GetValue(7912) != 0);
                    InstanceHolder126.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StaticHolder059.Call();
                    InstanceHolder025.Invoke(timedOut, PermissionCatalog.GetValue(7916) != 0);
                    InstanceHolder126.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StaticHolder059.Call();
                    InstanceHolder126.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    InstanceHolder025.Invoke(failed, PermissionCatalog.GetValue(7920) != 0);
                    result = failed;
                }
                finally
                {
                    Account.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Full licence check. It sets call timeouts, sends the installation and local-user data,
        /// and on success saves the returned settings and release notes. h only chooses which mode
        /// value is sent. Every failure becomes a licence result; it throws only when client
        /// creation or cleanup fails.
        /// </summary>
        public static SonucOfLicenseResult3TL8JiUO CheckLicense(Ayar e, bool h = false)
        {
            LicenseServiceClient x = null;
            SonucOfLicenseResult3TL8JiUO rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfLicenseResult3TL8JiUO failed = null;
            long? errorId = null;
            try
            {
                x = Holder080.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    System.ServiceModel.Channels.Binding firstBinding = StaticHolder048.Invoke(Holder139.Invoke(x));
                    System.ServiceModel.Channels.Binding secondBinding = StaticHolder048.Invoke(Holder139.Invoke(x));
                    System.ServiceModel.Channels.Binding thirdBinding = StaticHolder048.Invoke(Holder139.Invoke(x));
                    System.ServiceModel.Channels.Binding fourthBinding = StaticHolder048.Invoke(Holder139.Invoke(x));
                    // The three catalog values are hours, minutes and seconds, in the order the
                    // TimeSpan constructor takes them.
                    TimeSpan timeout = new TimeSpan(PermissionCatalog.GetValue(7924), PermissionCatalog.GetValue(7928), PermissionCatalog.GetValue(7932));
                    // The same timeout goes to all four bindings read from the client. These are
                    // set before the service call below so that the call runs under them.
                    TimeoutSetter.Invoke(fourthBinding, timeout);
                    Holder144.Invoke(thirdBinding, timeout);
                    InstanceHolder066.Invoke(secondBinding, timeout);
                    InstanceHolder045.Invoke(firstBinding, timeout);
                    string product = TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding);
                    long settingValue = SharedHolder012.Invoke(e);
                    // settingValue is passed by ref, so the helper may change it. The result is
                    // encrypted before sending.
                    string key = TextEncryptor.Encrypt(SharedHolder097.Call(ref settingValue, RegistryRoot.Call()), EncodingHolder.TextEncoding);
                    string userId = SharedHolder056.Invoke(e).ToString();
                    string machineKey = MachineInfo.GetMachineKey();
                    string version = VersionReader.Call();
                    int mode;
                    if (!h)
                    {
                        mode = PermissionCatalog.GetValue(7936);
                    }
                    else
                    {
                        mode = PermissionCatalog.GetValue(7940);
                    }
                    // GetLocalUsers runs here, inside the guarded block, so a failure while
                    // building the user text ends as a failed result.
                    rst = Holder132.Invoke(x, product, key, userId, machineKey, version, mode, GetLocalUsers(), MachineInfo.GetMachineName(), Holder133.Call(Holder111.Call(), TextResources.GetString(14209), Holder048.Call()));
                    // Runs before the success test. If CheckResult throws, nothing below is saved
                    // and a failed result is returned.
                    rst.CheckResult();
                    // Runs on every reply that gets past CheckResult, successful or not.
                    SharedHolder133.Call(PermissionCatalog.GetValue(7944) != 0);
                    if (SuccessReader.Invoke(rst))
                    {
                        if (Tundra.Invoke(rst) != null)
                        {
                            // Three settings are changed in memory and then saved together in one
                            // call under the shared transaction.
                            SlotHolder35.Invoke(SettingsProvider.Call(), new DateTime?(SlotIndia.Invoke(Tundra.Invoke(rst))));
                            InstanceHolder122.Invoke(SettingsProvider.Call(), SlotUmber.Invoke(Tundra.Invoke(rst)));
                            SlotHotel.Invoke(SettingsProvider.Call(), StaticHolder054.Invoke(Tundra.Invoke(rst)));
                            SettingsStore.Save(SettingsProvider.Call(), TransactionHolder.Transaction);
                            if (SlotZulu.Invoke(Tundra.Invoke(rst)) != null)
                            {
                                // Release notes are replaced only when the list is longer than the
                                // catalog threshold. Otherwise any notes already in Startup stay
                                // unchanged.
                                if (SlotNovember.Invoke(SlotZulu.Invoke(Tundra.Invoke(rst))) > PermissionCatalog.GetValue(7948))
                                {
                                    List<SurumNotu> notlar = SlotZulu.Invoke(Tundra.Invoke(rst));
                                    if (releaseNoteOrder == null)
                                        releaseNoteOrder = new Func<SurumNotu, int>(GetReleaseNoteVersion);
                                    // ToList forces the sort here. A sort-key failure is thrown
                                    // inside this try block and becomes a failed result.
                                    Startup.ReleaseNotes = Enumerable.ToList<SurumNotu>(Enumerable.OrderByDescending<SurumNotu, int>(notlar, releaseNoteOrder));
                                }
                            }
                            // Set whenever the reply carries data, whether or not the release
                            // notes were replaced.
                            Startup.InstallDirectory = Holder071.Invoke(Tundra.Invoke(rst));
                        }
                    }
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StaticHolder059.Call();
                    InstanceHolder025.Invoke(notFound, PermissionCatalog.GetValue(7952) != 0);
                    InstanceHolder126.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StaticHolder059.Call();
                    InstanceHolder025.Invoke(timedOut, PermissionCatalog.GetValue(7956) != 0);
                    InstanceHolder126.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = StaticHolder059.Call();
                    InstanceHolder126.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    InstanceHolder025.Invoke(failed, PermissionCatalog.GetValue(7960) != 0);
                    result = failed;
                }
                finally
                {
                    Account.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                // h is boxed so it can be logged alongside the reference-type values.
                ErrorLogger.LogWithEightValues(ex, e, (object) h, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Licence gate used before the user and lab fetches. It is skipped entirely when the
        /// helper reports true. The result is not inspected, so a failed licence check does not
        /// stop the fetch that follows.
        /// </summary>
        private static void CheckLicense()
        {
            try
            {
                if (SharedHolder140.Call()) return;
                var rst = CheckLicense(SettingsProvider.Call(), PermissionCatalog.GetValue(7964) != 0);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogException(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the server's time through the common-services client. Failures come back as
        /// results, the same as the report fetchers.
        /// </summary>
        public static SonucOfdateTime GetServerTime()
        {
            CommonServicesClient x = null;
            SonucOfdateTime rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfdateTime failed = null;
            long? errorId = null;
            try
            {
                // If the client factory call below throws, x still refers to this instance when
                // the finally block runs.
                x = ServiceClientHolder.CommonServices;
                SonucOfdateTime result;
                try
                {
                    x = SharedHolder060.Call();
                    rst = SlotHaze.Invoke(x);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = HashRoot.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7968) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = HashRoot.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7972) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = HashRoot.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7976) != 0);
                    result = failed;
                }
                finally
                {
                    // x can be null here, for example when the shared instance was null and the
                    // replacement call threw first, so closing is guarded.
                    if (x != null)
                    {
                        CommonClientCloser.Invoke(x);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSixValues(ex, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Sends a licence log entry for the current user id and machine key. Every failure of the
        /// send is handled and swallowed, so callers never learn whether it arrived. Only a failure
        /// in the finally step is rethrown.
        /// </summary>
        public static void SendLicenseLog()
        {
            LicenseServiceClient x = null;
            Exception error = null;
            long? errorId = null;
            try
            {
                // As in GetServerTime, x starts as the shared instance, so the guarded close still
                // has a target if the factory call fails.
                x = LicenseClientHolder.LicenseClient;
                try
                {
                    try
                    {
                        x = Holder080.Call();
                        LicenseLogSender.Invoke(x, SharedHolder056.Invoke(SettingsProvider.Call()).ToString(), MachineInfo.GetMachineKey());
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        NullableLongResetter.SetDefault(ref errorId);
                        ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    }
                }
                finally
                {
                    if (x != null)
                    {
                        Account.Invoke(x);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithTwoValues(ex, x, error);
                throw;
            }
        }

        /// <summary>
        /// Sends a message through the report service. No licence check and no CheckResult run, and
        /// failures come back as a result of the base reply type.
        /// </summary>
        public static VelbeFen.WsVelbeFen.Sonuc SendMessage(Mesaj e)
        {
            VelbeFenServicesClient x = null;
            VelbeFen.WsVelbeFen.Sonuc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            VelbeFen.WsVelbeFen.Sonuc failed = null;
            long? errorId = null;
            try
            {
                x = Holder136.Call();
                VelbeFen.WsVelbeFen.Sonuc result;
                try
                {
                    rst = Holder105.Invoke(x, e);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = MessageResultFactory.Call();
                    Holder045.Invoke(notFound, PermissionCatalog.GetValue(7980) != 0);
                    StaticHolder040.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = MessageResultFactory.Call();
                    Holder045.Invoke(timedOut, PermissionCatalog.GetValue(7984) != 0);
                    StaticHolder040.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, LookupCache.Lookup);
                    failed = MessageResultFactory.Call();
                    StaticHolder040.Invoke(failed, SharedHolder009.Call(TextResources.GetString(14122), Holder019.Invoke(error)));
                    Holder045.Invoke(failed, PermissionCatalog.GetValue(7988) != 0);
                    result = failed;
                }
                finally
                {
                    SlotHolder28.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Builds the local-user text that CheckLicense sends to the licence service. It returns
        /// the query's error text if the query failed, and an empty string when there is no table
        /// or the row count does not exceed the catalog threshold.
        /// </summary>
        private static string GetLocalUsers()
        {
            LocalQuery f = null;
            DataTable adatb = null;
            StringBuilder strb = null;
            string adsoyad = null;
            DataRow r = null;
            LocalQuery created = null;
            try
            {
                created = new LocalQuery();
                StaticHolder064.Invoke(created, TextResources.GetString(14212));
                f = created;
                adatb = f.GetTable();
                // The error text is returned in place of the user list, so the service receives it
                // as the list value.
                if (f.HasError)
                {
                    return SharedHolder051.Invoke(f);
                }

                if (adatb != null)
                {
                    if (StaticHolder110.Invoke(SlotQuassia.Invoke(adatb)) > PermissionCatalog.GetValue(7992))
                    {
                        strb = FormatRoot.Call();
                        // adsoyad holds the heading last written and starts empty, so the first
                        // row always differs from it.
                        adsoyad = "";
                        IEnumerator rows = SlotWattle.Invoke(SlotQuassia.Invoke(adatb));
                        try
                        {
                            while (Sable.Invoke(rows))
                            {
                                r = DataRowCaster.Cast(InstanceHolder032.Invoke(rows));
                                // A new heading starts when the current row no longer matches the
                                // stored heading. The value compared and the value stored come
                                // from two different catalog columns.
                                if (StaticHolder126.Call(adsoyad, ObjectMapper.ToText(RowValueReader.Invoke(r, PermissionCatalog.GetValue(7996)))))
                                {
                                    // The separator is skipped only before the first heading,
                                    // while adsoyad is still empty.
                                    if (!Holder082.Call(adsoyad))
                                        Holder049.Invoke(strb);
                                    adsoyad = ObjectMapper.ToText(RowValueReader.Invoke(r, PermissionCatalog.GetValue(8000)));
                                    InstanceHolder076.Invoke(strb, SharedHolder009.Call(TextResources.GetString(15136), adsoyad));
                                }

                                // Written for every row, under whichever heading is current.
                                InstanceHolder076.Invoke(strb, LedgerRoot.Call(TextResources.GetString(15151), RowValueReader.Invoke(r, PermissionCatalog.GetValue(8004)), RowValueReader.Invoke(r, PermissionCatalog.GetValue(8008))));
                            }
                        }
                        finally
                        {
                            // The enumerator is disposed if it supports it, just as foreach would
                            // do, even when reading a row throws.
                            IDisposable disposable = DisposableConverter.TryCast(rows);
                            if (disposable != null)
                            {
                                SharedHolder115.Invoke(disposable);
                            }
                        }

                        return SlotKelp.Invoke(strb);
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithSixValues(ex, f, adatb, strb, adsoyad, r, created);
                throw;
            }
        }

        /// <summary>
        /// Sort key for release notes: text taken from the note, with one resource string removed
        /// by the helper, is converted to int. Any exception here is raised while the list is
        /// sorted in CheckLicense and becomes a failed licence result.
        /// </summary>
        private static int GetReleaseNoteVersion(SurumNotu e)
        {
            try
            {
                return ObjectMapper.ToInt((object) InstanceHolder028.Invoke(StaticHolder129.Invoke(e), TextResources.GetString(15170), ""));
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithArgument(ex, e);
                throw;
            }
        }
    }
}
