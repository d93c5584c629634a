/*
 * Event data describing how an operation ended, with per-instance outcome flags and an exception,
 * plus two process-wide logging switches read once from integer resources.
 */
using System;

namespace App.Reports
{
    class OperationResultEventArgs : EventArgs
    {
        internal bool SucceededFlag;
        internal bool CancelledFlag;
        internal bool RetriedFlag;
        internal Exception Failure;

        /// <summary>
        /// Because it is static, it is read once when the type is initialized, and any nonzero
        /// resource value turns it on.
        /// </summary>
        internal static bool VerboseLogging =
            (ResourceIds.GetInt32(10188) != 0);

        internal static bool TraceEnabled =
            (ResourceIds.GetInt32(10192) != 0);

        #region Properties

        public string Message;
        public string Source;
        public string Details;

        public bool Succeeded
        {
            // Read-only here, so only code in the same assembly can set it, through the internal
            // field.
            get { return SucceededFlag; }
        }

        public bool Cancelled
        {
            get { return CancelledFlag; }
            set { CancelledFlag = value; }
        }

        public bool Retried
        {
            get { return RetriedFlag; }
            set { RetriedFlag = value; }
        }

        public Exception Error
        {
            get { return Failure; }
        }

        public bool VerboseLoggingEnabled
        {
            get { return VerboseLogging; }
            // Writes the shared static field, so setting it through one instance changes it for
            // every instance.
            set { VerboseLogging = value; }
        }

        public bool TracingEnabled
        {
            get { return TraceEnabled; }
            set { TraceEnabled = value; }
        }

        #endregion
    }
}
