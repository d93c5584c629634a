using System;
using System.Collections.Generic;
using System.Threading;
using App.Reports;
using VelbeFen.Helpers.Classes;
using VelbeFen.Stubs;
using VelbeFen.WsVelbeFen;
using Xunit;
using Kullanici = Entity.Kullanici;

namespace VelbeFen.Tests
{
    /// <summary>
    /// The sync jobs as the main window runs them: an importer per job and signed-in user, started
    /// by StartUnlessThrottled and awaited through completed, against the service stand-in.
    /// </summary>
    public class ImporterTests : IClassFixture<ImporterTests.Remote>
    {
        /// <summary>
        /// A local user per job (and one whose remote lists are empty), each with its records in the
        /// stand-in's data; the host runs while the class's tests do.
        /// </summary>
        public sealed class Remote : IDisposable
        {
            /// <summary>
            /// Appended to user names and record codes so this run's rows stand apart from any
            /// others; the N format gives 32 hex digits without hyphens.
            /// </summary>
            public readonly string Tag = Guid.NewGuid().ToString("N");
            /// <summary>
            /// Shared Id of every remote record and the Lab number; Next excludes its upper bound,
            /// so the value lies from 1000000 to int.MaxValue minus one.
            /// </summary>
            public readonly int Number = new Random().Next(1000000, int.MaxValue);
            internal readonly Dictionary<IslemTipi, Kullanici> Users = new Dictionary<IslemTipi, Kullanici>();
            internal readonly Kullanici EmptyUser;
            private readonly TestServiceHost host;

            public Remote()
            {
                TestDatabase.EnsureSchema();
                var data = new StandInData();
                // Every job gets its own user, so each theory case counts rows for a user that no
                // other job has written.
                foreach (IslemTipi job in Enum.GetValues(typeof(IslemTipi)))
                {
                    Users[job] = NewUser(job.ToString());
                    data.Users.Add(Records(RemoteUser(Users[job]), Users[job].USID));
                }
                EmptyUser = NewUser("empty");
                data.Users.Add(RemoteUser(EmptyUser));
                host = new TestServiceHost(data);
            }

            private Kullanici NewUser(string name)
            {
                var user = new Kullanici { KulAdi = name + Tag, Sifre = "p" };
                UserService.Save(user, TransactionHolder.Transaction);
                return user;
            }

            private static StandInUser RemoteUser(Kullanici user)
            {
                return new StandInUser { Kullanici = new VelbeFenKullanici { KulAdi = user.KulAdi, Sifre = user.Sifre } };
            }

            /// <summary>
            /// Adds one record to each list of the remote user, each tagged with Number or Tag and,
            /// except labs and customers, with the local USID. The concrete, steel and core records
            /// each carry one sample, and the core record also carries one T sample.
            /// </summary>
            private StandInUser Records(StandInUser remote, long usid)
            {
                remote.Labs.Add(new VelbeFenLabs { Lab = Number, LabName = Tag });
                remote.Musteriler.Add(new VelbeFenMusteri { MusteriNo = Tag, Unvan = Tag });
                remote.Raporlar.Add(new VelbeFenRapor { Id = Number, Kod = Tag, USID = usid });
                remote.NumuneNolar.Add(new VelbeFenNumuneno { Id = Number, Kod = Tag, USID = usid });
                remote.Yapilar.Add(new VelbeFenYapi { Id = Number, Ad = Tag, USID = usid });
                remote.Betonlar.Add(new VelbeFenBeton { Id = Number, Kod = Tag, USID = usid, Numuneler = new List<VelbeFenBetonNumune> { new VelbeFenBetonNumune { SiraNo = 1 } } });
                remote.Celikler.Add(new VelbeFenCelik { Id = Number, Kod = Tag, USID = usid, Numuneler = new List<VelbeFenCelikNumune> { new VelbeFenCelikNumune { SiraNo = 1 } } });
                remote.Karotlar.Add(new VelbeFenKarot
                {
                    Id = Number, Kod = Tag, USID = usid,
                    Numuneler = new List<VelbeFenKarotNumune> { new VelbeFenKarotNumune { SiraNo = 1 } },
                    TNumuneler = new List<VelbeFenTnumune> { new VelbeFenTnumune { SiraNo = 1 } }
                });
                return remote;
            }

            public void Dispose()
            {
                host.Dispose();
                // The collection initializer adds EmptyUser after copying the job users. Each
                // user's rows are removed from every table by USID, and the user row itself by
                // KayitId.
                foreach (Kullanici user in new List<Kullanici>(Users.Values) { EmptyUser })
                    foreach (string table in new[] { "Musteri", "Rapor", "Numuneno", "Yapi", "Beton", "BetonNumune", "Celik", "CelikNumune", "Karot", "KarotNumune", "Tnumune", "Kullanici" })
                        TestDatabase.Execute("DELETE FROM \"" + table + "\" WHERE \"" + (table == "Kullanici" ? "KayitId" : "USID") + "\" = @p0", user.USID);
                // Labs rows are matched by the shared Number rather than by user.
                TestDatabase.Execute("DELETE FROM \"Labs\" WHERE \"Lab\" = @p0", Number);
            }
        }

        private readonly Remote remote;

        public ImporterTests(Remote remote)
        {
            this.remote = remote;
        }

        /// <summary>Starts the job as the main window's timer does and waits for completed.</summary>
        internal static ConcreteReportImporter Run(IslemTipi job, Kullanici user)
        {
            var importer = new ConcreteReportImporter(job, user);
            using (var done = new ManualResetEventSlim())
            {
                // Subscribing before the start means a completed raised inside
                // StartUnlessThrottled is still seen.
                importer.completed += sender => done.Set();
                importer.StartUnlessThrottled();
                // A two-minute timeout fails the test instead of hanging it when completed never
                // comes.
                Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "completed was not raised");
            }
            return importer;
        }

        private static long Rows(string table, string column, object value)
        {
            // The cast expects the count as a 64-bit integer.
            return (long)TestDatabase.Scalar("SELECT count(*) FROM \"" + table + "\" WHERE \"" + column + "\" = @p0", value);
        }

        [Theory]
        [InlineData(nameof(IslemTipi.LabrapX), "Labs", null)]
        [InlineData(nameof(IslemTipi.SonuclarX), "Musteri", null)]
        [InlineData(nameof(IslemTipi.ListeX), "Rapor", null)]
        [InlineData(nameof(IslemTipi.RaporX), "Numuneno", null)]
        [InlineData(nameof(IslemTipi.RaporXChart), "Yapi", null)]
        [InlineData(nameof(IslemTipi.CubukGrafikX), "Beton", "BetonNumune")]
        [InlineData(nameof(IslemTipi.CizgiGrafikX), "Celik", "CelikNumune")]
        [InlineData(nameof(IslemTipi.PastaGrafikX), "Karot", "KarotNumune")]
        public void TheJobStoresTheRemoteRecordsForTheUser(string job, string table, string sampleTable)
        {
            var kind = (IslemTipi)Enum.Parse(typeof(IslemTipi), job);
            Kullanici user = remote.Users[kind];

            ConcreteReportImporter importer = Run(kind, user);

            Assert.True(importer.Basarili, importer.Aciklama);
            Assert.Equal(100, importer.Progress);
            // For example, LabrapX is checked by one Labs row whose Lab equals Number, while
            // CubukGrafikX needs one Beton row and one BetonNumune row with the user's USID.
            if (table == "Labs")
                Assert.Equal(1L, Rows(table, "Lab", remote.Number));
            else
                Assert.Equal(1L, Rows(table, "USID", user.USID));
            if (sampleTable != null)
                Assert.Equal(1L, Rows(sampleTable, "USID", user.USID));
        }

        [Fact]
        public void AnEmptyRemoteListLeavesTheLocalRecordsAlone()
        {
            // The local customer exists before the run, so a count of one afterwards shows the
            // empty remote list deleted nothing.
            CustomerService.Save(new Entity.Musteri { USID = remote.EmptyUser.USID, Unvan = remote.Tag });

            ConcreteReportImporter importer = Run(IslemTipi.SonuclarX, remote.EmptyUser);

            Assert.True(importer.Basarili);
            Assert.Equal((int)MarkerKind.NoData, importer.Sonuc);
            Assert.Equal(1L, Rows("Musteri", "USID", remote.EmptyUser.USID));
        }

        [Fact]
        public void AStartSoonAfterTheLastBuildingSyncIsRefusedAndCompletes()
        {
            // The user is never saved; a last building sync at the current time is enough for
            // LabrapX to be refused, yet Run still sees completed and Progress reaches 100.
            var user = new Kullanici { KulAdi = "throttled" + remote.Tag, SonIslemZamaniYapi = DateTime.Now };

            ConcreteReportImporter importer = Run(IslemTipi.LabrapX, user);

            Assert.Equal(TextResources.GetString(13671), importer.Aciklama);
            Assert.Equal(100, importer.Progress);
            Assert.False(importer.Basarili);
        }
    }

    public class ImporterWithoutHostTests
    {
        [Fact]
        public void WithTheHostStoppedTheJobFailsWithTheServiceMessage()
        {
            // A fresh, unsaved user; Run must still return through completed, with Basarili false
            // and the text of resource 13865.
            var user = new Kullanici { KulAdi = "nohost" + Guid.NewGuid().ToString("N"), Sifre = "p" };
            ConcreteReportImporter importer = null;

            TestServiceHost.WithoutHost(() => importer = ImporterTests.Run(IslemTipi.SonuclarX, user));

            Assert.False(importer.Basarili);
            Assert.Equal(TextResources.GetString(13865), importer.Aciklama);
        }
    }
}
