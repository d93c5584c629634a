/*
 * Keeps process-wide static values for the importer and wraps single framework calls as static
 * methods. The static fields start at their defaults, false or null, and keep them until some code
 * assigns them. Nothing here locks them, so every thread reads and writes the same slot. Each
 * wrapper class makes one call to DateTime, TimeSpan, decimal, arrays, string.Format or List<T>
 * and returns its result unchanged.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;

    // Process-wide holders the importer reads.

    internal sealed class RuntimeFlags {

        /// <summary>
        /// Process-wide; false until assigned, so the importer's start throttle applies.
        /// </summary>
        internal static bool IgnoreThrottle;
    }

    internal sealed class TagList {

        /// <summary>
        /// Null until assigned. One process-wide slot.
        /// </summary>
        internal static string[] Tags;
    }

    internal sealed class RaporFilterHolder {

        /// <summary>
        /// A static delegate field is null until assigned, and invoking it before then throws
        /// NullReferenceException. KarotFilterHolder.Predicate behaves the same way.
        /// </summary>
        internal static Func<global::VelbeFen.WsVelbeFen.VelbeFenRapor, bool> Filter;
    }

    internal sealed class KarotFilterHolder {

        internal static Func<global::VelbeFen.WsVelbeFen.VelbeFenKarot, bool> Predicate;
    }

    // Framework calls.

    internal sealed class ClockReader {

        internal static DateTime Invoke() {
            return DateTime.Now;
        }
    }

    internal sealed class DateSubtractor {

        /// <summary>
        /// The result is value minus other. For example, 10:00:05 minus 10:00:00 gives five
        /// seconds, which TimeSpanMillisecondsReader turns into 5000. Value is taken by ref but not
        /// changed.
        /// </summary>
        internal static TimeSpan Invoke(ref DateTime value, DateTime other) {
            return value.Subtract(other);
        }
    }

    internal sealed class TimeSpanMillisecondsReader {

        internal static double Invoke(ref TimeSpan value) {
            return value.TotalMilliseconds;
        }
    }

    internal sealed class NullableDateHasValueChecker {

        internal static bool Invoke(ref DateTime? value) {
            return value.HasValue;
        }
    }

    internal sealed class NullableBoolResetter {

        internal static void SetDefault(ref bool? value) {
            value = default(bool?);
        }
    }

    internal sealed class IntToDecimalConverter {

        internal static decimal Invoke(int value) {
            return new decimal(value);
        }
    }

    internal sealed class DecimalMultiplier {

        internal static decimal Invoke(decimal value, decimal factor) {
            return decimal.Multiply(value, factor);
        }
    }

    internal sealed class DecimalDivider {

        internal static decimal Invoke(decimal value, decimal divisor) {
            // decimal.Divide throws DivideByZeroException when the divisor is zero. Chained with
            // the converter and multiplier, 3 becomes 3m, times 100 gives 300m, and divided by 4
            // gives 75m.
            return decimal.Divide(value, divisor);
        }
    }

    internal sealed class IntArrayLengthReader {

        internal static int GetLength(int[] array) {
            return array.Length;
        }
    }

    internal sealed class StringArrayLengthReader {

        internal static int GetLength(string[] array) {
            return array.Length;
        }
    }

    internal sealed class ObjectArrayFactory {

        internal static object[] CreateArray(int length) {
            return new object[length];
        }
    }

    internal sealed class StringFormatCaller {

        internal static string Invoke(string format, params object[] args) {
            // string.Format throws FormatException when the format names an argument index past
            // the end of args. Run, Call and InvokeDirect only forward here.
            return string.Format(format, args);
        }

        internal static string Run(string format, params object[] args) {
            return Invoke(format, args);
        }

        internal static string Call(string format, params object[] args) {
            return Invoke(format, args);
        }

        internal static string InvokeDirect(string format, params object[] args) {
            return Invoke(format, args);
        }
    }

    internal sealed class DebugModeReader {

        /// <summary>
        /// The debug mode the start sets (DebugModeHolder) and logs.
        /// </summary>
        internal static bool Invoke() {
            return DebugModeHolder.DebugMode;
        }
    }

    internal sealed class ListCountReader {

        internal static int Run<T>(List<T> list) {
            return list.Count;
        }

        internal static int Call<T>(List<T> list) {
            return Run(list);
        }
    }
}
