namespace App.Reports {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using Entity;
    using Microsoft.Win32;
    using VelbeFen.WsVelbeFen;
    using Kullanici = Entity.Kullanici;

    // The editor window's jobs: skins, settings binding, users' fields and errors, restart.

    internal sealed class DefaultLookAndFeelReader {

        internal static UserLookAndFeel Call() { return UserLookAndFeel.Default; }

        internal static UserLookAndFeel Invoke() { return Call(); }

        internal static UserLookAndFeel Get() { return Call(); }
    }

    internal sealed class LookAndFeelSkinNameReader {

        internal static string Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinName; }

        internal static string Call(UserLookAndFeel lookAndFeel) { return Invoke(lookAndFeel); }

        internal static string Execute(UserLookAndFeel lookAndFeel) { return Invoke(lookAndFeel); }
    }

    internal sealed class LookAndFeelSkinSetter {

        internal static void Invoke(UserLookAndFeel lookAndFeel, string skinName) { lookAndFeel.SetSkinStyle(skinName); }

        internal static void Execute(UserLookAndFeel lookAndFeel, string skinName) { Invoke(lookAndFeel, skinName); }
    }

    internal sealed class DefaultSkinManagerReader {

        internal static SkinManager Call() { return SkinManager.Default; }
    }

    internal sealed class SkinCollectionAccessor {

        internal static SkinContainerCollection Invoke(SkinManager manager) { return manager.Skins; }
    }

    internal sealed class SkinEnumeratorFactory {

        internal static IEnumerator<SkinContainer> Invoke(IEnumerable<SkinContainer> skins) { return skins.GetEnumerator(); }
    }

    internal sealed class CurrentSkinReader {

        internal static SkinContainer Invoke(IEnumerator<SkinContainer> skins) { return skins.Current; }
    }

    internal sealed class SkinContainerNameReader {

        internal static string Invoke(SkinContainer skin) { return skin.SkinName; }
    }

    /// <summary>
    /// The value as text, or the fallback when there is none.
    /// </summary>
    internal sealed class FallbackTextFormatter {

        internal static string Combine(object value, string fallback) { return Convert.ToString(value ?? fallback); }

        internal static string Format(object value, string fallback) { return Combine(value, fallback); }

        internal static string Apply(object value, string fallback) { return Combine(value, fallback); }
    }

    internal sealed class ArgumentOutOfRangeExceptionFactory {

        internal static Exception Get() { return new ArgumentOutOfRangeException(); }

        internal static Exception Call() { return Get(); }
    }

    internal sealed class NullableIntResetter {

        internal static void SetDefault(ref int? value) { value = default(int?); }
    }

    /// <summary>
    /// Binds each editor of a group (and of the panels in it) to the property of the source that
    /// bears the editor's name, replacing the editor's earlier bindings; an editor no property is
    /// named after stays unbound. A null property list stands for all of T's properties.
    /// </summary>
    internal sealed class GroupLayoutBinder {

        internal static void Bind<T>(Control group, T source, int? nullValue, bool formattingEnabled, bool updateOnChange) {
            BindWithProperties(group, source, null, nullValue, formattingEnabled, updateOnChange);
        }

        internal static void BindWithProperties<T>(Control group, T source, List<PropertyInfo> properties, int? nullValue, bool formattingEnabled, bool updateOnChange) {
            properties = properties ?? typeof(T).GetProperties().ToList();
            foreach (Control control in group.Controls) {
                BaseEdit edit = control as BaseEdit;
                if (edit == null) {
                    BindWithProperties(control, source, properties, nullValue, formattingEnabled, updateOnChange);
                    continue;
                }
                edit.DataBindings.Clear();
                PropertyInfo property = properties.Find(p => p.Name == edit.Name);
                if (property != null)
                    edit.DataBindings.Add("EditValue", source, property.Name, formattingEnabled, updateOnChange ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation, nullValue);
            }
        }
    }

    internal sealed class KullaniciTypeHandles {

        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(Kullanici).TypeHandle; }
    }

    internal sealed class WritablePropertyFilterHolder {

        /// <summary>
        /// The users' grid shows the properties a row can set.
        /// </summary>
        internal static readonly Func<PropertyInfo, bool> CachedDelegate = property => property.CanWrite;
    }

    internal sealed class UserTypeReader {

        internal static int Invoke(Kullanici user) { return user.Turu ?? 0; }

        internal static int Call(Kullanici user) { return Invoke(user); }
    }

    internal sealed class UserNameReader {

        internal static string Call(Kullanici user) { return user.KulAdi; }

        internal static string Get(Kullanici user) { return Call(user); }

        internal static string Run(Kullanici user) { return Call(user); }
    }

    internal sealed class UserPasswordReader {

        internal static string Call(Kullanici user) { return user.Sifre; }

        internal static string Get(Kullanici user) { return Call(user); }
    }

    internal sealed class UserIdSelector {

        internal static int Get(Kullanici user) { return user.Id; }
    }

    internal sealed class UserNameSetter {

        internal static void Call(Kullanici user, string name) { user.KulAdi = name; }
    }

    internal sealed class UserPasswordSetter {

        internal static void Call(Kullanici user, string password) { user.Sifre = password; }
    }

    internal sealed class LastSampleNumberSyncSetter {

        internal static void Set(Kullanici user, DateTime? value) { user.SonIslemZamaniNumuneNo = value; }
    }

    /// <summary>
    /// A user not saved yet has no row key.
    /// </summary>
    internal sealed class UnsavedUserChecker {

        internal static bool Call(Kullanici user) { return user.KayitId == 0; }

        internal static bool Invoke(Kullanici user) { return Call(user); }
    }

    internal sealed class UserResultDataReader {

        internal static VelbeFenKullanici Call(SonucOfVelbeFenKullaniciD3WTrpqc result) { return result.Data; }
    }

    internal sealed class ServiceUserTypeReader {

        internal static EnumsKullaniciTuru Call(VelbeFenKullanici user) { return user.TurEnum; }
    }

    internal sealed class EntityCloner {

        internal static T Clone<T>(T item) where T : new() { return ObjectMapper.CopyProperties(new T(), item, new string[0]); }
    }

    /// <summary>
    /// Clears records' errors: Clear the given keys of one record (all of them when none is
    /// given), ClearAll every key but the given one on each record of a list, so that only the
    /// errors the row validation sets are left.
    /// </summary>
    internal sealed class RecordErrorsClearer {

        internal static void Clear(CustomError record, string[] keys) { record.ClearErrors(keys); }

        internal static void ClearAll<T>(IEnumerable<T> records, string key) where T : CustomError {
            foreach (T record in records)
                foreach (string other in record.ErrorKeys.Where(k => k != key))
                    record.ClearErrors(new[] { other });
        }
    }

    internal sealed class SettingsVersionTextReader {

        internal static string Call(Ayar settings) { return settings.Versiyon; }

        internal static string Execute(Ayar settings) { return Call(settings); }
    }

    internal sealed class SettingsVersionSetter {

        internal static void Call(Ayar settings, string version) { settings.Versiyon = version; }

        internal static void Execute(Ayar settings, string version) { Call(settings, version); }
    }

    internal sealed class ExecutablePathReader {

        internal static string Get() { return Application.ExecutablePath; }
    }

    /// <summary>
    /// The automatic transfer: while started, the program starts with the user's session (the
    /// per-user Run entry holds its path), so its transfers run without being opened.
    /// </summary>
    internal sealed class AutoStartRegistrar {

        internal static readonly AutoStartRegistrar Instance = new AutoStartRegistrar();

        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        internal void Start(string executablePath) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                key.SetValue(Application.ProductName, executablePath);
        }

        internal void Stop() {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                key.DeleteValue(Application.ProductName, false);
        }
    }

    internal sealed class UserAppDataPathReader {

        internal static string Get() { return Application.UserAppDataPath; }
    }

    internal sealed class DirectoryFilesReader {

        internal static FileInfo[] Call(DirectoryInfo directory) { return directory.GetFiles(); }
    }

    internal sealed class FileInfoDeleter {

        internal static void Invoke(FileInfo file) { file.Delete(); }

        internal static void Execute(FileInfo file) { Invoke(file); }
    }

    /// <summary>
    /// Starts the program anew without the editor's switch, so it opens its main window, and
    /// closes the editor that the restart opened.
    /// </summary>
    internal sealed class AppRestarter {

        internal static void Restart(Form form) {
            Process.Start(Application.ExecutablePath);
            form.Close();
        }
    }
}
