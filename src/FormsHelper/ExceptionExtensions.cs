using System;
using App.Reports;

namespace FormsHelper
{
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// Logs the exception with the values the handler had; the caller rethrows it.
        /// </summary>
        public static void Handle(this Exception exception, params object[] values)
        {
            ErrorLogger.Log(exception, values);
        }
    }
}
