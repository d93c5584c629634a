using System;

namespace Entity
{
    /// <summary>
    /// Base of the entities the program stores in its local database. Each table has a column
    /// for every property with a simple type; properties without a column are not stored.
    /// KayitId is the row's key (0 until the row is first saved); ClassAktifMi is the row's
    /// active flag, which the filters' AKTIF (Aktif) property selects on.
    /// </summary>
    [Serializable]
    public class KayitEntity : BaseEntity
    {
        public long KayitId { get; set; }
        public bool ClassAktifMi { get; set; } = true;
    }

    /// <summary>
    /// A user of the lab's services. USID, the user's row key, marks the records synced for the
    /// user; the six SonIslemZamani* times are the user's last sync of each kind.
    /// </summary>
    [Serializable]
    public class Kullanici : CustomError
    {
        public int Id { get; set; }
        public string KulAdi { get; set; }
        public string Sifre { get; set; }
        public string Eposta { get; set; }
        public string KullaniciAdi { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public int? Turu { get; set; }
        public DateTime? SonIslemZamaniBeton { get; set; }
        public DateTime? SonIslemZamaniCelik { get; set; }
        public DateTime? SonIslemZamaniKarot { get; set; }
        public DateTime? SonIslemZamaniNumuneNo { get; set; }
        public DateTime? SonIslemZamaniRapor { get; set; }
        public DateTime? SonIslemZamaniYapi { get; set; }

        public long USID
        {
            get { return KayitId; }
            set { KayitId = value; }
        }
    }

    [Serializable]
    public class Musteri : KayitEntity
    {
        public long? USID { get; set; }
        public string MusteriNo { get; set; }
        public string Unvan { get; set; }
        public string Adres { get; set; }
        public string Tel1 { get; set; }
        public string KullaniciAdi { get; set; }
        public int? YdkNo { get; set; }
        public int Lab { get; set; }
        public DateTime? LisansTarihi { get; set; }
    }

    [Serializable]
    public class Labs : KayitEntity
    {
        public int Lab { get; set; }
        public string LabName { get; set; }
    }

    /// <summary>
    /// A record the sync jobs fetch for a user: it carries the service's Id, which with the
    /// records' names (a building's Ad, a test's Kod) the jobs' filters clear by, and the user's
    /// USID.
    /// </summary>
    [Serializable]
    public class ServisKaydi : KayitEntity
    {
        public int Id { get; set; }
        public long? USID { get; set; }
        public int Lab { get; set; }
    }

    [Serializable]
    public class Yapi : ServisKaydi
    {
        public string Ad { get; set; }
        public string YapiNo { get; set; }
        public int? TesisId { get; set; }
        public int? Yibf { get; set; }
        public string MusteriNo { get; set; }
        public string Ada { get; set; }
        public string Adres { get; set; }
        public string Belediye { get; set; }
        public string Sehir { get; set; }
        public string Durum { get; set; }
        public string Idare { get; set; }
        public string MalSahibi { get; set; }
        public string Muteahhit { get; set; }
    }

    /// <summary>A test (concrete, steel, core), and the base of sample numbers and reports.</summary>
    [Serializable]
    public class Deney : ServisKaydi
    {
        public string Kod { get; set; }
    }

    [Serializable]
    public class Beton : Deney
    {
    }

    [Serializable]
    public class Celik : Deney
    {
    }

    [Serializable]
    public class Karot : Deney
    {
    }

    /// <summary>
    /// A sample number or report. KayitTarihi is when it was fetched, which the main window's
    /// date range selects on.
    /// </summary>
    [Serializable]
    public class DeneyBelgesi : Deney
    {
        public int Cesit { get; set; }
        public int NumuneCesidi { get; set; }
        public int? TesisId { get; set; }
        public string YapiNo { get; set; }
        public DateTime KayitTarihi { get; set; } = DateTime.Now;
    }

    /// <summary>A sample number; one without a NumuneKodu heads its group.</summary>
    [Serializable]
    public class Numuneno : DeneyBelgesi
    {
        public string CesitAdi { get; set; }
        public string NumuneKodu { get; set; }
    }

    /// <summary>A report; one without a SubeNo heads its group.</summary>
    [Serializable]
    public class Rapor : DeneyBelgesi
    {
        public string CinsAdi { get; set; }
        public int? SubeNo { get; set; }
    }

    /// <summary>
    /// A sample of a test: DeneyId, DeneyKod and USID are its test's, set when the test is saved,
    /// so that the samples' filter clears them with the test.
    /// </summary>
    [Serializable]
    public class DeneyNumune : KayitEntity
    {
        public int DeneyId { get; set; }
        public string DeneyKod { get; set; }
        public long? USID { get; set; }
        public int? SiraNo { get; set; }
    }

    /// <summary>NumuneGir is the group average the main window works out; it has no column.</summary>
    [Serializable]
    public class BetonNumune : DeneyNumune
    {
        public string LabGruptNo { get; set; }
        public decimal? Serit { get; set; }
        public decimal? NumuneGir { get; set; }
    }

    [Serializable]
    public class CelikNumune : DeneyNumune
    {
        public string NumuneGrupNo { get; set; }
    }

    /// <summary>DonatiRoleGir is the group average the main window works out; it has no column.</summary>
    [Serializable]
    public class KarotNumune : DeneyNumune
    {
        public string KarotGrupNo { get; set; }
        public decimal? KarotCap { get; set; }
        public decimal? KarotYukseklik { get; set; }
        public decimal? DonatiRole { get; set; }
        public decimal? DonatiRoleGir { get; set; }
    }

    [Serializable]
    public class Tnumune : DeneyNumune
    {
        public string KarotGrupNo { get; set; }
    }

    /// <summary>
    /// The program's settings: the single row of the Ayar table.
    /// </summary>
    [Serializable]
    public class Ayar : BaseEntity
    {
        public string Versiyon { get; set; }
        public int LisansDurumu { get; set; }
        public bool LisansAktif { get; set; }
        public DateTime? LisansBitisTarihi { get; set; }
        public string LisansSahibi { get; set; }
        public Guid LisansAnahtari { get; set; }
        public string LisansVerisi { get; set; }
        public string KurulumDizini { get; set; }
        public bool OtomatikAktarim { get; set; }
        public bool MusteriKullanicidan { get; set; }
    }
}
