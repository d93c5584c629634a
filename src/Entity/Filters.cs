using System;
using System.Collections.Generic;

namespace Entity
{
    /// <summary>
    /// Names the column a filter property selects on and how it compares (its own name and "="
    /// when absent). An array property selects the rows whose column is one of its values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class KolonAttribute : Attribute
    {
        public KolonAttribute(string name, string comparison = "=")
        {
            Name = name;
            Comparison = comparison;
        }

        public string Name { get; private set; }
        public string Comparison { get; private set; }
    }

    /// <summary>
    /// Base of the query filters: each property left null (an empty or blank text too) matches
    /// any row. AKTIF selects on the rows' active flag, USID on their user.
    /// </summary>
    public class PrmBase
    {
        [Kolon("ClassAktifMi")]
        public bool? AKTIF { get; set; }
        public long? USID { get; set; }
    }

    public class PrmKullanici
    {
        [Kolon("ClassAktifMi")]
        public bool? Aktif { get; set; }

        public List<Kullanici> Select(System.Data.Common.DbTransaction transaction)
        {
            return global::App.Reports.UserService.GetList(this, transaction);
        }
    }

    public class PrmMusteri : PrmBase
    {
    }

    public class PrmLabs
    {
        public int? Lab { get; set; }
    }

    /// <summary>
    /// Filter of the records the sync jobs fetch: TANIMLAMALAR selects by their names, ID by
    /// their service Id.
    /// </summary>
    public class PrmServisKaydi : PrmBase
    {
        [Kolon("Ad")]
        public string[] TANIMLAMALAR { get; set; }
        [Kolon("Id")]
        public int? ID { get; set; }
    }

    public class PrmYapi : PrmServisKaydi
    {
        public string Durum { get; set; }
    }

    /// <summary>BaslangicTarihi and BitisTarihi bound the date (Tarih) from below and above.</summary>
    public class PrmNumuneno : PrmBase
    {
        [Kolon("Ad")]
        public string[] NUMUNE_TANIMLAMALARI { get; set; }
        [Kolon("Id")]
        public int? NUMUNENO_ID { get; set; }
        public string YapiNo { get; set; }
        public int? TesisId { get; set; }
        public string CesitAdi { get; set; }
        [Kolon("Tarih", ">=")]
        public DateTime? BaslangicTarihi { get; set; }
        [Kolon("Tarih", "<=")]
        public DateTime? BitisTarihi { get; set; }
    }

    public class PrmRapor : PrmServisKaydi
    {
        public string YapiNo { get; set; }
        public int? TesisId { get; set; }
        public string CinsAdi { get; set; }
        [Kolon("Tarih", ">=")]
        public DateTime? BaslangicTarihi { get; set; }
        [Kolon("Tarih", "<=")]
        public DateTime? BitisTarihi { get; set; }
    }

    public class PrmBeton : PrmServisKaydi
    {
    }

    public class PrmCelik : PrmServisKaydi
    {
    }

    public class PrmKarot : PrmServisKaydi
    {
    }

    /// <summary>
    /// Filter of a test's samples: TANIMLAMALAR and ID select by their test's name and Id.
    /// </summary>
    public class PrmDeneyNumune : PrmBase
    {
        [Kolon("DeneyAd")]
        public string[] TANIMLAMALAR { get; set; }
        [Kolon("DeneyId")]
        public int? ID { get; set; }
        public int? SiraNo { get; set; }

        public void SetSiraNo(int value) { SiraNo = value; }
    }

    public class PrmBetonNumune : PrmDeneyNumune
    {
        public string LabGrupNo { get; set; }

        public void SetLabGruptNo(string value) { LabGrupNo = value; }
    }

    public class PrmCelikNumune : PrmDeneyNumune
    {
        public string NumuneGrupNo { get; set; }

        public void SetNumuneGrupNo(string value) { NumuneGrupNo = value; }
    }

    public class PrmKarotNumune : PrmDeneyNumune
    {
        public string KarotGrupNo { get; set; }

        public void SetKarotGrupNo(string value) { KarotGrupNo = value; }
    }

    public class PrmTnumune : PrmDeneyNumune
    {
    }
}
