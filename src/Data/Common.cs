using System;

namespace App.Reports
{
    /// <summary>The outcome an import records in its Sonuc.</summary>
    internal enum MarkerKind
    {
        Basarisiz = 0,
        Basarili = 1,
        NoData = 2
    }

    /// <summary>The sales chart's periods, in the order of its period combo's items.</summary>
    internal enum ChartPeriod
    {
        DailyAmounts = 0,
        MonthlyAmounts = 1,
        DailyTotals = 2,
        YearlyTotals = 3,
        DailyNet = 4,
        MonthlyNet = 5,
        YearlyNet = 6,
        NetByMonth = 7
    }

    /// <summary>Column names of the sales chart's query results.</summary>
    internal sealed class TablolarStruct
    {
        internal const string Tutar = "Tutar";
    }

    /// <summary>The sales chart's data members and axis titles.</summary>
    internal sealed class TutarTextleri
    {
        internal const string Tarih = "Tarih";
        internal const string Tutar = "Tutar";
        internal const string AylikNetTutar = "Aylık Net Tutar";
    }

    /// <summary>The key the sales chart reads the main window's selected customer by.</summary>
    internal sealed class CickartmaRaporuSabitleri
    {
        internal const string ID = "ID";
    }
}

namespace VelbeFen.Helpers.Classes
{
    /// <summary>The jobs of ConcreteReportImporter, one importer per value and user.</summary>
    internal enum IslemTipi
    {
        LabrapX,
        SonuclarX,
        ListeX,
        RaporX,
        RaporXChart,
        CubukGrafikX,
        CizgiGrafikX,
        PastaGrafikX
    }
}

namespace VelbeFen.Helpers.Extensions
{
    internal static class StringExtensions
    {
        internal static bool IsNullEmptyWhiteSpace(this string text) { return string.IsNullOrWhiteSpace(text); }
    }
}

namespace CommonUtilities.ZamanFonksiyonlari
{
    internal sealed class ZamanHelper
    {
        /// <summary>The first day of the date's month.</summary>
        internal static DateTime AyBasi(DateTime date) { return new DateTime(date.Year, date.Month, 1); }

        /// <summary>The last day of the date's month.</summary>
        internal static DateTime AySonu(DateTime date) { return AyBasi(date).AddMonths(1).AddDays(-1); }
    }
}

namespace CommonUtilities.CommonSettings
{
    /// <summary>The settings the program shares before its own are loaded: the database's connection string.</summary>
    internal sealed class CommonSetting
    {
        internal static void Load() { SqlBll.Db.ConnectionString = SqlBll.Db.ReadConnectionString(); }
    }
}
