/*
 * Start-up helpers for the report program, each wrapping one framework or system call behind a
 * named method. They cover the single-instance check by named mutex and window title, and the
 * process-wide Windows Forms setup: exception handlers, visual styles, text rendering and skins.
 * They also handle the domain's assembly probing paths, the version value in the registry, and
 * reading the install's info file and folder. Several static slots (DebugMode, IsLocalServer,
 * Startup.SqlServerName, SettingsManager.Current) are filled at start for later code to read.
 * Windows Forms needs the unhandled-exception mode and the text rendering default set before the
 * first window exists, and FormMessageLoopRunner blocks until its form closes, so code after that
 * call runs only once the form is gone.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Entity;
    using Microsoft.Win32;

    /// <summary>
    /// The single-instance check: a named mutex held for the life of the process, and the window
    /// of the copy that holds it, found by its title and brought forward.
    /// </summary>
    internal sealed class SingleInstanceHelper {

        /// <summary>
        /// Kept in a static field so the mutex stays reachable, and its name stays taken, for as
        /// long as the process runs; a local would let the collector finalize it and free the name.
        /// </summary>
        static Mutex mutex;

        internal static bool IsAlreadyRunning(string name, bool initiallyOwned) {
            bool createdNew;
            // createdNew is true only when no mutex of this name existed, and initiallyOwned
            // grants ownership only in that case. For example, a second copy started under the
            // same name gets createdNew false, and the method returns true.
            mutex = new Mutex(initiallyOwned, name, out createdNew);
            return !createdNew;
        }

        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode)]
        static extern IntPtr FindWindowByTitle(string className, string title);

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr handle);

        internal static IntPtr FindWindow(string title) {
            // A null class name matches windows of any class, so only the title decides; when
            // nothing matches, the handle is IntPtr.Zero.
            return FindWindowByTitle(null, title);
        }

        internal static void ActivateWindow(IntPtr handle) {
            // Windows may refuse to bring another process's window to the front.
            SetForegroundWindow(handle);
        }
    }

    internal sealed class BonusSkinsRegistrar {

        internal static void Run() {
            // Adds the bonus skin set to the skins DevExpress can apply; forms can use those skins
            // only after this has run.
            DevExpress.UserSkins.BonusSkins.Register();
        }
    }

    internal sealed class ProductVersionReader {

        internal static string Invoke() {
            // Taken from the running program's assembly attributes, not from any file or setting.
            return Application.ProductVersion;
        }
    }

    internal sealed class CommandLineReader {

        internal static string Invoke() {
            // The whole command line as one string, program path included, so a Contains test on
            // it, like TextContainsChecker's, also matches text inside that path.
            return Environment.CommandLine;
        }
    }

    internal sealed class TextContainsChecker {

        internal static bool Execute(string text, string value) {
            // The match is ordinal and case-sensitive; a null text throws, and an empty value is
            // found in any text.
            return text.Contains(value);
        }
    }

    internal sealed class NullOrEmptyTextChecker {

        internal static bool Invoke(string value) {
            // Null and "" are treated alike, but a text of only spaces counts as not empty.
            return string.IsNullOrEmpty(value);
        }

        internal static bool Call(string value) {
            return Invoke(value);
        }
    }

    internal sealed class IntPtrNotEqualChecker {

        internal static bool Invoke(IntPtr first, IntPtr second) {
            return first != second;
        }
    }

    internal sealed class DebuggerAttachedChecker {

        internal static bool Invoke() {
            // Reports only a managed debugger attached at the moment of the call; one attached
            // later is not seen by an earlier check.
            return Debugger.IsAttached;
        }
    }

    internal sealed class DebugModeHolder {

        /// <summary>
        /// The debug mode: on when the start finds its command-line switch or an attached
        /// debugger. DebugModeReader reads it.
        /// </summary>
        internal static bool DebugMode;

        internal static void Invoke(bool value) {
            DebugMode = value;
        }
    }

    internal sealed class UnhandledExceptionModeSetter {

        internal static void Invoke(UnhandledExceptionMode mode) {
            // Must run before the program creates its first window, or Windows Forms throws an
            // InvalidOperationException. The mode decides whether exceptions on window threads go
            // to the ThreadException handler or end the process.
            Application.SetUnhandledExceptionMode(mode);
        }
    }

    internal sealed class ThreadExceptionHandlerAdder {

        internal static void Invoke(ThreadExceptionEventHandler handler) {
            // The subscription is static and lasts for the life of the process; it receives
            // window-thread exceptions only when the exception mode routes them there.
            Application.ThreadException += handler;
        }
    }

    internal sealed class CurrentAppDomainReader {

        internal static AppDomain Invoke() {
            return AppDomain.CurrentDomain;
        }
    }

    internal sealed class UnhandledExceptionHandlerAdder {

        internal static void Execute(AppDomain domain, UnhandledExceptionEventHandler handler) {
            // This event reports exceptions from any thread that nothing caught; its handlers run,
            // but they cannot keep the process alive.
            domain.UnhandledException += handler;
        }
    }

    internal sealed class VisualStylesEnabler {

        internal static void Invoke() {
            // Must run before any control is created for the styles to reach that control.
            Application.EnableVisualStyles();
        }
    }

    internal sealed class CrossThreadCallCheckSetter {

        internal static void Invoke(bool value) {
            // With false, controls stop throwing when they are touched from a thread other than
            // the one that created them; the switch is static and covers every control in the
            // process.
            Control.CheckForIllegalCrossThreadCalls = value;
        }
    }

    internal sealed class CompatibleTextRenderingSetter {

        internal static void Invoke(bool value) {
            // Must run before the first window is created, or it throws; the value becomes the
            // default for each control's UseCompatibleTextRendering.
            Application.SetCompatibleTextRenderingDefault(value);
        }
    }

    /// <summary>
    /// The program's application domain, whose assembly probing paths and setup the start fills.
    /// </summary>
    internal sealed class ThreadDomainReader {

        internal static AppDomain Invoke() {
            return Thread.GetDomain();
        }
    }

    internal sealed class PrivatePathAppender {

        internal static void Execute(AppDomain domain, string path) {
#pragma warning disable 618
            domain.AppendPrivatePath(path);
#pragma warning restore 618
        }
    }

    /// <summary>
    /// The domain's setup. It comes as a copy: what is set on it does not change the running domain.
    /// </summary>
    internal sealed class AppDomainSetupReader {

        internal static AppDomainSetup Execute(AppDomain domain) {
            return domain.SetupInformation;
        }
    }

    internal sealed class PrivateBinPathReader {

        internal static string Execute(AppDomainSetup setup) {
            // PrivateBinPath is a semicolon-separated list of folders under the application base;
            // for example, "bin;plugins" names two folders.
            return setup.PrivateBinPath;
        }
    }

    internal sealed class PrivateBinPathSetter {

        internal static void Execute(AppDomainSetup setup, string paths) {
            setup.PrivateBinPath = paths;
        }
    }

    internal sealed class SetupApplicationNameSetter {

        internal static void Execute(AppDomainSetup setup, string name) {
            setup.ApplicationName = name;
        }
    }

    internal sealed class BaseProbingDisallowSetter {

        internal static void Execute(AppDomainSetup setup, bool value) {
            // With true, the loader stops looking in the application base and its private paths
            // for assemblies of a domain built from this setup.
            setup.DisallowApplicationBaseProbing = value;
        }
    }

    internal sealed class StartupPathReader {

        internal static string Invoke() {
            // The folder of the executable, with no trailing separator.
            return Application.StartupPath;
        }
    }

    internal sealed class TextReplacer {

        internal static string Execute(string text, string oldValue, string newValue) {
            // Every occurrence is replaced, case-sensitively, and an empty oldValue throws. For
            // example, Execute("a;b;c", ";", "") gives "abc".
            return text.Replace(oldValue, newValue);
        }

        internal static string Invoke(string text, string oldValue, string newValue) {
            return Execute(text, oldValue, newValue);
        }
    }

    /// <summary>
    /// Writes the version into the program's key of the user's registry (whose path carries the
    /// company, product and version).
    /// </summary>
    internal sealed class VersionRegistrar {

        internal static void Invoke(string version) {
            using (RegistryKey key = Application.UserAppDataRegistry)
                key.SetValue(string.Empty, version);
        }
    }

    internal sealed class BooleanTextConverter {

        internal static string Invoke(bool value) {
            // Gives "True" or "False", capitalized, whatever the culture.
            return value.ToString();
        }
    }

    internal sealed class FormSkinsEnabler {

        internal static void Invoke() {
            // A process-wide switch that lets DevExpress draw skinned borders and title bars on
            // its forms.
            DevExpress.Skins.SkinManager.EnableFormSkins();
        }
    }

    /// <summary>
    /// Makes the loaded settings the session's: the settings every later call reads.
    /// </summary>
    internal sealed class SessionInitializer {

        internal static void Invoke(Ayar settings) {
            SettingsManager.Current = settings;
        }
    }

    internal sealed class ExitHelper {

        internal static void Invoke(int exitCode) {
            // Ends the process with this code at once; nothing after the call runs, and the
            // message loop does not finish normally.
            Environment.Exit(exitCode);
        }
    }

    /// <summary>
    /// The start's text lines, written to the program's log.
    /// </summary>
    internal sealed class LogLineWriter {

        internal static void Write(string text) {
            ErrorLogger.Write(text);
        }
    }

    internal sealed class SettingsVersionReader {

        internal static int Execute(Ayar settings) {
            return ObjectMapper.ToInt32(settings.Versiyon);
        }
    }

    internal sealed class UserInteractiveChecker {

        internal static bool Invoke() {
            // False when there is no user desktop, as in a service.
            return Environment.UserInteractive;
        }
    }

    internal sealed class FormMessageLoopRunner {

        internal static void Invoke(Form form) {
            // Runs the thread's message loop and blocks until the form closes.
            Application.Run(form);
        }
    }

    internal sealed class QueryTextReader {

        internal static string Execute(SqlSorgusu query) {
            return query.Sql;
        }
    }

    internal sealed class MessageExceptionFactory {

        internal static Exception Invoke(string message) {
            return new Exception(message);
        }
    }

    internal sealed class DataRowAtIndexReader {

        internal static DataRow Execute(DataRowCollection rows, int index) {
            // An index outside 0 to Count-1 throws an IndexOutOfRangeException.
            return rows[index];
        }
    }

    internal sealed class RowItemReader {

        internal static object Execute(DataRow row, int index) {
            // A database null comes back as DBNull.Value, not null, so a null test misses it.
            return row[index];
        }
    }

    internal sealed class DirectoryInfoFactory {

        internal static DirectoryInfo Invoke(string path) {
            // Building a DirectoryInfo does not touch the disk; a missing folder shows up only
            // through Exists or when a later call fails.
            return new DirectoryInfo(path);
        }

        internal static DirectoryInfo Get(string path) {
            return Invoke(path);
        }
    }

    internal sealed class DirectoryExistsChecker {

        internal static bool Execute(DirectoryInfo directory) {
            return directory.Exists;
        }
    }

    internal sealed class DirectoryPatternFilesFinder {

        internal static FileInfo[] Execute(DirectoryInfo directory, string pattern) {
            // A missing folder throws; when nothing matches, the result is an empty array, not
            // null.
            return directory.GetFiles(pattern);
        }
    }

    internal sealed class StringListFactory {

        internal static List<string> Invoke() {
            return new List<string>();
        }
    }

    internal sealed class FileInfoArrayLengthReader {

        internal static int GetLength(FileInfo[] files) {
            return files.Length;
        }
    }

    internal sealed class FileNameReader {

        internal static string Execute(FileInfo file) {
            return file.Name;
        }
    }

    internal sealed class CharArrayFactory {

        internal static char[] CreateArray(int length) {
            return new char[length];
        }
    }

    internal sealed class TextSplitter {

        internal static string[] Execute(string text, char[] separators) {
            // Empty parts are kept, so "a;;b" split on ';' gives three items: "a", "" and "b". A
            // null or empty separator array splits on white space.
            return text.Split(separators);
        }
    }

    internal sealed class FileFullNameReader {

        internal static string Execute(FileInfo file) {
            return file.FullName;
        }
    }

    internal sealed class StreamReaderFactory {

        internal static StreamReader Invoke(string path) {
            // The file is opened at once and held open until the reader is disposed, which is the
            // caller's job.
            return new StreamReader(path);
        }
    }

    internal sealed class StringListRangeAdder {

        internal static void Execute(List<string> list, IEnumerable<string> items) {
            list.AddRange(items);
        }
    }

    internal sealed class DirectoryDeleter {

        internal static void Execute(DirectoryInfo directory, bool recursive) {
            // With recursive false, a folder that still holds files or subfolders makes the call
            // throw; with true, everything below it is deleted too.
            directory.Delete(recursive);
        }
    }

    internal sealed class StringListClearer {

        internal static void Execute(List<string> list) {
            list.Clear();
        }
    }

    internal sealed class ExceptionObjectReader {

        internal static object Execute(UnhandledExceptionEventArgs args) {
            // ExceptionObject is typed as object because what was thrown need not be an Exception.
            return args.ExceptionObject;
        }
    }

    internal sealed class ExceptionConverter {

        internal static Exception TryCast(object value) {
            // Gives null instead of throwing when the value is not an Exception, so callers must
            // allow for null.
            return value as Exception;
        }
    }

    internal sealed class ThreadExceptionReader {

        internal static Exception Execute(ThreadExceptionEventArgs args) {
            return args.Exception;
        }
    }

    internal sealed class LocalServerFlagHolder {

        /// <summary>
        /// Whether the database server named by the install's info file is this machine.
        /// </summary>
        internal static bool IsLocalServer;

        internal static void Invoke(bool value) {
            IsLocalServer = value;
        }
    }

    internal sealed class RegistrySubKeyOpener {

        internal static RegistryKey Execute(RegistryKey key, string name) {
            // Opens the key read-only; a missing subkey gives null rather than an exception.
            return key.OpenSubKey(name);
        }
    }

    internal sealed class RegistryValueReader {

        internal static object Execute(RegistryKey key, string name) {
            // A missing value gives null; otherwise the value's registry type decides its .NET
            // type, such as string or int.
            return key.GetValue(name);
        }
    }

    internal sealed class DirectoryPathExistsChecker {

        internal static bool Invoke(string path) {
            // Also false when the path is null, empty or malformed, or when it cannot be read, so
            // false does not prove that the folder is missing.
            return Directory.Exists(path);
        }
    }

    internal sealed class PathCombiner {

        internal static string Invoke(string path, string name) {
            // When name is rooted it wins: combining C:\A with D:\B gives D:\B.
            return Path.Combine(path, name);
        }
    }

    internal sealed class FileExistsChecker {

        internal static bool Invoke(string path) {
            // Same rule as the folder check, and false as well for a path that names a folder.
            return File.Exists(path);
        }
    }

    internal sealed class NamedEncodingReader {

        internal static Encoding Invoke(string name) {
            // An unknown encoding name throws an ArgumentException.
            return Encoding.GetEncoding(name);
        }
    }

    internal sealed class LinesReader {

        internal static string[] Invoke(string path, Encoding encoding) {
            // Reads the whole file and closes it; lines break at \r\n, \n or \r, and the breaks
            // are not kept.
            return File.ReadAllLines(path, encoding);
        }
    }

    internal sealed class UpperCaseConverter {

        internal static string Execute(string text) {
            // Uses the current culture's casing rules, so the result can differ between cultures;
            // under a Turkish culture, "i" becomes "İ".
            return text.ToUpper();
        }
    }

    internal sealed class MachineNameReader {

        internal static string Invoke() {
            return Environment.MachineName;
        }
    }

    internal sealed class StringListItemAdder {

        internal static void Execute(List<string> list, string item) {
            list.Add(item);
        }
    }

    internal sealed class ListContainsChecker {

        internal static bool Execute(List<string> list, string item) {
            // The match is ordinal and case-sensitive, so "PC1" and "pc1" differ.
            return list.Contains(item);
        }
    }

    /// <summary>
    /// The other names this machine is known by.
    /// </summary>
    internal sealed class AlternateNameProvider {

        internal static string[] GetNames() {
            // Resolves this host's own name through DNS; a failed lookup throws, and a host with
            // no aliases gives an empty array.
            return Dns.GetHostEntry(Dns.GetHostName()).Aliases;
        }
    }

    /// <summary>
    /// The database server of the install's info file (its first line), which the start's
    /// SqlServerName hands out.
    /// </summary>
    internal sealed class SqlServerNameSetter {

        internal static void Invoke(string serverName) {
            // A static field on Startup, so the value is shared across the process and the last
            // call wins.
            Startup.SqlServerName = serverName;
        }
    }
}
