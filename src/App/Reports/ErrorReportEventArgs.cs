/*
 * Event data that pairs an exception with a dictionary of string details; the internal constructor
 * sets both once, and read-only properties expose them.
 */
using System;
using System.Collections.Generic;

namespace App.Reports {
    class ErrorReportEventArgs : EventArgs {
        internal Dictionary<string, string> details;
        internal Exception error;

        internal ErrorReportEventArgs(Dictionary<string, string> loggerValues, Exception exception) {
            this.details = loggerValues;
            this.error = exception;
        }

        public Dictionary<string, string> Details { get { return details; } }
        public Exception Error { get { return error; } }
    }
}
