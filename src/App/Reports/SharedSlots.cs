/*
 * Declares shared static slots, each a sealed class holding one static field, plus two event
 * delegate types. No field is set here, so each stays null until other code in the assembly
 * assigns it. Every reader then sees the last value written.
 */
namespace App.Reports {
    using System;

    internal sealed class RecordCollectionHolder {

        internal static RecordCollection Items;
    }

    internal sealed class PrintLinkHolder {

        internal static global::DevExpress.XtraPrinting.LinkBase Link2;
    }

    internal delegate void ReportEventHandler(object sender, ExceptionEventArgs e);

    internal sealed class YapiFilterHolder {

        /// <summary>
        /// Invoking this while it is still null throws NullReferenceException, so callers must
        /// assign or check it first.
        /// </summary>
        internal static global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenYapi, bool> Predicate;
    }

    internal sealed class CelikFilterHolder {

        internal static global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenCelik, bool> Predicate;
    }

    internal sealed class MenuItemHolder {

        internal static MenuItem Rule;
    }

    internal delegate void SampleEventHandler(object sender, SampleEventArgs e);

    internal sealed class ArgumentsHolder {

        /// <summary>
        /// One array reference shared by all callers, so replacing it or its elements affects every
        /// reader.
        /// </summary>
        internal static object[] Arguments;
    }

    internal sealed class KarotNumuneActionHolder {

        internal static global::System.Action<global::Entity.KarotNumune> Handler;
    }

    internal sealed class NumunenoFilterHolder {

        internal static global::System.Func<global::VelbeFen.WsVelbeFen.VelbeFenNumuneno, bool> Predicate;
    }
}
