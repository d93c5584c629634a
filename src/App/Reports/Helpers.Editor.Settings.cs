namespace App.Reports {
    using VelbeFen.Properties;

    // The editor window's stored skin (the program's settings file) and the server name its
    // toggle shows.

    /// <summary>
    /// The stored skin: the program's settings file keeps the name the editor saved last.
    /// </summary>
    internal sealed class DefaultAppSettingsReader {

        internal static Settings Call() { return Settings.Default; }

        internal static Settings Invoke() { return Call(); }

        internal static Settings Get() { return Call(); }
    }

    internal sealed class StoredSkinNameReader {

        internal static string Invoke(Settings settings) { return settings.SkinName; }

        internal static string Read(Settings settings) { return Invoke(settings); }

        internal static string Execute(Settings settings) { return Invoke(settings); }
    }

    internal sealed class StoredSkinNameSetter {

        internal static void Call(Settings settings, string skinName) { settings.SkinName = skinName; }
    }

    internal sealed class AppSettingsSaver {

        internal static void Call(Settings settings) { settings.Save(); }
    }

    internal sealed class SqlServerNameReader {

        internal static string Call() { return Startup.SqlServerName; }
    }
}
