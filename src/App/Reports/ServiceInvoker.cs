/*
 * Wraps every remote call the reports code makes in one shared pattern. A client comes from a
 * factory or holder, and the service call runs inside an inner try. Endpoint-not-found, timeout
 * and any other exception are each turned into a freshly built reply carrying an OK flag and
 * message text. The client is closed in a finally block, and an outer catch hands every local to
 * ErrorLogger and rethrows. The CheckResult extensions act on flags in a returned Sonuc: they
 * record the error, show a dialog, or clear settings and exit. CheckLicense contacts the license
 * service, saves the returned details into the current settings and stores release notes and the
 * install directory on Startup.
 */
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
    /// Being static, the class holds no per-call state apart from the cached delegate below. Each
    /// public method builds its own reply objects, so callers always get a reply or an exception,
    /// never a partly filled shared object.
    /// </summary>
    internal static class ServiceInvoker
    {
        /// <summary>
        /// Assigned the first time release notes need sorting, then reused by every later
        /// CheckLicense call. It only wraps GetReleaseNoteVersion, so dropping the cache would
        /// change allocation, not ordering.
        /// </summary>
        private static Func<SurumNotu, int> releaseNoteOrder;

        /// <summary>
        /// The three checks are separate ifs, not else-ifs, so one reply can record an error, show
        /// a dialog and end the application in a single call. A null reply returns at once, which
        /// lets callers run CheckResult on whatever the service gave back without checking it
        /// first.
        /// </summary>
        private static void CheckResult(this VelbeFen.WsVelbeFen.Sonuc reply)
        {
            try
            {
                if (reply == null) return;
                // Only ErrorHandler's shared fields are written here and nothing is thrown, so the
                // caller still receives and returns the reply unchanged.
                if (reply.HasError)
                {
                    ErrorHandler.LastError = ResultErrorMessageReader.Invoke(reply);
                    ErrorHandler.LastStackTrace = ResultErrorMessageReader.Invoke(reply);
                }
                // The dialog comes before the session-expired check, so when a reply carries both
                // flags the user sees the message before the application exits.
                if (ShowMessageChecker.Invoke(reply))
                {
                    // MainForm.Instance must already exist when a reply asks for a message.
                    // Otherwise this line throws, and the catch below logs and rethrows it to the
                    // service method.
                    MainForm.Instance.ApplyState(PermissionCatalog.GetValue(7784));
                    DialogService.Show(ResultMessageReader.Invoke(reply));
                }
                if (SessionExpiredChecker.Invoke(reply))
                {
                    // The checked flag is reset first, so if exiting does not end the process at
                    // once, the next parameterless CheckLicense call queries the service again
                    // rather than returning early.
                    LicenseCheckResetter.Call();
                    CurrentSettingsClearer.Call();
                    ApplicationExitCaller.Call();
                }
            }
            catch (Exception ex)
            {
                // Passing the reply to the logger keeps its contents with the failure; the bare
                // throw keeps the original stack trace.
                ErrorLogger.Log(ex, reply);
                throw;
            }
        }

        /// <summary>
        /// Same sequence as the other overload, for replies from the license service. It uses the
        /// license-specific readers and checkers, a different catalog value for ApplyState and a
        /// different logger method.
        /// </summary>
        private static void CheckResult(this VelbeFen.WsLicenseService.Sonuc e)
        {
            try
            {
                // Null here also covers the case where a license call returned nothing, so the
                // callers' rst.CheckResult() never fails on a null reply.
                if (e == null) return;
                if (e.HasError)
                {
                    ErrorHandler.LastError = LicenseErrorMessageReader.Invoke(e);
                    ErrorHandler.LastStackTrace = LicenseErrorMessageReader.Invoke(e);
                }
                if (LicenseShowMessageChecker.Invoke(e))
                {
                    MainForm.Instance.ApplyState(PermissionCatalog.GetValue(7788));
                    DialogResult result = DialogService.Show(LicenseMessageReader.Invoke(e));
                }
                if (LicenseSessionExpiredChecker.Invoke(e))
                {
                    LicenseCheckResetter.Call();
                    CurrentSettingsClearer.Call();
                    ApplicationExitCaller.Call();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithArgument(ex, e);
                throw;
            }
        }

        /// <summary>
        /// Runs the parameterless license check before the login call, so the first login of a
        /// session also contacts the license service. Connection failures become a reply of the
        /// same type instead of an exception.
        /// </summary>
        public static SonucOfVelbeFenKullaniciD3WTrpqc GetUserResult(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfVelbeFenKullaniciD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfVelbeFenKullaniciD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                // The factory runs outside the inner try. If it throws, none of the conversion
                // catches apply and no close happens; the outer catch logs and rethrows instead.
                client = ReportClientFactory.Call();
                SonucOfVelbeFenKullaniciD3WTrpqc result;
                try
                {
                    // CheckLicense() catches its own service failures and returns without
                    // inspecting the reply. A refused or unreachable license check does not stop
                    // the login call that follows; only exceptions escaping that method land in
                    // the generic catch below.
                    CheckLicense();
                    rst = UserLoginCaller.Invoke(client, user);
                    // Applies the reply's error, message and session flags before it is returned.
                    // With session expiry this can start the application exit sequence before the
                    // caller sees the result.
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = UserResultFactory.Call();
                    // The flag comes from the catalog rather than a literal, so whether an
                    // unreachable service counts as OK is decided by that catalog entry.
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7792) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = UserResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7796) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    // Kept in a local, as are the other intermediate replies, so the outer catch
                    // can pass them to ErrorLogger if the handling itself fails.
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = UserResultFactory.Call();
                    // The message joins a resource prefix with the exception's own message, so the
                    // user sees the underlying cause after a fixed lead-in.
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14043), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7800) != 0);
                    result = failed;
                }
                finally
                {
                    // Runs on success and after each conversion catch, so every reply-returning
                    // path closes this method's client before returning.
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Reached only when something outside the conversion catches fails, such as the
                // factory, a catch handler or the close call. Every local is logged as it stands,
                // with nulls for steps never reached.
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Same flow as the user call, including the license check first and CheckResult on the
        /// reply. It uses the lab fetcher, the lab reply factory and its own catalog entries for
        /// the OK flags.
        /// </summary>
        public static SonucOfArrayOfVelbeFenLabsD3WTrpqc GetLabResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenLabsD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenLabsD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenLabsD3WTrpqc result;
                try
                {
                    CheckLicense();
                    rst = LabListFetcher.Invoke(client, user);
                    // A null lab reply passes through CheckResult untouched and is returned as
                    // null.
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = LabResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7804) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = LabResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7808) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = LabResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7812) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Unlike the user and lab calls, this runs no license check and no CheckResult. The reply
        /// returns as received, and its error, message or session flags are left for the caller to
        /// act on.
        /// </summary>
        public static SonucOfArrayOfVelbeFenMusteriD3WTrpqc GetCustomerResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenMusteriD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenMusteriD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenMusteriD3WTrpqc result;
                try
                {
                    // Exceptions here, including faults the client raises from the service, take
                    // one of the three catches below; the returned reply is never examined in this
                    // method.
                    rst = CustomerListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = CustomerResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7816) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = CustomerResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7820) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = CustomerResultFactory.Call();
                    // The failure prefix is the same resource the lab call uses.
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7824) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Structure list counterpart of GetCustomerResults: no license check or CheckResult, and
        /// its own result factory and catalog entries for each failure case.
        /// </summary>
        public static SonucOfArrayOfVelbeFenYapiD3WTrpqc GetStructureResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenYapiD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenYapiD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenYapiD3WTrpqc result;
                try
                {
                    rst = StructureListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = StructureResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7828) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = StructureResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7832) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = StructureResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7836) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                // Returns either the service reply or one of the three built replies; only
                // unhandled failures in setup, handling or closing throw.
                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Sample-number list counterpart of the customer call, with the same three conversions and
        /// no reply checking.
        /// </summary>
        public static SonucOfArrayOfVelbeFenNumunenoD3WTrpqc GetSampleNumberResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenNumunenoD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenNumunenoD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenNumunenoD3WTrpqc result;
                try
                {
                    rst = SampleNumberListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = SampleNumberResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7840) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = SampleNumberResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7844) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = SampleNumberResultFactory.Call();
                    // The exception message is read from the caught exception, so inner exceptions
                    // are not included in the text.
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7848) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Concrete list counterpart of the customer call. Its generic-failure prefix uses a
        /// different text resource from the customer, structure and sample-number calls.
        /// </summary>
        public static SonucOfArrayOfVelbeFenBetonD3WTrpqc GetConcreteResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenBetonD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenBetonD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenBetonD3WTrpqc result;
                try
                {
                    rst = ConcreteListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = ConcreteResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7852) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = ConcreteResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7856) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = ConcreteResultFactory.Call();
                    // Shares this failure prefix resource with the steel and core calls.
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14153), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7860) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Steel list counterpart of the customer call, with its own result factory and catalog
        /// entries.
        /// </summary>
        public static SonucOfArrayOfVelbeFenCelikD3WTrpqc GetSteelResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenCelikD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenCelikD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenCelikD3WTrpqc result;
                try
                {
                    rst = SteelListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = SteelResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7864) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = SteelResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7868) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = SteelResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14153), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7872) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Core list counterpart of the customer call; only the fetcher, factory and catalog
        /// entries differ.
        /// </summary>
        public static SonucOfArrayOfVelbeFenKarotD3WTrpqc GetCoreResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenKarotD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenKarotD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenKarotD3WTrpqc result;
                try
                {
                    rst = CoreSampleListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = CoreSampleResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7876) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = CoreSampleResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7880) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = CoreSampleResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14153), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7884) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Report list counterpart of the customer call; its failure prefix matches the customer
        /// call's rather than the concrete group's.
        /// </summary>
        public static SonucOfArrayOfVelbeFenRaporD3WTrpqc GetReportResults(VelbeFenKullanici user)
        {
            VelbeFenServicesClient client = null;
            SonucOfArrayOfVelbeFenRaporD3WTrpqc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfArrayOfVelbeFenRaporD3WTrpqc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                SonucOfArrayOfVelbeFenRaporD3WTrpqc result;
                try
                {
                    rst = ReportListFetcher.Invoke(client, user);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = ReportResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7888) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = ReportResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7892) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = ReportResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7896) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Calls the license service's auto-activation with no key from the caller. It sends the
        /// encrypted product text, the machine key, domain and user names joined by a resource
        /// separator, the machine name and the version. The reply goes through the license
        /// CheckResult overload.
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
                // License calls use their own client factory and reply setters; only the closer is
                // shared with the other service calls.
                x = LicenseClientFactory.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    // The product text is encrypted with the shared encoding before sending, the
                    // same way in all three license calls, so they must change together.
                    rst = LicenseAutoActivateCaller.Invoke(x, TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding), MachineInfo.GetMachineKey(), ThreeStringConcatenator.Call(UserDomainNameReader.Call(), TextResources.GetString(14209), EnvironmentUserNameReader.Call()), MachineInfo.GetMachineName(), VersionReader.Call());
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7900) != 0);
                    LicenseResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7904) != 0);
                    LicenseResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    // License methods report unexpected failures through ErrorHandler.Handle,
                    // whereas the report-service methods use LogError.
                    ErrorHandler.Handle(error, errorId, ErrorTagsHolder.Lookup);
                    failed = LicenseReplyFactory.Call();
                    LicenseResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    LicenseResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7908) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                // The logger overload matches the number of locals, so adding a local means
                // changing both this call and the overload choice.
                ErrorLogger.LogWithSixValues(ex, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Same as the parameterless version except that the caller's string goes to the activate
        /// call between the encrypted product text and the machine key.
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
                x = LicenseClientFactory.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    rst = LicenseActivateCaller.Invoke(x, TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding), e, MachineInfo.GetMachineKey(), ThreeStringConcatenator.Call(UserDomainNameReader.Call(), TextResources.GetString(14209), EnvironmentUserNameReader.Call()), MachineInfo.GetMachineName(), VersionReader.Call());
                    rst.CheckResult();
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7912) != 0);
                    LicenseResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7916) != 0);
                    LicenseResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, ErrorTagsHolder.Lookup);
                    failed = LicenseReplyFactory.Call();
                    LicenseResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    LicenseResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7920) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                // The incoming argument is logged first, so a failed activation keeps the value
                // that was sent.
                ErrorLogger.LogWithSevenValues(ex, e, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Sets the binding timeouts, sends the licensing data, and on success copies expiry, owner
        /// and active state into the current settings and saves them. It then records release notes
        /// and the install directory on Startup. The second argument only chooses which catalog
        /// value is sent as the mode.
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
                x = LicenseClientFactory.Call();
                SonucOfLicenseResult3TL8JiUO result;
                try
                {
                    // Four separate binding reads, one per timeout, all from the same client
                    // endpoint. All are set before the service call opens the channel, since
                    // binding changes made after opening do not apply to it.
                    System.ServiceModel.Channels.Binding firstBinding = EndpointBindingReader.Invoke(LicenseEndpointReader.Invoke(x));
                    System.ServiceModel.Channels.Binding secondBinding = EndpointBindingReader.Invoke(LicenseEndpointReader.Invoke(x));
                    System.ServiceModel.Channels.Binding thirdBinding = EndpointBindingReader.Invoke(LicenseEndpointReader.Invoke(x));
                    System.ServiceModel.Channels.Binding fourthBinding = EndpointBindingReader.Invoke(LicenseEndpointReader.Invoke(x));
                    // The three-int TimeSpan constructor takes hours, minutes and seconds. Catalog
                    // values 0, 1 and 30 would give 1 minute 30 seconds for all four timeouts.
                    TimeSpan timeout = new TimeSpan(PermissionCatalog.GetValue(7924), PermissionCatalog.GetValue(7928), PermissionCatalog.GetValue(7932));
                    SendTimeoutSetter.Invoke(fourthBinding, timeout);
                    ReceiveTimeoutSetter.Invoke(thirdBinding, timeout);
                    OpenTimeoutSetter.Invoke(secondBinding, timeout);
                    CloseTimeoutSetter.Invoke(firstBinding, timeout);
                    string product = TextEncryptor.Encrypt(TextResources.GetString(14186), EncodingHolder.TextEncoding);
                    long settingValue = SettingsLicenseStatusReader.Invoke(e);
                    // The long is formatted with the invariant culture before encryption, so the
                    // sent text does not change with the user's regional settings.
                    string key = TextEncryptor.Encrypt(LongTextFormatter.Call(ref settingValue, InvariantCultureReader.Call()), EncodingHolder.TextEncoding);
                    string userId = SettingsLicenseKeyReader.Invoke(e).ToString();
                    string machineKey = MachineInfo.GetMachineKey();
                    string version = VersionReader.Call();
                    int mode;
                    // The parameterless CheckLicense passes a catalog-derived value here, so on
                    // that path the mode also comes entirely from the catalog.
                    if (!h)
                    {
                        mode = PermissionCatalog.GetValue(7936);
                    }
                    else
                    {
                        mode = PermissionCatalog.GetValue(7940);
                    }
                    // The local user list from GetLocalUsers travels with this call. If the local
                    // query fails, its error text is sent in place of the list.
                    rst = LicenseCheckCaller.Invoke(x, product, key, userId, machineKey, version, mode, GetLocalUsers(), MachineInfo.GetMachineName(), ThreeStringConcatenator.Call(UserDomainNameReader.Call(), TextResources.GetString(14209), EnvironmentUserNameReader.Call()));
                    rst.CheckResult();
                    // Set after CheckResult but before success is read, so a reply that comes back
                    // unsuccessful still updates the checked flag. The parameterless CheckLicense
                    // reads that flag to skip repeat calls.
                    LicenseCheckedSetter.Call(PermissionCatalog.GetValue(7944) != 0);
                    if (SuccessReader.Invoke(rst))
                    {
                        // Settings change only when the reply reports success and carries data;
                        // otherwise the reply is returned and the stored settings stay as they
                        // were.
                        if (LicenseResultDataReader.Invoke(rst) != null)
                        {
                            SettingsLicenseExpirySetter.Invoke(CurrentSettingsReader.Call(), new DateTime?(LicenseExpireDateReader.Invoke(LicenseResultDataReader.Invoke(rst))));
                            SettingsLicenseOwnerSetter.Invoke(CurrentSettingsReader.Call(), LicenseCustomerNameReader.Invoke(LicenseResultDataReader.Invoke(rst)));
                            SettingsLicenseActiveSetter.Invoke(CurrentSettingsReader.Call(), LicenseSucceededReader.Invoke(LicenseResultDataReader.Invoke(rst)));
                            // The save uses the shared transaction, so the three setters above
                            // must all run before it for the stored record to include them.
                            SettingsStore.Save(CurrentSettingsReader.Call(), TransactionHolder.Transaction);
                            if (ReleaseNotesReader.Invoke(LicenseResultDataReader.Invoke(rst)) != null)
                            {
                                // Release notes on Startup are replaced only when the count
                                // exceeds the catalog threshold. Otherwise whatever list Startup
                                // already holds stays.
                                if (ReleaseNoteCountReader.Invoke(ReleaseNotesReader.Invoke(LicenseResultDataReader.Invoke(rst))) > PermissionCatalog.GetValue(7948))
                                {
                                    List<SurumNotu> notlar = ReleaseNotesReader.Invoke(LicenseResultDataReader.Invoke(rst));
                                    if (releaseNoteOrder == null)
                                        releaseNoteOrder = new Func<SurumNotu, int>(GetReleaseNoteVersion);
                                    // The sort key is an integer, so values compare numerically:
                                    // 110 comes before 95, which a text comparison would reverse.
                                    // Notes with equal keys keep their service order, because LINQ
                                    // ordering is stable.
                                    Startup.ReleaseNotes = Enumerable.ToList<SurumNotu>(Enumerable.OrderByDescending<SurumNotu, int>(notlar, releaseNoteOrder));
                                }
                            }
                            // Set whenever data is present, whether or not release notes were
                            // replaced.
                            Startup.InstallDirectory = InstallDirectoryReader.Invoke(LicenseResultDataReader.Invoke(rst));
                        }
                    }
                    // When ToList runs the sort and GetReleaseNoteVersion throws, that exception
                    // lands in the generic catch below and a failed reply is returned, although
                    // the settings have already been saved.
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7952) != 0);
                    LicenseResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = LicenseReplyFactory.Call();
                    LicenseResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7956) != 0);
                    LicenseResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.Handle(error, errorId, ErrorTagsHolder.Lookup);
                    failed = LicenseReplyFactory.Call();
                    LicenseResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    LicenseResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7960) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(x);
                }

                return result;
            }
            catch (Exception ex)
            {
                // The boolean is boxed to fit the logger's object parameters.
                ErrorLogger.LogWithEightValues(ex, e, (object) h, x, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Contacts the license service at most once while the checked flag is set. The reply is
        /// not inspected here; its effects come through CheckResult and the settings updates inside
        /// the overload.
        /// </summary>
        private static void CheckLicense()
        {
            try
            {
                if (LicenseCheckedHolder.Call()) return;
                // The current settings object is passed in, so the overload writes its results
                // back to the same instance later code reads through CurrentSettingsReader.
                var rst = CheckLicense(CurrentSettingsReader.Call(), PermissionCatalog.GetValue(7964) != 0);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogException(ex);
                throw;
            }
        }

        /// <summary>
        /// The only report-side call whose client factory runs inside the inner try. A failure
        /// while building the client therefore becomes a not-found, timeout or failed reply here
        /// instead of propagating.
        /// </summary>
        public static SonucOfdateTime GetServerTime()
        {
            CommonServicesClient client = null;
            SonucOfdateTime rst = null, notFound = null, timedOut = null;
            Exception error = null;
            SonucOfdateTime failed = null;
            long? errorId = null;
            try
            {
                // If the factory call below throws, client still refers to this instance when the
                // finally block runs.
                client = CommonClientHolder.CommonServices;
                SonucOfdateTime result;
                try
                {
                    // Only the local variable is replaced; CommonClientHolder is not changed by
                    // this method.
                    client = CommonClientFactory.Call();
                    rst = ServerTimeFetcher.Invoke(client);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = ServerTimeResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7968) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = ServerTimeResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7972) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = ServerTimeResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7976) != 0);
                    result = failed;
                }
                finally
                {
                    // client can be null here, for example when the shared instance was null and
                    // the replacement call threw first, so closing is guarded.
                    if (client != null)
                    {
                        ServiceClientCloser.Invoke(client);
                    }
                }

                // Like the list calls, the reply returns without CheckResult, so server error
                // flags are left to the caller.
                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Sends the current license key and machine key to the unregister call and returns
        /// nothing. Any failure in creating the client or in the call is handled and swallowed, so
        /// callers cannot tell whether it succeeded.
        /// </summary>
        public static void SendLicenseLog()
        {
            LicenseServiceClient x = null;
            Exception error = null;
            long? errorId = null;
            try
            {
                // Reading the holder first gives x a value if the factory below throws, and the
                // guarded finally closes whatever x refers to at that point.
                x = LicenseClientHolder.LicenseClient;
                try
                {
                    try
                    {
                        x = LicenseClientFactory.Call();
                        // ToString on the key value runs before the call, so a failure reading
                        // settings is handled by the same swallowing catch.
                        LicenseUnregisterCaller.Invoke(x, SettingsLicenseKeyReader.Invoke(CurrentSettingsReader.Call()).ToString(), MachineInfo.GetMachineKey());
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        NullableLongResetter.SetDefault(ref errorId);
                        ErrorHandler.Handle(error, errorId, ErrorTagsHolder.Lookup);
                    }
                }
                finally
                {
                    if (x != null)
                    {
                        ServiceClientCloser.Invoke(x);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures in the catch or the close reach here; they are logged with the
                // client and any caught error, then rethrown.
                ErrorLogger.LogWithTwoValues(ex, x, error);
                throw;
            }
        }

        /// <summary>
        /// Sends one message and returns the reply as received, converting connection failures the
        /// same way as the list calls. There is no license check or CheckResult here.
        /// </summary>
        public static VelbeFen.WsVelbeFen.Sonuc SendMessage(Mesaj message)
        {
            VelbeFenServicesClient client = null;
            VelbeFen.WsVelbeFen.Sonuc rst = null, notFound = null, timedOut = null;
            Exception error = null;
            VelbeFen.WsVelbeFen.Sonuc failed = null;
            long? errorId = null;
            try
            {
                client = ReportClientFactory.Call();
                VelbeFen.WsVelbeFen.Sonuc result;
                try
                {
                    rst = ServiceMessageSender.Invoke(client, message);
                    result = rst;
                }
                catch (EndpointNotFoundException)
                {
                    notFound = MessageResultFactory.Call();
                    ResultOkSetter.Invoke(notFound, PermissionCatalog.GetValue(7980) != 0);
                    ResultMessageSetter.Invoke(notFound, TextResources.GetString(13865));
                    result = notFound;
                }
                catch (TimeoutException)
                {
                    timedOut = MessageResultFactory.Call();
                    ResultOkSetter.Invoke(timedOut, PermissionCatalog.GetValue(7984) != 0);
                    ResultMessageSetter.Invoke(timedOut, TextResources.GetString(13940));
                    result = timedOut;
                }
                catch (Exception ex)
                {
                    error = ex;
                    NullableLongResetter.SetDefault(ref errorId);
                    ErrorHandler.LogError(error, errorId, ErrorTagsHolder.Lookup);
                    failed = MessageResultFactory.Call();
                    ResultMessageSetter.Invoke(failed, TwoValueConcatenator.Call(TextResources.GetString(14122), ExceptionMessageReader.Invoke(error)));
                    ResultOkSetter.Invoke(failed, PermissionCatalog.GetValue(7988) != 0);
                    result = failed;
                }
                finally
                {
                    ServiceClientCloser.Invoke(client);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, message, client, rst, notFound, timedOut, error, failed);
                throw;
            }
        }

        /// <summary>
        /// Builds a text block from a local query. A header line starts each group, a blank line
        /// separates groups, and each row adds a formatted line of two column values. On a query
        /// error it returns that error text instead, and it returns an empty string when there is
        /// no table or the row count is not above the catalog threshold.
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
                QuerySqlSetter.Invoke(created, TextResources.GetString(14212));
                f = created;
                // GetTable runs before HasError is read, so the error flag reflects this query.
                adatb = f.GetTable();
                if (f.HasError)
                {
                    return QueryErrorReader.Invoke(f);
                }

                if (adatb != null)
                {
                    // The threshold comes from the catalog, so a table with few rows can also
                    // produce an empty result.
                    if (RowCollectionCountReader.Invoke(TableRowsReader.Invoke(adatb)) > PermissionCatalog.GetValue(7992))
                    {
                        strb = StringBuilderFactory.Call();
                        // Starting with an empty string makes the first row always open a group
                        // and keeps the blank line from appearing before the first header.
                        adsoyad = "";
                        IEnumerator rows = RowCollectionEnumeratorReader.Invoke(TableRowsReader.Invoke(adatb));
                        try
                        {
                            while (EnumeratorMoveNextCaller.Invoke(rows))
                            {
                                r = DataRowCaster.Cast(EnumeratorCurrentReader.Invoke(rows));
                                // Only the last header text is kept, so only consecutive rows can
                                // share a header; rows separated by others start a new group each
                                // time.
                                if (StringInequalityChecker.Call(adsoyad, ObjectMapper.ToText(RowValueReader.Invoke(r, PermissionCatalog.GetValue(7996)))))
                                {
                                    if (!NullOrEmptyTextChecker.Call(adsoyad))
                                        EmptyLineAppender.Invoke(strb);
                                    adsoyad = ObjectMapper.ToText(RowValueReader.Invoke(r, PermissionCatalog.GetValue(8000)));
                                    BuilderLineAppender.Invoke(strb, TwoValueConcatenator.Call(TextResources.GetString(15136), adsoyad));
                                }

                                // Every row adds one line under the current header, including the
                                // row that opened the group.
                                BuilderLineAppender.Invoke(strb, StringFormatCaller.Call(TextResources.GetString(15151), RowValueReader.Invoke(r, PermissionCatalog.GetValue(8004)), RowValueReader.Invoke(r, PermissionCatalog.GetValue(8008))));
                            }
                        }
                        finally
                        {
                            // Mirrors what foreach does: the enumerator is disposed only if it
                            // implements IDisposable, even when reading a row throws.
                            IDisposable disposable = DisposableConverter.TryCast(rows);
                            if (disposable != null)
                            {
                                DisposeCaller.Invoke(disposable);
                            }
                        }

                        return ObjectTextConverter.Invoke(strb);
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                // The logger gets the query, table, builder, current header text and current row,
                // so a failure shows how far the loop got.
                ErrorLogger.LogWithSixValues(ex, f, adatb, strb, adsoyad, r, created);
                throw;
            }
        }

        /// <summary>
        /// Sort key for release notes: removes a resource text from the version string and converts
        /// what remains to an int. A value ObjectMapper cannot convert raises an exception here,
        /// which is logged with the note and rethrown out of the sort.
        /// </summary>
        private static int GetReleaseNoteVersion(SurumNotu e)
        {
            try
            {
                return ObjectMapper.ToInt((object) TextReplacer.Invoke(ReleaseNoteVersionReader.Invoke(e), TextResources.GetString(15170), ""));
            }
            catch (Exception ex)
            {
                ErrorLogger.LogWithArgument(ex, e);
                throw;
            }
        }
    }
}
