/*
 * Unwraps the web service's result objects and the records inside them for the importer. A Sonuc
 * carries IsOk and Message, and each typed result carries its payload in Data, which the list
 * readers return with no check. The count and item readers then walk a list by index. The record
 * readers take single fields such as Id, Kod and Lab, or nested sample lists, off one record. None
 * of the Data readers looks at IsOk; ServiceResultOkChecker is a separate call.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;

    // The web services' results and records, as the importer reads them.

    internal sealed class ServiceResultOkChecker {

        /// <summary>
        /// Apply and Call only forward to Run, so all three give the same IsOk value.
        /// ServiceResultMessageReader has the same three names for Message.
        /// </summary>
        internal static bool Run(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return result.IsOk;
        }

        internal static bool Apply(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return Run(result);
        }

        internal static bool Call(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return Run(result);
        }
    }

    internal sealed class ServiceResultMessageReader {

        internal static string Run(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return result.Message;
        }

        internal static string Apply(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return Run(result);
        }

        internal static string Call(global::VelbeFen.WsVelbeFen.Sonuc result) {
            return Run(result);
        }
    }

    internal sealed class DateExtractor {

        /// <summary>
        /// Data is a plain DateTime here, not a nullable one, so this always returns a value. Call
        /// forwards to Apply.
        /// </summary>
        internal static DateTime Apply(global::VelbeFen.WsVelbeFen.SonucOfdateTime result) {
            return result.Data;
        }

        internal static DateTime Call(global::VelbeFen.WsVelbeFen.SonucOfdateTime result) {
            return Apply(result);
        }
    }

    internal sealed class CustomerResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenMusteri> Run(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenMusteriD3WTrpqc result) {
            // Returns Data with no null check. If a result carries no list, CustomerCountReader
            // and CustomerItemReader throw NullReferenceException on what they receive.
            return result.Data;
        }
    }

    internal sealed class LabResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenLabs> Run(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenLabsD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class ReportResultListReader {

        /// <summary>
        /// The readers from here to StructureResultListReader do the same for their own result
        /// types; only their method names differ (Run, Apply or Call).
        /// </summary>
        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> Apply(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenRaporD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class ConcreteResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenBetonD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class SteelResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenCelikD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class CoreResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenKarotD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class StructureResultListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenYapi> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenYapiD3WTrpqc result) {
            return result.Data;
        }
    }

    /// <summary>
    /// Count and the matching item reader together make the walk: indexes run from 0 to Count - 1.
    /// For example, three customers give valid indexes 0, 1 and 2.
    /// </summary>
    internal sealed class CustomerCountReader {

        internal static int Run(List<global::VelbeFen.WsVelbeFen.VelbeFenMusteri> list) {
            return list.Count;
        }
    }

    internal sealed class LabCountReader {

        internal static int Run(List<global::VelbeFen.WsVelbeFen.VelbeFenLabs> list) {
            return list.Count;
        }
    }

    internal sealed class ReportCountReader {

        internal static int Apply(List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> list) {
            return list.Count;
        }
    }

    internal sealed class ConcreteCountReader {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> list) {
            return list.Count;
        }
    }

    internal sealed class SteelCountReader {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> list) {
            return list.Count;
        }
    }

    internal sealed class CoreCountReader {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> list) {
            return list.Count;
        }
    }

    internal sealed class CustomerItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenMusteri Run(List<global::VelbeFen.WsVelbeFen.VelbeFenMusteri> list, int index) {
            // List<T>'s indexer throws ArgumentOutOfRangeException for an index below 0 or at
            // Count or above. With three items, index 3 throws.
            return list[index];
        }
    }

    internal sealed class LabItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenLabs Run(List<global::VelbeFen.WsVelbeFen.VelbeFenLabs> list, int index) {
            return list[index];
        }
    }

    internal sealed class ReportItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenRapor Apply(List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> list, int index) {
            return list[index];
        }
    }

    internal sealed class ConcreteItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenBeton Call(List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> list, int index) {
            return list[index];
        }
    }

    internal sealed class SteelListItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenCelik Call(List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> list, int index) {
            return list[index];
        }
    }

    internal sealed class CoreItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenKarot Call(List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> list, int index) {
            return list[index];
        }
    }

    internal sealed class StructureItemReader {

        /// <summary>
        /// No structure count reader exists in this file; ListCountReader&lt;T&gt; gives the count
        /// of a structure list instead.
        /// </summary>
        internal static global::VelbeFen.WsVelbeFen.VelbeFenYapi Call(List<global::VelbeFen.WsVelbeFen.VelbeFenYapi> list, int index) {
            return list[index];
        }
    }

    internal sealed class LabNumberReader {

        internal static int Run(global::VelbeFen.WsVelbeFen.VelbeFenLabs record) {
            // Lab is an int here, while LabFilterLabSetter takes an int?, so a value read here can
            // be passed there directly.
            return record.Lab;
        }
    }

    internal sealed class ReportIdReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenRapor record) {
            return record.Id;
        }
    }

    internal sealed class ReportNameReader {

        /// <summary>
        /// Returns the record's Kod field. SampleLabelReader, ConcreteNameReader, SteelNameReader
        /// and CoreNameReader read Kod on their own record types in the same way.
        /// </summary>
        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenRapor record) {
            return record.Kod;
        }
    }

    internal sealed class SampleNumberReader {

        /// <summary>
        /// Returns the record's Id. ReportIdReader, ConcreteIdReader, SteelIdReader and
        /// CoreIdReader read Id in the same way on their own types.
        /// </summary>
        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenNumuneno record) {
            return record.Id;
        }
    }

    internal sealed class SampleLabelReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenNumuneno record) {
            return record.Kod;
        }
    }

    internal sealed class ConcreteIdReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Id;
        }
    }

    internal sealed class ConcreteNameReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Kod;
        }
    }

    internal sealed class SteelIdReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Id;
        }
    }

    internal sealed class SteelNameReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Kod;
        }
    }

    internal sealed class CoreIdReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Id;
        }
    }

    internal sealed class CoreNameReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Kod;
        }
    }

    internal sealed class ConcreteSampleListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenBetonNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Numuneler;
        }
    }

    internal sealed class SteelSampleListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenCelikNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Numuneler;
        }
    }

    internal sealed class CoreSampleListReader {

        /// <summary>
        /// A Karot record carries two sample lists, Numuneler and TNumuneler. This reader and
        /// CoreTSampleListReader read them separately, so a caller that wants both must call both.
        /// </summary>
        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenKarotNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Numuneler;
        }
    }

    internal sealed class CoreTSampleListReader {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenTnumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.TNumuneler;
        }
    }
}
