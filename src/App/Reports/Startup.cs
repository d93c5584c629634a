/*
 * Starts the desktop application and decides which window it ends in. Main enforces a single
 * running instance, registers the WinForms exception handlers, sets the app domain's paths and
 * skin, and shows a wait form. It then loads settings and install information, brings the database
 * up to date with script files, and runs a message loop for either an editor form or the main
 * form. Shared static state links the steps: Main sets MaxRecordCount before RunUpdateScripts
 * reads it, and ReadInstallInfo fills installInfo before Main passes it on. Each method logs a
 * failure together with its locals through ErrorLogger.Log and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Entity;
using Microsoft.Win32;

namespace App.Reports
{
    /// <summary>
    /// Holds the process-wide startup state that Main fills in before any window opens.
    /// </summary>
    internal static class Startup
    {
        /// <summary>
        /// Set on the command-line branch that exits early, or from AutoTransferSettingReader when
        /// Main reaches the main form and the flag is still false.
        /// </summary>
        public static bool IsFirstRun;
        /// <summary>
        /// Assigned in Main before RunUpdateScripts runs. It is the highest script version that may
        /// be applied, and the threshold below which the stored settings version is raised.
        /// </summary>
        public static int MaxRecordCount;
        public static List<VelbeFen.WsLicenseService.SurumNotu> ReleaseNotes;
        public static string InstallDirectory;
        /// <summary>
        /// Set only on the branch that opens EditorForm instead of the main form.
        /// </summary>
        public static bool IsRestarting;

        private static string sqlServerName;
        /// <summary>
        /// Filled only when ReadInstallInfo reaches its successful return. Otherwise it keeps this
        /// initial value when Main hands it to SetupApplicationNameSetter.
        /// </summary>
        private static string installInfo = string.Empty;

        /// <summary>
        /// Every access is wrapped so that a failure is logged, with the value being set, before it
        /// is rethrown.
        /// </summary>
        public static string SqlServerName
        {
            get
            {
                try
                {
                    return sqlServerName;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    sqlServerName = value;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread for its forms and dialogs.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // These are declared outside the try so that the outer catch can log them along with
            // the exception.
            IntPtr handle = IntPtr.Zero;
            BaseForm splash = null;
            Guid splashId = Guid.Empty;
            EditorForm editor = null;
            try
            {
                // The logger is set up first so that every later failure, including the
                // single-instance check, can be recorded.
                ErrorLogger.Initialize();
                BonusSkinsRegistrar.Run();

                // When another instance holds the named lock, its window, found by a title built
                // from a resource string plus the product version, is brought to the front.
                if (SingleInstanceHelper.IsAlreadyRunning(TextResources.GetString(15173), PermissionCatalog.GetValue(8012) != 0))
                {
                    handle = SingleInstanceHelper.FindWindow(TwoValueConcatenator.Invoke(TextResources.GetString(15204), ProductVersionReader.Invoke()));
                    SingleInstanceHelper.ActivateWindow(handle);

                    bool startAnyway = false;
                    // This branch runs only with a non-empty argument. Under the editor switch the
                    // second instance just exits. Otherwise a second window title is tried: if
                    // that window exists it is activated, and if not, this instance continues
                    // starting.
                    if (args != null && StringArrayLengthReader.GetLength(args) > PermissionCatalog.GetValue(8016) && !NullOrEmptyTextChecker.Invoke(args[PermissionCatalog.GetValue(8020)]))
                    {
                        if (TextContainsChecker.Execute(CommandLineReader.Invoke(), TextResources.GetString(15239)))
                            return;

                        handle = SingleInstanceHelper.FindWindow(TextResources.GetString(4374));
                        if (IntPtrNotEqualChecker.Invoke(handle, IntPtr.Zero))
                            SingleInstanceHelper.ActivateWindow(handle);
                        else
                            startAnyway = true;
                    }
                    // Without arguments, or once an existing window has been activated, the
                    // duplicate instance stops here.
                    if (!startAnyway)
                        return;
                }

                // Debug mode is switched on by a command-line switch or by an attached debugger.
                if (TextContainsChecker.Execute(CommandLineReader.Invoke(), TextResources.GetString(15256)) || DebuggerAttachedChecker.Invoke())
                    DebugModeHolder.Invoke(PermissionCatalog.GetValue(8024) != 0);

                // The exception mode and both handlers are registered before the wait form is
                // created, so failures from then on reach OnThreadException or
                // OnUnhandledException.
                UnhandledExceptionModeSetter.Invoke((UnhandledExceptionMode)PermissionCatalog.GetValue(8028));
                ThreadExceptionHandlerAdder.Invoke(new ThreadExceptionEventHandler(OnThreadException));
                UnhandledExceptionHandlerAdder.Execute(CurrentAppDomainReader.Invoke(), new UnhandledExceptionEventHandler(OnUnhandledException));
                VisualStylesEnabler.Invoke();
                CrossThreadCallCheckSetter.Invoke(PermissionCatalog.GetValue(8032) != 0);
                CompatibleTextRenderingSetter.Invoke(PermissionCatalog.GetValue(8036) != 0);
                PrivatePathAppender.Execute(ThreadDomainReader.Invoke(), TextResources.GetString(14186));

                // The Guid returned by ShowWaitForm identifies this wait form in every later
                // CloseWaitForm call.
                splash = new BaseForm();
                splashId = splash.ShowWaitForm(TextResources.GetString(1296));
                // The product version text is passed through TextReplacer with a resource string
                // and an empty replacement, then turned into a number. RunUpdateScripts converts
                // the database version the same way, so the two values compare on one scale.
                MaxRecordCount = ObjectMapper.ToNumber(TextReplacer.Execute(ProductVersionReader.Invoke(), TextResources.GetString(15170), ""));
                // The finally closes the wait form on every exit, including the early returns and
                // the branch that opens the editor.
                try
                {
                    CommonUtilities.CommonSettings.CommonSetting.Load();

                    if (!DebuggerAttachedChecker.Invoke())
                        PrivateBinPathSetter.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke()), TwoValueConcatenator.Invoke(PrivateBinPathReader.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke())), TextPairConcatenator.Invoke(StartupPathReader.Invoke(), TextResources.GetString(14209))));
                    else
                        PrivateBinPathSetter.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke()), TwoValueConcatenator.Invoke(PrivateBinPathReader.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke())), TextPairConcatenator.Invoke(StartupPathReader.Invoke(), TextResources.GetString(14209))));

                    VersionRegistrar.Invoke(ProductVersionReader.Invoke());
                    // This must run before the application name is set below, because it is what
                    // fills installInfo.
                    ReadInstallInfo();

                    ErrorHandler.LogInfo(TextResources.GetString(15269), BooleanTextConverter.Invoke(DebugModeReader.Invoke()));
                    SetupApplicationNameSetter.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke()), installInfo);
                    BaseProbingDisallowSetter.Execute(AppDomainSetupReader.Execute(ThreadDomainReader.Invoke()), PermissionCatalog.GetValue(8040) != 0);
                    FormSkinsEnabler.Invoke();
                    // The skin name stored in the app settings is applied, with
                    // FallbackTextFormatter supplying the current look-and-feel skin name in its
                    // place.
                    LookAndFeelSkinSetter.Execute(DefaultLookAndFeelReader.Invoke(), FallbackTextFormatter.Format(StoredSkinNameReader.Execute(DefaultAppSettingsReader.Invoke()), LookAndFeelSkinNameReader.Execute(DefaultLookAndFeelReader.Invoke())));
                    // The session is built from the settings loaded through the connection string.
                    // CurrentSettings and the update query below are read after this step.
                    SessionInitializer.Invoke(SettingsManager.Load(ConnectionStringReader.Invoke()));

                    // This command-line switch only sends the license log. It closes the wait form
                    // and calls ExitHelper without running any update or showing a window.
                    if (TextContainsChecker.Execute(CommandLineReader.Invoke(), TextResources.GetString(15288)))
                    {
                        IsFirstRun = PermissionCatalog.GetValue(8044) != 0;
                        splash.CloseWaitForm(splashId, PermissionCatalog.GetValue(8048));
                        ServiceInvoker.SendLicenseLog();
                        ExitHelper.Invoke(PermissionCatalog.GetValue(8052));
                    }

                    // If the database update fails, the failure is logged and Main returns. The
                    // finally then closes the wait form, and no window is shown.
                    if (!RunUpdateScripts())
                    {
                        LogLineWriter.Write(TextResources.GetString(15309));
                        return;
                    }

                    // The stored settings version is raised only when it is below MaxRecordCount.
                    // For example, a stored 5 against a MaxRecordCount of 7 stores the product
                    // version and persists it in the shared transaction, while a stored 7 leaves
                    // the settings unchanged.
                    if (SettingsVersionReader.Execute(CurrentSettings.Invoke()) < MaxRecordCount)
                    {
                        SettingsVersionSetter.Execute(CurrentSettings.Invoke(), ProductVersionReader.Invoke());
                        SettingsManager.Update(CurrentSettings.Invoke(), TransactionHolder.Transaction);
                    }

                    // Despite its name, this call only writes the command line and some settings
                    // fields to the info log.
                    SaveSettings(CurrentSettings.Invoke());

                    // With a non-empty argument, the editor switch runs EditorForm in its own
                    // message loop instead of the main form. Without that switch, a
                    // non-interactive process exits here.
                    if (args != null && StringArrayLengthReader.GetLength(args) > PermissionCatalog.GetValue(8056))
                    {
                        if (!NullOrEmptyTextChecker.Invoke(args[PermissionCatalog.GetValue(8060)]))
                        {
                            if (TextContainsChecker.Execute(CommandLineReader.Invoke(), TextResources.GetString(15239)))
                            {
                                IsRestarting = PermissionCatalog.GetValue(8064) != 0;
                                splash.CloseWaitForm(splashId, PermissionCatalog.GetValue(8068));
                                editor = new EditorForm();
                                ShowInTaskbarSetter.Execute(editor, PermissionCatalog.GetValue(8072) != 0);
                                StartPositionSetter.Execute(editor, (FormStartPosition)PermissionCatalog.GetValue(8076));
                                FormMessageLoopRunner.Invoke(editor);
                                return;
                            }
                            if (!UserInteractiveChecker.Invoke())
                                return;
                        }
                    }

                    // A value that is already true is kept. Otherwise the flag comes from the
                    // auto-transfer setting.
                    if (!IsFirstRun)
                        IsFirstRun = AutoTransferSettingReader.Execute(CurrentSettings.Invoke());

                    // This static grid flag is set before the main form exists, so its grids pick
                    // it up when they restore their layouts.
                    DevExpress.XtraGrid.Views.Grid.GridView.GuessAutoFilterRowValuesFromFilterAfterRestoreLayout = PermissionCatalog.GetValue(8080) != 0;
                    // The wait form is closed before the main message loop blocks. The finally
                    // still closes the same id again after the loop returns.
                    splash.CloseWaitForm(splashId, PermissionCatalog.GetValue(8084));
                    // This blocks until the main form closes.
                    FormMessageLoopRunner.Invoke(MainForm.Instance);
                }
                finally
                {
                    splash.CloseWaitForm(splashId, PermissionCatalog.GetValue(8088));
                }
            }
            catch (Exception ex)
            {
                // The arguments, window handle, wait form state and editor are logged with the
                // exception before it is rethrown.
                ErrorLogger.Log(ex, args, handle, splash, splashId, editor);
                throw;
            }
        }

        /// <summary>
        /// Writes the command line and the license and version fields of the settings to the info
        /// log. Nothing is persisted here.
        /// </summary>
        public static void SaveSettings(Ayar settings)
        {
            try
            {
                ErrorHandler.LogInfo(TextResources.GetString(15338), CommandLineReader.Invoke());

                // For null settings, a single pair of resource texts is logged in place of the
                // fields.
                if (settings != null)
                {
                    ErrorHandler.LogInfo(TextResources.GetString(15361), SettingsLicenseOwnerReader.Execute(settings));
                    // The key and the active flag go through ObjectMapper.ToText so that non-text
                    // values can be logged.
                    ErrorHandler.LogInfo(TextResources.GetString(15382), ObjectMapper.ToText(SettingsLicenseKeyReader.Execute(settings)));
                    ErrorHandler.LogInfo(TextResources.GetString(15407), ObjectMapper.ToText(SettingsLicenseActiveChecker.Execute(settings)));
                    ErrorHandler.LogInfo(TextResources.GetString(15416), SettingsVersionTextReader.Execute(settings));
                    return;
                }
                ErrorHandler.LogInfo(TextResources.GetString(15435), TextResources.GetString(15444));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, settings);
                throw;
            }
        }

        /// <summary>
        /// Reads the current schema version from the database, gathers the lines of every script
        /// file whose version is above it and no higher than MaxRecordCount, and deletes the other
        /// files. It then runs all the gathered lines as one batch and deletes the folder on
        /// success. The result comes from catalog values on each path, and Main stops starting up
        /// when it is false.
        /// </summary>
        private static bool RunUpdateScripts()
        {
            // Every local is declared up front so that the outer catch can record its state at the
            // point of failure.
            BaseForm waitForm = null;
            SqlSorgusu query = null;
            DataTable table = null;
            string versionText = null;
            int currentVersion = 0;
            Guid waitId = Guid.Empty;
            DirectoryInfo scriptDirectory = null;
            FileInfo[] scriptFiles = null;
            List<string> scriptLines = null;
            FileInfo scriptFile = null;
            int scriptVersion = 0;
            StreamReader reader = null;
            Exception error = null;
            long? logId = null;
            try
            {
                waitForm = new BaseForm();
                query = new SqlSorgusu();
                QuerySqlSetter.Execute(query, TextResources.GetString(15459));
                // A null table throws a message built from the query text and the query's error.
                // The outer catch logs it and rethrows it into Main.
                table = query.GetDataTable();
                if (table == null)
                    throw MessageExceptionFactory.Invoke(ThreeStringConcatenator.Invoke(QueryTextReader.Execute(query), TextResources.GetString(15550), QueryErrorReader.Execute(query)));

                // The version is one cell of the result, picked by row and column indexes from the
                // catalog. It is converted the same way as MaxRecordCount.
                versionText = ObjectTextConverter.Execute(RowItemReader.Execute(DataRowAtIndexReader.Execute(TableRowsReader.Execute(table), PermissionCatalog.GetValue(8092)), PermissionCatalog.GetValue(8096)));
                currentVersion = ObjectMapper.ToInt32(TextReplacer.Execute(versionText, TextResources.GetString(15170), ""));
                ErrorHandler.LogInfo(TextResources.GetString(15416), versionText);
                waitId = waitForm.ShowWaitForm(TextResources.GetString(15563));
                waitForm.SetWaitCaption(TextResources.GetString(15614));

                // Under a debugger the script folder is a fixed resource path. Otherwise it is
                // built from the startup path.
                if (DebuggerAttachedChecker.Invoke())
                    scriptDirectory = DirectoryInfoFactory.Invoke(TwoValueConcatenator.Invoke(TextResources.GetString(15661), TextResources.GetString(15684)));
                else
                    scriptDirectory = DirectoryInfoFactory.Invoke(TwoValueConcatenator.Invoke(TextResources.GetString(15661), StartupPathReader.Invoke()));

                // When the folder does not exist, no script runs and the method goes straight to
                // closing the wait form and returning.
                if (DirectoryExistsChecker.Execute(scriptDirectory))
                {
                    FileInfo[] foundFiles = DirectoryPatternFilesFinder.Execute(scriptDirectory, TextResources.GetString(15749));
                    // Files are ordered by the version number in their names (the field read
                    // below), so "9" runs ahead of "10". Lines are collected in this order and run
                    // as one batch.
                    scriptFiles = foundFiles.OrderBy(file => ObjectMapper.ToInt32(TextSplitter.Execute(GetFileName(file), new[] { (char)PermissionCatalog.GetValue(8112) })[PermissionCatalog.GetValue(8116)]))
                        .ThenBy(GetFileName).ToArray();
                    // The lines are collected in this list in the sorted file order.
                    scriptLines = StringListFactory.Invoke();

                    for (int index = PermissionCatalog.GetValue(8100); index < FileInfoArrayLengthReader.GetLength(scriptFiles); index += PermissionCatalog.GetValue(8132))
                    {
                        scriptFile = scriptFiles[index];
                        string fileName = FileNameReader.Execute(scriptFile);
                        // The separator array is rebuilt on each pass, using the same character
                        // and field index as the ordering above, so sort order and version match.
                        char[] separators = CharArrayFactory.CreateArray(PermissionCatalog.GetValue(8104));
                        separators[PermissionCatalog.GetValue(8108)] = (char)PermissionCatalog.GetValue(8112);
                        // The script version is one field of the file name split on a single
                        // separator character, so every file in the folder needs that field to
                        // hold something ObjectMapper.ToInt32 accepts.
                        scriptVersion = ObjectMapper.ToInt32(TextSplitter.Execute(fileName, separators)[PermissionCatalog.GetValue(8116)]);

                        // Only versions inside the window are read. For example, with a database
                        // version of 40 and a MaxRecordCount of 45, files 41 to 45 are read, while
                        // 40 or 46 are deleted.
                        if (scriptVersion > currentVersion && scriptVersion <= MaxRecordCount)
                        {
                            // The reader is disposed in the finally even if reading or splitting
                            // throws.
                            reader = StreamReaderFactory.Invoke(FileFullNameReader.Execute(scriptFile));
                            try
                            {
                                string content = TextReaderToEndReader.Execute(reader);
                                string[] lineSeparators = StringArrayFactory.CreateArray(PermissionCatalog.GetValue(8120));
                                lineSeparators[PermissionCatalog.GetValue(8124)] = NewLineReader.Invoke();
                                // Each file's content is split on the platform newline, using
                                // split options from the catalog, and appended after the lines of
                                // earlier files.
                                StringListRangeAdder.Execute(scriptLines, StringSeparatorSplitter.Execute(content, lineSeparators, (StringSplitOptions)PermissionCatalog.GetValue(8128)));
                            }
                            finally
                            {
                                if (reader != null)
                                    DisposeCaller.Execute(reader);
                            }
                        }
                        else
                        {
                            // Files outside the window are deleted before the batch runs, so they
                            // are gone even if the batch later fails.
                            FileInfoDeleter.Execute(scriptFile);
                        }
                    }

                    try
                    {
                        try
                        {
                            // The folder is deleted only after the batch succeeds. A failed batch
                            // therefore leaves the in-range files for the next start.
                            if (!ScriptExecutor.ExecuteScripts(scriptLines))
                            {
                                waitForm.CloseWaitForm(waitId, PermissionCatalog.GetValue(8136));
                                DialogService.Show(TextResources.GetString(15760));
                                return PermissionCatalog.GetValue(8140) != 0;
                            }
                            DirectoryDeleter.Execute(scriptDirectory, PermissionCatalog.GetValue(8144) != 0);
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                            // The log id is reset before each LogError call.
                            NullableLongResetter.SetDefault(ref logId);
                            ErrorHandler.LogError(error, logId, ErrorTagsHolder.Lookup);
                            DialogService.Show(TextResources.GetString(15760));
                            return PermissionCatalog.GetValue(8148) != 0;
                        }
                    }
                    finally
                    {
                        // The line list is cleared and the wait form closed on both failure paths
                        // and after success.
                        StringListClearer.Execute(scriptLines);
                        waitForm.CloseWaitForm(waitId, PermissionCatalog.GetValue(8152));
                    }
                }

                // This is reached when the folder is absent, or after a successful batch, in which
                // case the wait form was already closed once in the finally.
                waitForm.CloseWaitForm(waitId, PermissionCatalog.GetValue(8156));
                return PermissionCatalog.GetValue(8160) != 0;
            }
            catch (Exception ex)
            {
                // The locals are packed in declaration order so that the log shows the state at
                // the point of failure.
                object[] locals = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(8164));
                locals[PermissionCatalog.GetValue(8168)] = waitForm;
                locals[PermissionCatalog.GetValue(8172)] = query;
                locals[PermissionCatalog.GetValue(8176)] = table;
                locals[PermissionCatalog.GetValue(8180)] = versionText;
                locals[PermissionCatalog.GetValue(8184)] = currentVersion;
                locals[PermissionCatalog.GetValue(8188)] = waitId;
                locals[PermissionCatalog.GetValue(8192)] = scriptDirectory;
                locals[PermissionCatalog.GetValue(8196)] = scriptFiles;
                locals[PermissionCatalog.GetValue(8200)] = scriptLines;
                locals[PermissionCatalog.GetValue(8204)] = scriptFile;
                locals[PermissionCatalog.GetValue(8208)] = scriptVersion;
                locals[PermissionCatalog.GetValue(8212)] = reader;
                locals[PermissionCatalog.GetValue(8216)] = error;
                ErrorLogger.Log(ex, locals);
                throw;
            }
        }

        /// <summary>
        /// Handles exceptions that reach the app domain: it logs them under one source tag, shows
        /// an error dialog and exits the application.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = null;
            long? logId = null;
            long? wrappedLogId = null;
            try
            {
                MainForm.Instance.ApplyState(PermissionCatalog.GetValue(8224));
                // TryCast yields null when the reported object is not an Exception, which selects
                // the branch below.
                exception = ExceptionConverter.TryCast(ExceptionObjectReader.Execute(e));

                if (exception != null)
                {
                    string source = TextResources.GetString(15845);
                    NullableLongResetter.SetDefault(ref logId);
                    string[] tags = StringArrayFactory.CreateArray(PermissionCatalog.GetValue(8228));
                    tags[PermissionCatalog.GetValue(8232)] = TextResources.GetString(15845);
                    ErrorHandler.LogError(exception, source, logId, tags);
                }
                else
                {
                    // A non-exception object is turned into text and wrapped in a message
                    // exception so that the same logging call can take it.
                    Exception wrapped = MessageExceptionFactory.Invoke(ObjectMapper.ToText(ExceptionObjectReader.Execute(e)));
                    string source = TextResources.GetString(15845);
                    NullableLongResetter.SetDefault(ref wrappedLogId);
                    string[] tags = StringArrayFactory.CreateArray(PermissionCatalog.GetValue(8236));
                    tags[PermissionCatalog.GetValue(8240)] = TextResources.GetString(15845);
                    ErrorHandler.LogError(wrapped, source, wrappedLogId, tags);
                }

                DialogService.ShowError(TextResources.GetString(15910), "");
                ApplicationExitCaller.Invoke();
            }
            catch (Exception ex)
            {
                // A failure inside the handler itself is logged along with the original event and
                // then rethrown.
                ErrorLogger.Log(ex, sender, e, exception);
                throw;
            }
        }

        /// <summary>
        /// Handles exceptions raised on the UI thread: it logs them, shows the exception message in
        /// an error dialog and exits the application.
        /// </summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            long? logId = null;
            try
            {
                MainForm.Instance.ApplyState(PermissionCatalog.GetValue(8244));
                Exception exception = ThreadExceptionReader.Execute(e);
                string source = TextResources.GetString(16074);
                NullableLongResetter.SetDefault(ref logId);
                string[] tags = StringArrayFactory.CreateArray(PermissionCatalog.GetValue(8248));
                tags[PermissionCatalog.GetValue(8252)] = TextResources.GetString(16074);
                ErrorHandler.LogError(exception, source, logId, tags);
                // The format string receives a newline and the exception's message as its two
                // arguments.
                DialogService.ShowError(StringFormatCaller.Invoke(TextResources.GetString(16129), NewLineReader.Invoke(), ExceptionMessageReader.Execute(ThreadExceptionReader.Execute(e))), "");
                ApplicationExitCaller.Invoke();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Finds the install folder from a current-user registry key and checks that the folder and
        /// a marker file exist. It then reads an info file whose first line sets the local-server
        /// flag, installInfo and the server name. Each missing piece is logged and ends the method
        /// early, leaving installInfo unchanged. Failures are logged but not rethrown, so Main
        /// carries on.
        /// </summary>
        private static void ReadInstallInfo()
        {
            RegistryKey key = null;
            string installPath = null;
            string markerFile = null;
            string infoFile = null;
            string[] infoLines = null;
            string line = null;
            string firstLine = null;
            string installedName = null;
            List<string> allowedNames = null;
            string[] alternateNames = null;
            bool isAllowed = false;
            string alternateName = null;
            Exception error = null;
            long? logId = null;
            try
            {
                try
                {
                    // The flag is reset first, so every early return leaves it at this catalog
                    // value.
                    LocalServerFlagHolder.Invoke(PermissionCatalog.GetValue(8256) != 0);
                    key = RegistrySubKeyOpener.Execute(Registry.CurrentUser, TextResources.GetString(16329));

                    if (key == null)
                    {
                        LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16432), TextResources.GetString(16329)));
                        return;
                    }

                    installPath = ObjectMapper.ToText(RegistryValueReader.Execute(key, TextResources.GetString(16473)));
                    if (NullOrEmptyTextChecker.Invoke(installPath))
                    {
                        LogLineWriter.Write(TextResources.GetString(16482));
                        return;
                    }

                    if (!DirectoryPathExistsChecker.Invoke(installPath))
                    {
                        LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16525), installPath));
                        return;
                    }

                    markerFile = PathCombiner.Invoke(installPath, TextResources.GetString(16558));
                    if (!FileExistsChecker.Invoke(markerFile))
                    {
                        LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16587), markerFile));
                        return;
                    }

                    // Under a debugger the info file is read from the startup path instead of the
                    // install folder.
                    infoFile = PathCombiner.Invoke(DebuggerAttachedChecker.Invoke() ? StartupPathReader.Invoke() : installPath, TextResources.GetString(16620));
                    LogLineWriter.Write(infoFile);

                    if (FileExistsChecker.Invoke(infoFile))
                    {
                        // The file is decoded with an encoding named by a resource string.
                        infoLines = LinesReader.Invoke(infoFile, NamedEncodingReader.Invoke(TextResources.GetString(16643)));

                        // Every line of the info file is logged before any of it is used.
                        for (int lineIndex = PermissionCatalog.GetValue(8260); lineIndex < StringArrayLengthReader.GetLength(infoLines); lineIndex += PermissionCatalog.GetValue(8264))
                        {
                            line = infoLines[lineIndex];
                            LogLineWriter.Write(line);
                        }

                        // A file with too few lines throws a message exception. The inner catch
                        // below logs it, so it does not reach Main.
                        if (StringArrayLengthReader.GetLength(infoLines) > PermissionCatalog.GetValue(8268))
                        {
                            firstLine = infoLines[PermissionCatalog.GetValue(8272)];
                            string[] separators = StringArrayFactory.CreateArray(PermissionCatalog.GetValue(8276));
                            separators[PermissionCatalog.GetValue(8280)] = TextResources.GetString(14209);
                            // Only the first field of the first line is compared, after
                            // upper-casing. For example, a first line of "pc1" followed by the
                            // separator and "x" gives "PC1".
                            installedName = UpperCaseConverter.Execute(StringSeparatorSplitter.Execute(firstLine, separators, (StringSplitOptions)PermissionCatalog.GetValue(8284))[PermissionCatalog.GetValue(8288)]);

                            allowedNames = StringListFactory.Invoke();
                            StringListItemAdder.Execute(allowedNames, TextResources.GetString(15170));
                            StringListItemAdder.Execute(allowedNames, TextResources.GetString(16668));
                            // The machine name is upper-cased so that it matches the upper-cased
                            // installedName.
                            StringListItemAdder.Execute(allowedNames, UpperCaseConverter.Execute(MachineNameReader.Invoke()));

                            LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16687), installedName));
                            LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16734), UpperCaseConverter.Execute(MachineNameReader.Invoke())));

                            if (ListContainsChecker.Execute(allowedNames, installedName))
                            {
                                LocalServerFlagHolder.Invoke(PermissionCatalog.GetValue(8292) != 0);
                            }
                            else
                            {
                                alternateNames = AlternateNameProvider.GetNames();
                                // This catalog value is the result when no alternate names are
                                // available.
                                isAllowed = PermissionCatalog.GetValue(8296) != 0;
                                if (alternateNames != null && StringArrayLengthReader.GetLength(alternateNames) > PermissionCatalog.GetValue(8300))
                                {
                                    for (int nameIndex = PermissionCatalog.GetValue(8304); nameIndex < StringArrayLengthReader.GetLength(alternateNames); nameIndex += PermissionCatalog.GetValue(8308))
                                    {
                                        alternateName = alternateNames[nameIndex];
                                        LogLineWriter.Write(alternateName);
                                    }

                                    // The alternate names are compared as given, without the
                                    // upper-casing applied to installedName.
                                    isAllowed = ListContainsChecker.Execute(alternateNames.ToList(), installedName);
                                }
                                LocalServerFlagHolder.Invoke(isAllowed);
                            }

                            // installInfo and the server name both take the whole first line, not
                            // just its first field.
                            installInfo = TwoValueConcatenator.Invoke(TextResources.GetString(16791), firstLine);
                            SqlServerNameSetter.Invoke(firstLine);
                            return;
                        }

                        throw MessageExceptionFactory.Invoke(TextResources.GetString(17081));
                    }

                    // A missing info file is logged with the same message used for a missing
                    // marker file.
                    LogLineWriter.Write(TwoValueConcatenator.Invoke(TextResources.GetString(16587), infoFile));
                }
                catch (Exception ex)
                {
                    // Any failure in the lookup is logged and swallowed here. The outer catch only
                    // sees failures from this logging or from closing the key.
                    error = ex;
                    NullableLongResetter.SetDefault(ref logId);
                    ErrorHandler.LogError(error, logId, ErrorTagsHolder.Lookup);
                }
                finally
                {
                    // The registry key is closed on every exit, including the early returns.
                    if (key != null)
                        key.Close();
                }
            }
            catch (Exception ex)
            {
                object[] locals = ObjectArrayFactory.CreateArray(PermissionCatalog.GetValue(8312));
                locals[PermissionCatalog.GetValue(8316)] = key;
                locals[PermissionCatalog.GetValue(8320)] = installPath;
                locals[PermissionCatalog.GetValue(8324)] = markerFile;
                locals[PermissionCatalog.GetValue(8328)] = infoFile;
                locals[PermissionCatalog.GetValue(8332)] = infoLines;
                locals[PermissionCatalog.GetValue(8336)] = line;
                locals[PermissionCatalog.GetValue(8340)] = firstLine;
                locals[PermissionCatalog.GetValue(8344)] = installedName;
                locals[PermissionCatalog.GetValue(8348)] = allowedNames;
                locals[PermissionCatalog.GetValue(8352)] = alternateNames;
                locals[PermissionCatalog.GetValue(8356)] = isAllowed;
                locals[PermissionCatalog.GetValue(8360)] = alternateName;
                locals[PermissionCatalog.GetValue(8368)] = error;
                ErrorLogger.Log(ex, locals);
                throw;
            }
        }

        /// <summary>
        /// Used as the tie-break key when two script files carry the same version.
        /// </summary>
        private static string GetFileName(FileInfo file)
        {
            try
            {
                return FileNameReader.Execute(file);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, file);
                throw;
            }
        }
    }
}
