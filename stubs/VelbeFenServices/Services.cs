// Stand-in for the lab's web services and the licence server: the three services the program's
// clients call, answering from the data file (the licence service refuses every call).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using VelbeFen.WsLicenseService;
using VelbeFen.WsVelbeFen;

namespace VelbeFen.Stubs
{
    /// <summary>
    /// The lab's services: a call succeeds for a user of the data file whose name and password
    /// match, and a list answers that user's records.
    /// </summary>
    public class LabServices : IVelbeFenServices
    {
        public static StandInData Data;

        /// <summary>Where MesajGonder appends each message it receives.</summary>
        public static string MessageFile;

        private static readonly object messageLock = new object();

        private static StandInUser Find(VelbeFenKullanici kullanici)
        {
            return kullanici == null ? null : Data.Users.FirstOrDefault(u => u.Kullanici.KulAdi == kullanici.KulAdi && u.Kullanici.Sifre == kullanici.Sifre);
        }

        internal static T Refuse<T>(T result, string message) where T : VelbeFen.WsVelbeFen.Sonuc
        {
            result.IsOk = false;
            result.Message = message;
            return result;
        }

        private static T Answer<T, TData>(T result, VelbeFenKullanici kullanici, Func<StandInUser, TData> data) where T : Sonuc<TData>
        {
            StandInUser user = Find(kullanici);
            if (user == null)
                return Refuse(result, "The user name or password is wrong.");
            result.IsOk = true;
            result.Data = data(user);
            return result;
        }

        public SonucOfVelbeFenKullaniciD3WTrpqc Giris(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfVelbeFenKullaniciD3WTrpqc(), kullanici, u => u.Kullanici);
        }

        public SonucOfVelbeFenKullaniciD3WTrpqc SifreHatirlat(string kullaniciAdi, string ePosta)
        {
            StandInUser user = Data.Users.FirstOrDefault(u => u.Kullanici.KulAdi == kullaniciAdi && string.Equals(u.Kullanici.Eposta, ePosta, StringComparison.OrdinalIgnoreCase));
            if (user == null)
                return Refuse(new SonucOfVelbeFenKullaniciD3WTrpqc(), "No user has this name and e-mail address.");
            Console.WriteLine("Password reminder for {0} sent to {1}", kullaniciAdi, ePosta);
            return new SonucOfVelbeFenKullaniciD3WTrpqc { IsOk = true, Message = "The password reminder was sent to " + ePosta + "." };
        }

        public SonucOfArrayOfVelbeFenMusteriD3WTrpqc MusteriListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenMusteriD3WTrpqc(), kullanici, u => u.Musteriler ?? new List<VelbeFenMusteri>());
        }

        public SonucOfArrayOfVelbeFenLabsD3WTrpqc LaboratuvarListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenLabsD3WTrpqc(), kullanici, u => u.Labs ?? new List<VelbeFenLabs>());
        }

        public SonucOfArrayOfVelbeFenYapiD3WTrpqc YapiListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenYapiD3WTrpqc(), kullanici, u => u.Yapilar ?? new List<VelbeFenYapi>());
        }

        public SonucOfArrayOfVelbeFenRaporD3WTrpqc RaporListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenRaporD3WTrpqc(), kullanici, u => u.Raporlar ?? new List<VelbeFenRapor>());
        }

        public SonucOfArrayOfVelbeFenNumunenoD3WTrpqc NumuneNoListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenNumunenoD3WTrpqc(), kullanici, u => u.NumuneNolar ?? new List<VelbeFenNumuneno>());
        }

        public SonucOfArrayOfVelbeFenBetonD3WTrpqc BetonListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenBetonD3WTrpqc(), kullanici, u => u.Betonlar ?? new List<VelbeFenBeton>());
        }

        public SonucOfArrayOfVelbeFenCelikD3WTrpqc CelikListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenCelikD3WTrpqc(), kullanici, u => u.Celikler ?? new List<VelbeFenCelik>());
        }

        public SonucOfArrayOfVelbeFenKarotD3WTrpqc KarotListesi(VelbeFenKullanici kullanici)
        {
            return Answer(new SonucOfArrayOfVelbeFenKarotD3WTrpqc(), kullanici, u => u.Karotlar ?? new List<VelbeFenKarot>());
        }

        /// <summary>Appends the message to <see cref="MessageFile"/> as one DataContract XML line.</summary>
        public VelbeFen.WsVelbeFen.Sonuc MesajGonder(Mesaj mesaj)
        {
            var text = new StringWriter();
            using (var writer = System.Xml.XmlWriter.Create(text, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
                new DataContractSerializer(typeof(Mesaj)).WriteObject(writer, mesaj);
            lock (messageLock)
                File.AppendAllText(MessageFile, text + Environment.NewLine);
            Console.WriteLine("Message recorded: {0}", text);
            return new VelbeFen.WsVelbeFen.Sonuc { IsOk = true };
        }
    }

    public class CommonServices : ICommonServices
    {
        public SonucOfdateTime ServerTime()
        {
            return new SonucOfdateTime { IsOk = true, Data = DateTime.Now };
        }
    }

    /// <summary>The licence server: refuses every call. It knows no keys and activates nothing.</summary>
    public class LicenseService : ILicenseService
    {
        private static SonucOfLicenseResult3TL8JiUO Refuse()
        {
            return LabServices.Refuse(new SonucOfLicenseResult3TL8JiUO(), "The licence server stand-in refuses every licence request.");
        }

        public SonucOfLicenseResult3TL8JiUO AutoActivate(string appName, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon)
        {
            return Refuse();
        }

        public SonucOfLicenseResult3TL8JiUO CheckLicense(string appName, string musteriId, string urunAnahtari, string makinaId, string kullanilanVersiyon, int tip, string ekBilgi, string icIp, string makinaAdi)
        {
            return Refuse();
        }

        public SonucOfLicenseResult3TL8JiUO Activate(string appName, string urunAnahtari, string makinaId, string musteriAdi, string icIp, string kullanilanVersiyon)
        {
            return Refuse();
        }

        public void UnRegister(string urunAnahtari, string makinaId)
        {
            Console.WriteLine("UnRegister refused for machine {0}", makinaId);
        }
    }
}
