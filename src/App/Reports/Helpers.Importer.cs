/*
 * Reads and writes fields of a ConcreteReportImporter and starts its BackgroundWorker, with one
 * member per class. Aciklama holds the status text, Progress the progress value, and Count,
 * Caption and Sonuc the rest, each set or read as given.
 */
namespace App.Reports {
    using System.ComponentModel;

    // The importer's own state, as its parts set and read it.

    internal sealed class ImporterStatusSetter {

        /// <summary>
        /// Sets the importer's status text.
        /// </summary>
        internal static void Invoke(ConcreteReportImporter importer, string text) {
            importer.Aciklama = text;
        }
    }

    internal sealed class ImporterProgressSetter {

        /// <summary>
        /// Sets the importer's progress, which raises progressChanged.
        /// </summary>
        internal static void Invoke(ConcreteReportImporter importer, int value) {
            importer.Progress = value;
        }
    }

    internal sealed class ImporterCountSetter {

        internal static void Invoke(ConcreteReportImporter importer, int value) {
            // Count is set as given. ImporterCountReader reads it back, and its Call only forwards
            // to Invoke.
            importer.Count = value;
        }
    }

    internal sealed class ImporterCountReader {

        internal static int Invoke(ConcreteReportImporter importer) {
            return importer.Count;
        }

        internal static int Call(ConcreteReportImporter importer) {
            return Invoke(importer);
        }
    }

    internal sealed class ImporterCaptionReader {

        internal static string Invoke(ConcreteReportImporter importer) {
            return importer.Caption;
        }

        internal static string Call(ConcreteReportImporter importer) {
            return Invoke(importer);
        }
    }

    internal sealed class ImporterResultSetter {

        internal static void Invoke(ConcreteReportImporter importer, int value) {
            importer.Sonuc = value;
        }
    }

    internal sealed class WorkerBusyChecker {

        internal static bool Call(BackgroundWorker worker) {
            return worker.IsBusy;
        }
    }

    internal sealed class WorkerAsyncStarter {

        internal static void Call(BackgroundWorker worker) {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so calling
            // this while WorkerBusyChecker returns true throws.
            worker.RunWorkerAsync();
        }
    }
}
