/*
 * Runs one import job on a BackgroundWorker and reports its progress and outcome through two
 * events. The operation type given to the constructor picks both the job that OnDoWork dispatches
 * to and the Caption text. When the worker finishes, OnWorkerCompleted records any exception as a
 * failure, sets Progress to 100 and then sets Tamamlandi, which raises the completed event.
 * Basarili and Sonuc share state: setting Basarili also rewrites Sonuc.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Entity;
using CommonUtilities;
using VelbeFen.WsVelbeFen;
using VelbeFen.Helpers.Classes;
using Kullanici = Entity.Kullanici;


namespace App.Reports
{
    internal sealed partial class ConcreteReportImporter
    {
        readonly IslemTipi operationType;
        readonly Kullanici currentUser;
        /// <summary>
        /// DoWork runs on a thread-pool thread. Any exception it throws is caught by the
        /// BackgroundWorker and handed to RunWorkerCompleted as e.Error rather than escaping.
        /// </summary>
        readonly BackgroundWorker worker;

        bool isCompleted;
        int progress;
        bool isSuccessful;
        string description;
        int result;
        int count;

        // The selectors and converters the jobs hand to LINQ, each created once on first use.
        static Func<VelbeFenRapor, int> reportIdSelector;
        static Func<VelbeFenRapor, string> reportNameSelector;
        static Func<VelbeFenNumuneno, int> sampleNumberIdSelector;
        static Func<VelbeFenNumuneno, string> sampleNumberCodeSelector;
        static Func<VelbeFenCelik, int> steelIdSelector;
        static Func<VelbeFenCelik, string> steelNameSelector;
        static Func<VelbeFenCelikNumune, CelikNumune> steelSampleConverter;
        static Func<VelbeFenKarot, int> coreIdSelector;
        static Func<VelbeFenKarot, string> coreNameSelector;
        static Func<VelbeFenKarotNumune, KarotNumune> coreSampleConverter;
        static Func<VelbeFenTnumune, Tnumune> tSampleConverter;
        static Func<VelbeFenYapi, int> buildingIdSelector;
        static Func<VelbeFenYapi, string> buildingNameSelector;

        public event ProgressChangedHandler progressChanged;
        public event CompletedHandler completed;

        /// <summary>
        /// Both worker handlers are attached once here, so each instance reacts to exactly one
        /// DoWork and one RunWorkerCompleted subscription.
        /// </summary>
        public ConcreteReportImporter(IslemTipi islemTipi, Kullanici kullanici)
        {
            operationType = islemTipi;
            currentUser = kullanici;
            worker = new BackgroundWorker();
            worker.DoWork += OnDoWork;
            worker.RunWorkerCompleted += OnWorkerCompleted;
        }

        public bool Tamamlandi
        {
            get { return isCompleted; }
            // The completed event fires only when the value becomes true. Setting it to false just
            // stores the flag silently.
            private set
            {
                isCompleted = value;
                if (value)
                    RaiseCompleted();
            }
        }

        public bool Basarili
        {
            get { return isSuccessful; }
            private set
            {
                isSuccessful = value;
                // Keeps Sonuc in step with the flag: true stores the integer value of
                // MarkerKind.Basarili and false stores that of MarkerKind.Basarisiz.
                Sonuc = Convert.ToInt32(isSuccessful ? MarkerKind.Basarili : MarkerKind.Basarisiz);
            }
        }

        public string Aciklama
        {
            get { return description; }
            internal set { description = value; }
        }

        public int Progress
        {
            get { return progress; }
            // The event is raised on every assignment, even when the value is unchanged. Both the
            // running job and the completion handler set this property.
            set
            {
                progress = value;
                RaiseProgressChanged();
            }
        }

        public int Sonuc
        {
            get { return result; }
            internal set { result = value; }
        }

        public string Caption
        {
            get
            {
                // Each operation maps to a fixed resource string id. The cases match those in
                // OnDoWork, so an unlisted operation throws here just as it does when the job
                // starts.
                switch (Islem)
                {
                    case IslemTipi.LabrapX:
                        return ResourceStrings.Get(13349);
                    case IslemTipi.SonuclarX:
                        return ResourceStrings.Get(3661);
                    case IslemTipi.ListeX:
                        return ResourceStrings.Get(7261);
                    case IslemTipi.RaporX:
                        return ResourceStrings.Get(13372);
                    case IslemTipi.RaporXChart:
                        return ResourceStrings.Get(13385);
                    case IslemTipi.CubukGrafikX:
                        return ResourceStrings.Get(3011);
                    case IslemTipi.CizgiGrafikX:
                        return ResourceStrings.Get(2960);
                    case IslemTipi.PastaGrafikX:
                        return ResourceStrings.Get(2882);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public int Count
        {
            get { return count; }
            internal set { count = value; }
        }

        public string KullaniciAdi
        {
            get { return currentUser.KullaniciAdi; }
        }

        public IslemTipi Islem
        {
            get { return operationType; }
        }

        void RaiseCompleted()
        {
            // Copying the delegate to a local first means that a handler removed between the null
            // check and the call cannot turn into a null invocation.
            var handler = completed;
            if (handler != null)
                handler(this);
        }

        void RaiseProgressChanged()
        {
            var handler = progressChanged;
            if (handler != null)
                handler(this);
        }

        void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is non-null when the job threw. In that case the outcome is forced to
            // failure and the exception message becomes the description. Without an error,
            // whatever the job itself set for Basarili and Aciklama stands.
            if (e.Error!=null)
            {
                ErrorHandler.LogError(e.Error, null, ErrorTagsHolder.Lookup);
                Basarili = false;
                Aciklama = e.Error.Message;
            }
            // Progress reaches 100 before the completion event fires, so listeners see the final
            // progress first. This happens on both success and failure.
            Progress = 100;
            Tamamlandi = true;
        }

        void OnDoWork(object sender, DoWorkEventArgs e)
        {
            // An unlisted operation throws inside DoWork. The worker then reports it through
            // e.Error, so it ends as a logged, failed completion instead of an unhandled crash.
            switch (Islem)
            {
                case IslemTipi.LabrapX:
                    SyncLabs();
                    break;
                case IslemTipi.SonuclarX:
                    SyncCustomers();
                    break;
                case IslemTipi.ListeX:
                    SyncReportRecords();
                    break;
                case IslemTipi.RaporX:
                    SyncSampleNumbers();
                    break;
                case IslemTipi.RaporXChart:
                    SyncBuildings();
                    break;
                case IslemTipi.CubukGrafikX:
                    SyncConcreteTests();
                    break;
                case IslemTipi.CizgiGrafikX:
                    SyncSteelTests();
                    break;
                case IslemTipi.PastaGrafikX:
                    SyncCoreTests();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
