namespace App.Reports {
    using System;
    using System.Collections.Generic;

    // The web services' results and records, as the importer reads them.

    internal sealed class StaticHolder004 {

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

    internal sealed class SlotXray {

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

        internal static DateTime Apply(global::VelbeFen.WsVelbeFen.SonucOfdateTime result) {
            return result.Data;
        }

        internal static DateTime Call(global::VelbeFen.WsVelbeFen.SonucOfdateTime result) {
            return Apply(result);
        }
    }

    internal sealed class Invoice {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenMusteri> Run(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenMusteriD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class Sorrel {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenLabs> Run(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenLabsD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class SharedHolder085 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> Apply(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenRaporD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class StaticHolder046 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenBetonD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class SharedHolder137 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenCelikD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class SlotHolder115 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenKarotD3WTrpqc result) {
            return result.Data;
        }
    }

    internal sealed class Lumen {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenYapi> Call(global::VelbeFen.WsVelbeFen.SonucOfArrayOfVelbeFenYapiD3WTrpqc result) {
            return result.Data;
        }
    }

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

    internal sealed class InstanceHolder081 {

        internal static int Apply(List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> list) {
            return list.Count;
        }
    }

    internal sealed class SlotCoral {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> list) {
            return list.Count;
        }
    }

    internal sealed class SlotHolder82 {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> list) {
            return list.Count;
        }
    }

    internal sealed class SlotHolder113 {

        internal static int Call(List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> list) {
            return list.Count;
        }
    }

    internal sealed class CustomerItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenMusteri Run(List<global::VelbeFen.WsVelbeFen.VelbeFenMusteri> list, int index) {
            return list[index];
        }
    }

    internal sealed class SharedHolder106 {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenLabs Run(List<global::VelbeFen.WsVelbeFen.VelbeFenLabs> list, int index) {
            return list[index];
        }
    }

    internal sealed class InstanceHolder100 {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenRapor Apply(List<global::VelbeFen.WsVelbeFen.VelbeFenRapor> list, int index) {
            return list[index];
        }
    }

    internal sealed class StaticHolder011 {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenBeton Call(List<global::VelbeFen.WsVelbeFen.VelbeFenBeton> list, int index) {
            return list[index];
        }
    }

    internal sealed class SteelListItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenCelik Call(List<global::VelbeFen.WsVelbeFen.VelbeFenCelik> list, int index) {
            return list[index];
        }
    }

    internal sealed class StaticHolder074 {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenKarot Call(List<global::VelbeFen.WsVelbeFen.VelbeFenKarot> list, int index) {
            return list[index];
        }
    }

    internal sealed class ListItemReader {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenYapi Call(List<global::VelbeFen.WsVelbeFen.VelbeFenYapi> list, int index) {
            return list[index];
        }
    }

    internal sealed class SharedHolder108 {

        internal static int Run(global::VelbeFen.WsVelbeFen.VelbeFenLabs record) {
            return record.Lab;
        }
    }

    internal sealed class ReportIdReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenRapor record) {
            return record.Id;
        }
    }

    internal sealed class Holder061 {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenRapor record) {
            return record.Kod;
        }
    }

    internal sealed class SampleNumberReader {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenNumuneno record) {
            return record.Id;
        }
    }

    internal sealed class SampleLabelReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenNumuneno record) {
            return record.Kod;
        }
    }

    internal sealed class SharedHolder124 {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Id;
        }
    }

    internal sealed class InstanceHolder037 {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Kod;
        }
    }

    internal sealed class InstanceHolder007 {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Id;
        }
    }

    internal sealed class StaticHolder097 {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Kod;
        }
    }

    internal sealed class SlotZelkova {

        internal static int Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Id;
        }
    }

    internal sealed class CoreNameReader {

        internal static string Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Kod;
        }
    }

    internal sealed class Holder096 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenBetonNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenBeton record) {
            return record.Numuneler;
        }
    }

    internal sealed class Rudder {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenCelikNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenCelik record) {
            return record.Numuneler;
        }
    }

    internal sealed class Profile {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenKarotNumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.Numuneler;
        }
    }

    internal sealed class StaticHolder085 {

        internal static List<global::VelbeFen.WsVelbeFen.VelbeFenTnumune> Call(global::VelbeFen.WsVelbeFen.VelbeFenKarot record) {
            return record.TNumuneler;
        }
    }
}
