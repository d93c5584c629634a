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

    /// <summary>Filter of the records the sync jobs fetch: ID selects by their service Id.</summary>
    public class PrmServisKaydi : PrmBase
    {
        [Kolon("Id")]
        public int? ID { get; set; }
    }

    /// <summary>TANIMLAMALAR selects by the buildings' names.</summary>
    public class PrmYapi : PrmServisKaydi
    {
        [Kolon("Ad")]
        public string[] TANIMLAMALAR { get; set; }
        public string Durum { get; set; }
    }

    /// <summary>TANIMLAMALAR selects by the tests' codes.</summary>
    public class PrmDeney : PrmServisKaydi
    {
        [Kolon("Kod")]
        public string[] TANIMLAMALAR { get; set; }
    }

    /// <summary>
    /// NUMUNE_TANIMLAMALARI selects by the codes, NUMUNENO_ID by the service Id; BaslangicTarihi
    /// and BitisTarihi bound the fetch date (KayitTarihi) from below and above.
    /// </summary>
    public class PrmNumuneno : PrmBase
    {
        [Kolon("Kod")]
        public string[] NUMUNE_TANIMLAMALARI { get; set; }
        [Kolon("Id")]
        public int? NUMUNENO_ID { get; set; }
        public string YapiNo { get; set; }
        public int? TesisId { get; set; }
        public string CesitAdi { get; set; }
        [Kolon("KayitTarihi", ">=")]
        public DateTime? BaslangicTarihi { get; set; }
        [Kolon("KayitTarihi", "<=")]
        public DateTime? BitisTarihi { get; set; }
    }

    public class PrmRapor : PrmDeney
    {
        public string YapiNo { get; set; }
        public int? TesisId { get; set; }
        public string CinsAdi { get; set; }
        [Kolon("KayitTarihi", ">=")]
        public DateTime? BaslangicTarihi { get; set; }
        [Kolon("KayitTarihi", "<=")]
        public DateTime? BitisTarihi { get; set; }
    }

    public class PrmBeton : PrmDeney
    {
    }

    public class PrmCelik : PrmDeney
    {
    }

    public class PrmKarot : PrmDeney
    {
    }

    /// <summary>
    /// Filter of a test's samples: TANIMLAMALAR and ID select by their test's code and Id.
    /// </summary>
    public class PrmDeneyNumune : PrmBase
    {
        [Kolon("DeneyKod")]
        public string[] TANIMLAMALAR { get; set; }
        [Kolon("DeneyId")]
        public int? ID { get; set; }
        public int? SiraNo { get; set; }

        public void SetSiraNo(int value) { SiraNo = value; }
    }

    public class PrmBetonNumune : PrmDeneyNumune
    {
        public string LabGruptNo { get; set; }

        public void SetLabGruptNo(string value) { LabGruptNo = value; }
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
