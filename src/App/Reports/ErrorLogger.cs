/*
 * Writes timestamped text entries to one log file in the program's base directory. Each append
 * runs under a lock so that threads cannot interleave lines. Initialize records a start line. Log
 * builds an ERROR entry from the exception and from each extra value, and Format turns those
 * values into text, recursing into collections. The aliases at the end pass their arguments
 * straight to Log. A failed write is swallowed, so logging never throws into its caller.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace App.Reports
{
    /// <summary>
    /// The program's error log: each entry is written with its values to a log file beside the
    /// program. The licence calls use the second names below; all hand on to Log.
    /// </summary>
    internal static class ErrorLogger
    {
        /// <summary>
        /// The one lock shared by every Write, so appends from different threads land as whole
        /// lines; it only orders writers inside this process.
        /// </summary>
        private static readonly object sync = new object();

        public static string LogFile
        {
            // The path is rebuilt on each read from the AppDomain's base directory, not the
            // current working directory, so a changed working directory never moves the log.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelbeFen.log"); }
        }

        public static void Initialize()
        {
            Write(string.Format("Started {0}", AppDomain.CurrentDomain.FriendlyName));
        }

        /// <summary>
        /// Appends one entry; a failure to write is swallowed, so logging never raises.
        /// </summary>
        internal static void Write(string entry)
        {
            try
            {
                // AppendAllText opens, appends and closes the file on every entry, so each line is
                // on disk before Write returns.
                lock (sync)
                    File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, entry, Environment.NewLine));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Null becomes "null". A string is checked first and kept whole, because string is itself
        /// an IEnumerable of chars. Any other enumerable becomes a bracketed, comma-separated list,
        /// formatted item by item through this same method, so nested lists nest: new object[] { 1,
        /// null, new[] { 2, 3 } } gives "[1, null, [2, 3]]".
        /// </summary>
        internal static string Format(object value)
        {
            if (value == null)
                return "null";
            if (value is string || !(value is IEnumerable))
                return value.ToString();
            var text = new StringBuilder("[");
            foreach (object item in (IEnumerable)value)
                text.Append(text.Length > 1 ? ", " : "").Append(Format(item));
            return text.Append("]").ToString();
        }

        public static void Log(Exception exception, params object[] values)
        {
            var entry = new StringBuilder("ERROR ").Append(exception);
            // Values is null only when a caller passes null explicitly. Each value goes on its own
            // indented line, numbered from 0, after the exception's full text.
            if (values != null)
                for (int i = 0; i < values.Length; i++)
                    entry.Append(Environment.NewLine).Append("  value ").Append(i).Append(": ").Append(Format(values[i]));
            Write(entry.ToString());
        }

        /// <summary>
        /// None of these aliases checks how many values it gets, whatever its name says; each takes
        /// any number and logs them exactly as Log does.
        /// </summary>
        public static void LogException(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogWithArgument(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogWithTwoValues(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogWithSixValues(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogWithSevenValues(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogWithEightValues(Exception exception, params object[] values) { Log(exception, values); }
        public static void ExceptionHandle(Exception exception, params object[] values) { Log(exception, values); }
    }
}
