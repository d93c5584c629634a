/*
 * Gathers small static wrappers around framework calls for concatenating text, walking and
 * disposing enumerators, reading DataTable rows, building multi-line text, formatting numbers and
 * exiting the application, plus the pieces of a licence exchange. The data-row helpers chain
 * together: TableRowsReader yields a row collection, RowCollectionEnumeratorReader an enumerator,
 * and EnumeratorMoveNextCaller must return true before EnumeratorCurrentReader and DataRowCaster
 * are used on the current item. Process-wide state lives in the static LicenseChecked flag and in
 * EncodingHolder.TextEncoding. MachineInfo and VersionReader describe the machine and program, and
 * TextEncryptor turns text into a Base64 cipher string.
 */
namespace App.Reports {
    using System;
    using System.Collections;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Call and InvokeDirect only forward to Invoke, so all three give the same result; for example
    /// (null, 5) gives "5" and ("a", 1) gives "a1".
    /// </summary>
    internal sealed class TwoValueConcatenator {

        /// <summary>
        /// Joins the two values as text; a null value adds nothing.
        /// </summary>
        internal static string Invoke(object first, object second) {
            return string.Concat(first, second);
        }

        internal static string Call(object first, object second) {
            return Invoke(first, second);
        }

        internal static string InvokeDirect(object first, object second) {
            return Invoke(first, second);
        }
    }

    internal sealed class ThreeStringConcatenator {

        /// <summary>
        /// Null strings count as empty here, so ("a", null, "b") gives "ab".
        /// </summary>
        internal static string Invoke(string first, string second, string third) {
            return string.Concat(first, second, third);
        }

        internal static string Call(string first, string second, string third) {
            return Invoke(first, second, third);
        }
    }

    internal sealed class ExceptionMessageReader {

        internal static string Invoke(Exception error) {
            // A null error throws NullReferenceException instead of returning null.
            return error.Message;
        }

        internal static string Execute(Exception error) {
            return Invoke(error);
        }
    }

    internal sealed class NullableLongResetter {

        internal static void SetDefault(ref long? value) {
            // Clears the caller's variable through the ref parameter, leaving it without a value
            // (HasValue false).
            value = default(long?);
        }
    }

    internal sealed class EnumeratorMoveNextCaller {

        /// <summary>
        /// Current may be read only after this has returned true; a false result means the sequence
        /// is exhausted.
        /// </summary>
        internal static bool Invoke(IEnumerator enumerator) {
            return enumerator.MoveNext();
        }
    }

    internal sealed class EnumeratorCurrentReader {

        internal static object Invoke(IEnumerator enumerator) {
            return enumerator.Current;
        }
    }

    internal sealed class DisposeCaller {

        internal static void Invoke(IDisposable disposable) {
            disposable.Dispose();
        }

        internal static void Execute(IDisposable disposable) {
            Invoke(disposable);
        }
    }

    internal sealed class DisposableConverter {

        internal static IDisposable TryCast(object value) {
            // Returns null instead of throwing when the value does not implement IDisposable, so
            // check the result before passing it to DisposeCaller, which would throw on null.
            return value as IDisposable;
        }
    }

    internal sealed class DataRowCaster {

        internal static DataRow Cast(object value) {
            // A value of another type throws InvalidCastException, while null passes through as
            // null.
            return (DataRow)value;
        }
    }

    internal sealed class RowValueReader {

        internal static object Invoke(DataRow row, int columnIndex) {
            // The index is zero-based and an out-of-range index throws; an empty cell comes back
            // as DBNull.Value, not null.
            return row[columnIndex];
        }
    }

    internal sealed class TableRowsReader {

        internal static DataRowCollection Invoke(DataTable table) {
            return table.Rows;
        }

        internal static DataRowCollection Execute(DataTable table) {
            return Invoke(table);
        }
    }

    internal sealed class RowCollectionCountReader {

        internal static int Invoke(DataRowCollection rows) {
            return rows.Count;
        }
    }

    internal sealed class RowCollectionEnumeratorReader {

        internal static IEnumerator Invoke(DataRowCollection rows) {
            return rows.GetEnumerator();
        }
    }

    internal sealed class StringBuilderFactory {

        internal static StringBuilder Call() {
            return new StringBuilder();
        }
    }

    internal sealed class EmptyLineAppender {

        internal static StringBuilder Invoke(StringBuilder builder) {
            // Appends only Environment.NewLine and returns the same builder, so calls can be
            // chained.
            return builder.AppendLine();
        }
    }

    internal sealed class BuilderLineAppender {

        internal static StringBuilder Invoke(StringBuilder builder, string line) {
            return builder.AppendLine(line);
        }
    }

    internal sealed class ObjectTextConverter {

        internal static string Invoke(object value) {
            // Unlike the concatenators, a null value throws here rather than yielding empty text.
            return value.ToString();
        }

        internal static string Execute(object value) {
            return Invoke(value);
        }
    }

    internal sealed class StringInequalityChecker {

        internal static bool Call(string first, string second) {
            // Compares by ordinal value, case-sensitively; two nulls are equal, but null and ""
            // differ.
            return first != second;
        }
    }

    internal sealed class ApplicationExitCaller {

        internal static void Invoke() {
            // Asks the message loops to close and then returns, so code after the call still runs.
            Application.Exit();
        }

        internal static void Call() {
            Invoke();
        }

        internal static void Run() {
            Invoke();
        }
    }

    internal sealed class LicenseCheckedHolder {

        /// <summary>
        /// Set once a licence reply has been checked in this run (LicenseCheckedSetter).
        /// </summary>
        internal static bool LicenseChecked;

        /// <summary>
        /// Plain static field without locking; it reads false until LicenseCheckedSetter stores
        /// true.
        /// </summary>
        internal static bool Call() {
            return LicenseChecked;
        }
    }

    internal sealed class LicenseCheckedSetter {

        internal static void Call(bool value) {
            LicenseCheckedHolder.LicenseChecked = value;
        }
    }

    internal sealed class UserDomainNameReader {

        internal static string Call() {
            return Environment.UserDomainName;
        }
    }

    internal sealed class EnvironmentUserNameReader {

        internal static string Call() {
            return Environment.UserName;
        }
    }

    internal sealed class InvariantCultureReader {

        internal static IFormatProvider Call() {
            // Formatting with the invariant culture keeps number text independent of the user's
            // regional settings.
            return CultureInfo.InvariantCulture;
        }
    }

    internal sealed class LongTextFormatter {

        /// <summary>
        /// With the invariant culture, -42 becomes "-42" with no grouping separators.
        /// </summary>
        internal static string Call(ref long value, IFormatProvider provider) {
            return value.ToString(provider);
        }
    }

    internal sealed class VersionReader {

        /// <summary>
        /// The program's own version, as the licence service is told it.
        /// </summary>
        internal static string Call() {
            return typeof(VersionReader).Assembly.GetName().Version.ToString();
        }
    }

    internal sealed class EncodingHolder {

        /// <summary>
        /// The encoding of the texts exchanged with the licence service.
        /// </summary>
        internal static Encoding TextEncoding = Encoding.UTF8;
    }

    internal sealed class MachineInfo {

        internal static string GetMachineName() {
            return Environment.MachineName;
        }

        /// <summary>
        /// Identifies this machine: a SHA-256 digest of its name and the hardware addresses of its
        /// network adapters (loopback left out, sorted so that their order does not matter).
        /// </summary>
        internal static string GetMachineKey() {
            // Adapters without a hardware address are dropped, and ordinal sorting keeps the
            // joined string stable across runs, e.g. "001122AABBCC-0A0B0C0D0E0F".
            string addresses = string.Join("-", NetworkInterface.GetAllNetworkInterfaces()
                .Where(adapter => adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(adapter => adapter.GetPhysicalAddress().ToString())
                .Where(address => address.Length > 0)
                .OrderBy(address => address, StringComparer.Ordinal));
            using (SHA256 sha = SHA256.Create()) {
                // The "|" separates the machine name from the address list; with no qualifying
                // adapters the hashed text is just the name followed by "|".
                byte[] digest = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + addresses));
                // BitConverter writes "AB-CD-..." pairs, and removing the dashes leaves 64
                // uppercase hex characters for the 32-byte digest.
                return BitConverter.ToString(digest).Replace("-", "");
            }
        }
    }

    internal sealed class TextEncryptor {

        /// <summary>
        /// The pass phrase and salt both ends of the licence protocol derive the key from.
        /// </summary>
        private const string PassPhrase = "VelbeFen.WsLicenseService";

        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("VelbeFen.LicenseProtocol");

        /// <summary>
        /// AES-256 in CBC mode with PKCS7 padding; the key is derived with PBKDF2 (1000 rounds).
        /// Each call draws a fresh IV, written ahead of the cipher text; the whole is Base64.
        /// </summary>
        internal static string Encrypt(string text, Encoding encoding) {
            using (Aes aes = Aes.Create())
            using (var derived = new Rfc2898DeriveBytes(PassPhrase, Salt, 1000)) {
                // 32 derived bytes give the 256-bit key, recomputed on every call from the same
                // phrase and salt.
                aes.Key = derived.GetBytes(32);
                aes.GenerateIV();
                using (var output = new MemoryStream()) {
                    // The 16-byte IV goes first, unencrypted, so the receiver can split it off
                    // before decrypting the rest.
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    using (var crypto = new CryptoStream(output, encryptor, CryptoStreamMode.Write)) {
                        // Null text throws here from GetBytes, before anything is written to the
                        // cipher stream.
                        byte[] plain = encoding.GetBytes(text);
                        crypto.Write(plain, 0, plain.Length);
                    }
                    // ToArray runs only after the CryptoStream has been disposed, because disposal
                    // flushes the final padded block; reading earlier would lose it.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }
    }
}
