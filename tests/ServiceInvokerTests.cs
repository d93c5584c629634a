using System;
using System.Linq;
using App.Reports;
using Entity;
using VelbeFen.Stubs;
using VelbeFen.WsVelbeFen;
using Xunit;

namespace VelbeFen.Tests
{
    /// <summary>
    /// The service calls through ServiceInvoker, against the stand-in host on the addresses of the
    /// program's configuration.
    /// </summary>
    public class ServiceInvokerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own user name.
        /// </summary>
        private readonly string name = "user-" + Guid.NewGuid().ToString("N");

        /// <summary>The login and the lab list run the licence gate first, which reads the settings.</summary>
        public ServiceInvokerTests()
        {
            // Loads the schema on first use only; later calls return at once.
            TestDatabase.EnsureSchema();
        }

        private StandInData Data()
        {
            var user = new StandInUser { Kullanici = new VelbeFenKullanici { KulAdi = name, Sifre = "secret", Adi = "Ayse" } };
            user.Labs.Add(new VelbeFenLabs { Lab = 3, LabName = "North" });
            user.Labs.Add(new VelbeFenLabs { Lab = 5, LabName = "South" });
            // A second user with a lab of its own, so the lab list test shows that lab 9 never
            // reaches the logged-in user.
            var other = new StandInUser { Kullanici = new VelbeFenKullanici { KulAdi = "other-" + name, Sifre = "secret" } };
            other.Labs.Add(new VelbeFenLabs { Lab = 9, LabName = "Elsewhere" });
            var data = new StandInData();
            data.Users.Add(user);
            data.Users.Add(other);
            return data;
        }

        private VelbeFenKullanici Login(string password)
        {
            // Only the name and password are set, and the host matches them against the users in
            // Data().
            return new VelbeFenKullanici { KulAdi = name, Sifre = password };
        }

        [Fact]
        public void LoginReturnsTheKnownUserAndRefusesAWrongPassword()
        {
            using (new TestServiceHost(Data()))
            {
                SonucOfVelbeFenKullaniciD3WTrpqc known = ServiceInvoker.GetUserResult(Login("secret"));
                Assert.True(known.IsOk, known.Message);
                Assert.Equal(name, known.Data.KulAdi);
                Assert.Equal("Ayse", known.Data.Adi);

                // A wrong password gives a failed result with a message and no data.
                SonucOfVelbeFenKullaniciD3WTrpqc wrong = ServiceInvoker.GetUserResult(Login("guess"));
                Assert.False(wrong.IsOk);
                Assert.Null(wrong.Data);
                Assert.False(string.IsNullOrEmpty(wrong.Message));
            }
        }

        [Fact]
        public void LabListAnswersTheRecordsOfTheDataFileForThatUser()
        {
            using (new TestServiceHost(Data()))
            {
                SonucOfArrayOfVelbeFenLabsD3WTrpqc labs = ServiceInvoker.GetLabResults(Login("secret"));
                Assert.True(labs.IsOk, labs.Message);
                // The labs are compared in order, so they must come back as added: 3, then 5.
                Assert.Equal(new[] { "3 North", "5 South" }, labs.Data.Select(l => l.Lab + " " + l.LabName));
            }
        }

        [Fact]
        public void ServerTimeIsTheHostMachinesTime()
        {
            using (new TestServiceHost(Data()))
            {
                DateTime before = DateTime.Now;
                SonucOfdateTime time = ServiceInvoker.GetServerTime();
                Assert.True(time.IsOk, time.Message);
                // One second of slack on each side of the call covers the round trip to the host
                // and clock resolution.
                Assert.InRange(time.Data, before.AddSeconds(-1), DateTime.Now.AddSeconds(1));
            }
        }

        [Fact]
        public void LicenceCheckComesBackRefused()
        {
            using (new TestServiceHost(Data()))
            {
                var result = ServiceInvoker.CheckLicense(new Ayar { LisansDurumu = 1, LisansAnahtari = Guid.NewGuid() });
                Assert.False(result.IsOk);
                Assert.Contains("refuses", result.Message);
                Assert.Null(result.Data);
            }
        }

        [Fact]
        public void WithTheHostStoppedACallComesBackAsEndpointNotFound()
        {
            TestServiceHost.WithoutHost(() =>
            {
                SonucOfArrayOfVelbeFenMusteriD3WTrpqc customers = ServiceInvoker.GetCustomerResults(Login("secret"));
                Assert.False(customers.IsOk);
                // Both calls turn the failed connection into the same message resource.
                Assert.Equal(TextResources.GetString(13865), customers.Message);

                SonucOfdateTime time = ServiceInvoker.GetServerTime();
                Assert.False(time.IsOk);
                Assert.Equal(TextResources.GetString(13865), time.Message);
            });
        }
    }
}
