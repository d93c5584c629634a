using System;

namespace App.Reports
{
    /// <summary>
    /// Information and handled-error entries of the program's log (the file ErrorLogger writes),
    /// with the last service error kept for the message that follows it.
    /// </summary>
    internal static class ErrorHandler
    {
        public static string LastError { get; set; }

        public static string LastStackTrace { get; set; }

        public static void LogInfo(string key, object value)
        {
            ErrorLogger.Write(string.Format("INFO {0}: {1}", key, ErrorLogger.Format(value)));
        }

        public static void LogError(Exception exception, string source, long? id, params string[] tags)
        {
            ErrorLogger.Write(string.Format("HANDLED {0} id={1} tags={2}{3}{4}", source, id, ErrorLogger.Format(tags), Environment.NewLine, exception));
        }

        public static void LogError(Exception exception, long? id, params string[] tags) { LogError(exception, null, id, tags); }
        /// <summary>The licence calls' name for LogError.</summary>
        public static void Handle(Exception exception, long? id, params string[] tags) { LogError(exception, null, id, tags); }

        public static void Error(string message, long? id, params string[] tags)
        {
            ErrorLogger.Write(string.Format("HANDLED id={0} tags={1}{2}{3}", id, ErrorLogger.Format(tags), Environment.NewLine, message));
        }
    }
}

namespace App.Reports
{
    internal sealed class ErrorTagsHolder
    {
        /// <summary>
        /// The tags handed to ErrorHandler with an entry; callers pass none.
        /// </summary>
        internal static string[] Lookup = new string[0];
    }
}
