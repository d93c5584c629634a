/*
 * Event data pairing an HttpWebRequest with the exception it failed with; the constructor stores
 * both as given, and two read-only properties return them.
 */
namespace App.Reports
{
    class RequestFailedEventArgs : System.EventArgs
    {
        internal System.Net.HttpWebRequest HttpRequest;
        internal System.Exception Failure;

        /// <summary>
        /// Neither argument is checked, so either property may return null.
        /// </summary>
        internal RequestFailedEventArgs(System.Net.HttpWebRequest request, System.Exception error)
        {
            this.HttpRequest = request;
            this.Failure = error;
        }

        public System.Net.HttpWebRequest Request
        {
            get { return this.HttpRequest; }
        }

        public System.Exception Error
        {
            get { return this.Failure; }
        }
    }
}
