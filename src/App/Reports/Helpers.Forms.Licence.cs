/*
 * Thin static accessors connect licence results to the Ayar settings object. Readers pull IsOk
 * from a Sonuc result, and Message, Status, Succeeded, CustomerName, ExpireDate and LicenseData
 * from a LicenseResult. PayloadDecoder turns the base64 licence text back into a string. Setters
 * write status, active flag, owner, expiry and data into the Lisans properties of Ayar. No class
 * keeps state, so call order is left to the caller, and where a class has both Execute and Invoke,
 * Execute only forwards to Invoke.
 */
namespace App.Reports {
    using System;
    using System.Text;
    using Entity;
    using VelbeFen.WsLicenseService;

    internal sealed class SuccessReader {

        internal static bool Invoke(VelbeFen.WsVelbeFen.Sonuc result) { return result.IsOk; }
    }

    internal sealed class LicenseResultMessageReader {

        internal static string Invoke(LicenseResult license) { return license.Message; }
    }

    internal sealed class LicenseStatusReader {

        internal static int Invoke(LicenseResult license) { return license.Status; }
    }

    internal sealed class LicenseSucceededReader {

        internal static bool Invoke(LicenseResult license) { return license.Succeeded; }
    }

    internal sealed class LicenseCustomerNameReader {

        internal static string Invoke(LicenseResult license) { return license.CustomerName; }
    }

    internal sealed class LicenseExpireDateReader {

        internal static DateTime Invoke(LicenseResult license) { return license.ExpireDate; }
    }

    internal sealed class LicenseDataReader {

        internal static string Invoke(LicenseResult license) { return license.LicenseData; }
    }

    internal sealed class PayloadDecoder {

        /// <summary>
        /// The licence data comes as base64 of the text in the given encoding.
        /// </summary>
        internal static string Decode(string payload, Encoding encoding) { return encoding.GetString(Convert.FromBase64String(payload)); }
    }

    internal sealed class SettingsLicenseStatusSetter {

        internal static void Invoke(Ayar settings, int status) { settings.LisansDurumu = status; }
    }

    internal sealed class SettingsLicenseActiveSetter {

        internal static void Invoke(Ayar settings, bool active) { settings.LisansAktif = active; }
    }

    internal sealed class SettingsLicenseActiveChecker {

        internal static bool Invoke(Ayar settings) { return settings.LisansAktif; }

        internal static bool Execute(Ayar settings) { return Invoke(settings); }
    }

    internal sealed class SettingsLicenseOwnerSetter {

        internal static void Invoke(Ayar settings, string owner) { settings.LisansSahibi = owner; }
    }

    internal sealed class SettingsLicenseOwnerReader {

        internal static string Invoke(Ayar settings) { return settings.LisansSahibi; }

        internal static string Execute(Ayar settings) { return Invoke(settings); }
    }

    internal sealed class SettingsLicenseExpirySetter {

        /// <summary>
        /// The expiry is nullable, so passing null clears LisansBitisTarihi rather than storing a
        /// default date.
        /// </summary>
        internal static void Invoke(Ayar settings, DateTime? expiry) { settings.LisansBitisTarihi = expiry; }
    }

    internal sealed class SettingsLicenseExpiryReader {

        internal static DateTime? Invoke(Ayar settings) { return settings.LisansBitisTarihi; }
    }

    internal sealed class NullableDateValueReader {

        /// <summary>
        /// Nullable Value throws InvalidOperationException when there is no value, so a date taken
        /// from SettingsLicenseExpiryReader must be checked with HasValue first.
        /// </summary>
        internal static DateTime InvokeDirect(ref DateTime? value) { return value.Value; }
    }

    internal sealed class LicenseDataWriter {

        internal static void Invoke(Ayar settings, string data) { settings.LisansVerisi = data; }
    }
}
