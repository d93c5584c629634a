/*
 * Supplies the main window with small helpers: readers and setters over WinForms, DevExpress grid
 * and bar controls, entity fields and settings, plus a few types of its own. GridHelper and
 * GridLayoutHelper build a grid view's columns from a type's public properties and save or restore
 * their order, visibility and width in a per-view text file. The row-draw helpers take the
 * painter, graphics, bounds and font off a custom-draw event. The format-condition helpers build a
 * StyleFormatCondition step by step before adding it to a view. AppState carries a shared active
 * flag with a change event, and the key and average types group samples and hold their averages.
 */
namespace App.Reports {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Entity;

    /// <summary>
    /// As a static object field, this is null until some code assigns it.
    /// </summary>
    internal sealed class EmptyValueHolder {

        /// <summary>
        /// The empty value a data source or editor is cleared with.
        /// </summary>
        internal static object Value;
    }

    internal sealed class AppState {

        /// <summary>
        /// Backing field for IsActive. It starts false, so IsActive reads false before the first
        /// set.
        /// </summary>
        static bool isActive;

        /// <summary>
        /// Raised each time MainForm.ApplyState sets IsActive.
        /// </summary>
        internal static event Action StateChanged;

        internal static bool IsActive {
            get { return isActive; }
            // Every set raises StateChanged, even when the new value equals the old one, so
            // setting false twice fires twice. Copying the event into a local first means a
            // handler removed between the null check and the call cannot cause a
            // NullReferenceException.
            set {
                isActive = value;
                var handler = StateChanged;
                if (handler != null)
                    handler();
            }
        }
    }

    internal sealed class RefreshIntervalSettingReader {

        /// <summary>
        /// The RefreshInterval setting of the program's configuration, in seconds.
        /// </summary>
        internal static string GetRefreshInterval() {
            // ConfigurationManager.AppSettings returns null when the key is absent, and a present
            // value comes back as text. A caller has to parse it and deal with both null and
            // non-numeric values itself.
            return System.Configuration.ConfigurationManager.AppSettings["RefreshInterval"];
        }
    }

    internal sealed class UserFilterFactory {

        internal static PrmKullanici GetValue() {
            return new PrmKullanici();
        }
    }

    internal sealed class IdleTrayIconReader {

        /// <summary>
        /// The tray icon shown while no sync runs.
        /// </summary>
        internal static Icon GetIcon() {
            return SystemIcons.Application;
        }
    }

    internal sealed class SyncTrayIconReader {

        /// <summary>
        /// The tray icon shown while a sync runs.
        /// </summary>
        internal static Icon Call() {
            return SystemIcons.Information;
        }
    }

    internal sealed class TrayIconSetter {

        internal static void Invoke(NotifyIcon icon, Icon value) {
            icon.Icon = value;
        }
    }

    internal sealed class BarEditValueSetter {

        internal static void Invoke(BarEditItem item, object value) {
            item.EditValue = value;
        }
    }

    internal sealed class ImporterListCountReader {

        internal static int Invoke(ICollection<ConcreteReportImporter> rows) {
            return rows.Count;
        }
    }

    internal sealed class ImporterEnumeratorFactory {

        internal static IEnumerator<ConcreteReportImporter> Invoke(IEnumerable<ConcreteReportImporter> rows) {
            // IEnumerator<T>.Current is undefined until MoveNext has returned true, so
            // ImporterEnumeratorCurrentReader gives a meaningful row only after that.
            return rows.GetEnumerator();
        }
    }

    internal sealed class ImporterEnumeratorCurrentReader {

        internal static ConcreteReportImporter Invoke(IEnumerator<ConcreteReportImporter> enumerator) {
            return enumerator.Current;
        }
    }

    internal sealed class ControlVisibleReader {

        internal static bool Invoke(Control control) {
            return control.Visible;
        }
    }

    internal sealed class DockPanelVisibilityReader {

        internal static DockVisibility Invoke(DockPanel panel) {
            // DockVisibility has more than two states (Visible, Hidden, AutoHide), so an
            // auto-hidden panel does not read as Visible.
            return panel.Visibility;
        }
    }

    internal sealed class DockPanelShowCaller {

        internal static void Invoke(DockPanel panel) {
            // Show makes a hidden dock panel visible. ControlBringToFrontCaller is a separate call
            // that puts a control above its siblings in z-order.
            panel.Show();
        }
    }

    internal sealed class ControlBringToFrontCaller {

        internal static void Invoke(Control control) {
            control.BringToFront();
        }
    }

    internal sealed class TextReaderToEndReader {

        internal static string Execute(System.IO.TextReader reader) {
            return reader.ReadToEnd();
        }
    }

    internal sealed class ControlFocusCaller {

        internal static void Invoke(Control control) {
            // Control.Focus returns a bool, which this method drops. A control that cannot take
            // focus, such as a hidden one, simply stays unfocused.
            control.Focus();
        }
    }

    internal sealed class ControlVisibleSetter {

        internal static void Invoke(Control control, bool visible) {
            control.Visible = visible;
        }
    }

    internal sealed class GridCollectionClearer {

        internal static void Invoke(GridColumnCollection columns) {
            // Two overloads let one name clear either a view's columns or its format conditions;
            // the compiler picks one by the argument's type.
            columns.Clear();
        }

        internal static void Invoke(StyleFormatConditionCollection conditions) {
            conditions.Clear();
        }
    }

    internal sealed class FormatConditionsReader {

        internal static StyleFormatConditionCollection Invoke(GridView view) {
            return view.FormatConditions;
        }
    }

    internal sealed class GridSortingClearer {

        internal static void Invoke(GridView view) {
            view.ClearSorting();
        }
    }

    internal sealed class MenuItemIdReader {

        internal static int Invoke(MenuItem item) {
            return item.Id;
        }

        internal static int Call(MenuItem item) {
            return Invoke(item);
        }
    }

    internal sealed class MenuItemParentIdReader {

        internal static int? Invoke(MenuItem item) {
            // UstMenuId is an int?, so null comes back when the item holds none.
            // NullableIntHasValueChecker tells the two cases apart.
            return item.UstMenuId;
        }

        internal static int? Call(MenuItem item) {
            return Invoke(item);
        }
    }

    internal sealed class MenuItemCaptionReader {

        internal static string Invoke(MenuItem item) {
            return item.Caption;
        }
    }

    internal sealed class MenuItemFocusedSetter {

        internal static void Call(MenuItem item, bool focused) {
            item.Focused = focused;
        }
    }

    internal sealed class NullableIntHasValueChecker {

        internal static bool Call(ref int? value) {
            return value.HasValue;
        }

        internal static bool Run(ref int? value) {
            return Call(ref value);
        }
    }

    internal sealed class NullableIntValueReader {

        internal static int Run(ref int? value) {
            // GetValueOrDefault gives 0 for null, the same as a stored 0. A caller that must tell
            // them apart checks NullableIntHasValueChecker first; NullableDecimalValueReader gives
            // 0m in the same way.
            return value.GetValueOrDefault();
        }
    }

    internal sealed class NullableDecimalValueReader {

        internal static decimal Run(ref decimal? value) {
            return value.GetValueOrDefault();
        }
    }

    internal sealed class SalesChartCustomerNameSetter {

        internal static void Invoke(SalesChartForm chart, string customerName) {
            chart.MusteriAdi = customerName;
        }
    }

    internal sealed class SampleNumberFilterFactory {

        internal static PrmNumuneno Call() {
            return new PrmNumuneno();
        }
    }

    internal sealed class ReportFilterKindNameSetter {

        internal static void Invoke(PrmRapor parameters, string name) {
            parameters.CinsAdi = name;
        }
    }

    internal sealed class SampleNumberFilterTypeNameSetter {

        internal static void Invoke(PrmNumuneno parameters, string name) {
            parameters.CesitAdi = name;
        }
    }

    internal sealed class StructureFilterStatusSetter {

        internal static void Invoke(PrmYapi parameters, string name) {
            parameters.Durum = name;
        }
    }

    internal sealed class FilterEndDateSetter {

        internal static void Invoke(PrmRapor parameters, DateTime? endDate) {
            // Two overloads write BitisTarihi on PrmRapor or PrmNumuneno, chosen by the filter's
            // compile-time type, and null is written as given. FilterStartDateSetter does the same
            // for BaslangicTarihi.
            parameters.BitisTarihi = endDate;
        }

        internal static void Invoke(PrmNumuneno parameters, DateTime? endDate) {
            parameters.BitisTarihi = endDate;
        }
    }

    internal sealed class FilterStartDateSetter {

        internal static void Invoke(PrmRapor parameters, DateTime? startDate) {
            parameters.BaslangicTarihi = startDate;
        }

        internal static void Invoke(PrmNumuneno parameters, DateTime? startDate) {
            parameters.BaslangicTarihi = startDate;
        }
    }

    internal sealed class EditorValueReader {

        internal static object Invoke(DevExpress.XtraEditors.BaseEdit editor) {
            return editor.EditValue;
        }
    }

    internal sealed class RaporTypeHandles {

        internal static RuntimeTypeHandle GetTypeHandle() {
            // A handle from here, passed through TypeHandleConverter, gives back the same Type as
            // typeof(Rapor). NumunenoTypeHandles and YapiTypeHandles work the same way for their
            // types.
            return typeof(Rapor).TypeHandle;
        }
    }

    internal sealed class NumunenoTypeHandles {

        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(Numuneno).TypeHandle;
        }
    }

    internal sealed class YapiTypeHandles {

        internal static RuntimeTypeHandle GetTypeHandle() {
            return typeof(Yapi).TypeHandle;
        }
    }

    internal sealed class TypeHandleConverter {

        internal static Type Call(RuntimeTypeHandle handle) {
            return Type.GetTypeFromHandle(handle);
        }
    }

    /// <summary>
    /// What GridHelper.SetColumns lays out: the language the columns are laid out for.
    /// </summary>
    internal sealed class ColumnLanguageOptions {

        public string Language { get; set; }
    }

    internal sealed class CurrentSettingsReader {

        /// <summary>
        /// The settings of the running program.
        /// </summary>
        internal static Ayar Call() {
            // CurrentSettings.Get supplies the value. GetCurrent and InvokeDirect only forward
            // here, so all three return the same object that Get returns.
            return CurrentSettings.Get();
        }

        internal static Ayar GetCurrent() {
            return Call();
        }

        internal static Ayar InvokeDirect() {
            return Call();
        }
    }

    internal sealed class UiCultureNameReader {

        /// <summary>
        /// The language the settings' grids are laid out in: the settings name none of their own,
        /// so it is the culture the program runs in.
        /// </summary>
        internal static string Invoke(Ayar settings) {
            // A program running under an English (United States) UI culture gets "en-US" back.
            // Resolve forwards here.
            return System.Globalization.CultureInfo.CurrentUICulture.Name;
        }

        internal static string Resolve(Ayar settings) {
            return Invoke(settings);
        }
    }

    internal sealed class ColumnLanguageSetter {

        internal static void Invoke(ColumnLanguageOptions options, string language) {
            options.Language = language;
        }
    }

    internal sealed class AutoTransferSettingReader {

        /// <summary>
        /// Whether the settings sync on their own, so a sync starts without opening its panel.
        /// </summary>
        internal static bool Invoke(Ayar settings) {
            return settings.OtomatikAktarim;
        }

        internal static bool Call(Ayar settings) {
            return Invoke(settings);
        }

        internal static bool Execute(Ayar settings) {
            return Invoke(settings);
        }
    }

    /// <summary>
    /// A grid view's columns, laid out from a type's properties.
    /// </summary>
    internal sealed class GridHelper {

        /// <summary>
        /// Lays out one visible column for each public property of the type, in declaration order.
        /// </summary>
        internal static void SetColumns(GridView view, Type type, ColumnLanguageOptions options) {
            // Because the columns are cleared first, calling this twice still leaves one column
            // per property rather than two. Each caption is the bare property name.
            view.Columns.Clear();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                GridColumn column = view.Columns.AddField(property.Name);
                column.Caption = property.Name;
                column.Visible = true;
            }
        }
    }

    /// <summary>
    /// Keeps each grid view's column layout (order, width and visibility by field) in a file
    /// beside the program, named after the view.
    /// </summary>
    internal sealed class GridLayoutHelper {

        static string LayoutFile(GridView view) {
            // The file lives in a Layouts folder under the program's base directory and is named
            // after view.Name. A view named gridView1 maps to Layouts\gridView1.layout, and two
            // views with the same Name share one file.
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", view.Name + ".layout");
        }

        internal static void SaveLayout(GridView view) {
            var lines = new List<string>();
            // Each column becomes one tab-separated line holding field name, visible index and
            // width. A hidden column writes -1 as its index, so a visible column Kod at index 2
            // and width 120 gives Kod, 2 and 120 separated by tabs, and a hidden one gives Kod, -1
            // and 120.
            foreach (GridColumn column in view.Columns)
                lines.Add(string.Join("\t", column.FieldName, column.Visible ? column.VisibleIndex : -1, column.Width));
            string file = LayoutFile(view);
            // File.WriteAllLines does not create folders, so the Layouts folder is made first;
            // CreateDirectory does nothing when the folder already exists. The whole file is
            // rewritten on each save.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllLines(file, lines);
        }

        /// <summary>
        /// Applies the saved layout to the columns it names; false when there is none or it names
        /// none of the view's columns.
        /// </summary>
        internal static bool RestoreLayout(GridView view) {
            string file = LayoutFile(view);
            if (!System.IO.File.Exists(file))
                return false;
            bool applied = false;
            foreach (string line in System.IO.File.ReadAllLines(file)) {
                string[] parts = line.Split('\t');
                // A line that does not split into exactly three parts, or whose field name has no
                // column in the view, is skipped without stopping the restore.
                GridColumn column = parts.Length == 3 ? view.Columns[parts[0]] : null;
                if (column == null)
                    continue;
                // int.Parse throws FormatException on a non-numeric index or width. Columns
                // handled on earlier lines keep the values already applied to them.
                int index = int.Parse(parts[1]);
                // A saved -1 hides the column and leaves its VisibleIndex alone, while 0 or more
                // shows it at that index. For example, Kod, -1 and 80 hide Kod and set its width
                // to 80.
                column.Visible = index >= 0;
                if (index >= 0)
                    column.VisibleIndex = index;
                column.Width = int.Parse(parts[2]);
                applied = true;
            }
            return applied;
        }

        /// <summary>
        /// Adds a visible column for each property the filter takes, after the columns the view
        /// already has (the editor's button columns).
        /// </summary>
        internal static void Configure(GridView view, Type type, Func<PropertyInfo, bool> filter) {
            // Columns are only added here, never cleared, so the existing ones stay first. A null
            // filter makes Where throw ArgumentNullException, and no caption is set here.
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(filter)) {
                GridColumn column = view.Columns.AddField(property.Name);
                column.Visible = true;
            }
        }
    }

    internal sealed class RowDrawPainterReader {

        internal static DevExpress.XtraGrid.Views.Base.ViewInfo.ObjectPainter Invoke(RowObjectCustomDrawEventArgs e) {
            return e.Painter;
        }
    }

    internal sealed class RowDrawInfoReader {

        internal static DevExpress.XtraGrid.Views.Base.ViewInfo.ObjectInfoArgs Invoke(RowObjectCustomDrawEventArgs e) {
            return e.Info;
        }
    }

    internal sealed class PainterObjectDrawer {

        internal static void Invoke(DevExpress.XtraGrid.Views.Base.ViewInfo.ObjectPainter painter, DevExpress.XtraGrid.Views.Base.ViewInfo.ObjectInfoArgs info) {
            painter.DrawObject(info);
        }
    }

    internal sealed class GridViewConverter {

        internal static GridView TryCast(object value) {
            // The as operator gives null when the value is not a GridView, so no cast exception is
            // thrown, and the result needs a null check.
            return value as GridView;
        }
    }

    internal sealed class GridRowCountFormatter {

        internal static string Invoke(GridView view) {
            return view.RowCount.ToString();
        }
    }

    internal sealed class RowDrawGraphicsReader {

        internal static Graphics Invoke(RowObjectCustomDrawEventArgs e) {
            return e.Graphics;
        }
    }

    internal sealed class RowDrawAppearanceReader {

        internal static DevExpress.Utils.AppearanceObject Invoke(RowObjectCustomDrawEventArgs e) {
            return e.Appearance;
        }
    }

    internal sealed class AppearanceFontReader {

        internal static Font Invoke(DevExpress.Utils.AppearanceObject appearance) {
            return appearance.Font;
        }
    }

    internal sealed class TextSizeMeasurer {

        internal static SizeF Invoke(Graphics graphics, string text, Font font) {
            // MeasureString returns a SizeF; SizeWidthReader reads its Width as a float.
            return graphics.MeasureString(text, font);
        }
    }

    internal sealed class RowDrawBoundsReader {

        internal static Rectangle Invoke(RowObjectCustomDrawEventArgs e) {
            return e.Bounds;
        }
    }

    internal sealed class RectangleRightReader {

        internal static int Call(ref Rectangle bounds) {
            // Right is X plus Width, so bounds at X 10 with width 200 give 210.
            return bounds.Right;
        }
    }

    internal sealed class SizeWidthReader {

        internal static float Call(ref SizeF size) {
            return size.Width;
        }
    }

    internal sealed class RectangleTopReader {

        internal static int Call(ref Rectangle bounds) {
            return bounds.Top;
        }
    }

    internal sealed class PointCoordinatesSetter {

        internal static void Call(ref Point point, int x, int y) {
            // The caller's Point is replaced through the ref, so that variable holds the new x and
            // y afterwards.
            point = new Point(x, y);
        }
    }

    internal sealed class BlackBrushReader {

        internal static Brush Call() {
            return Brushes.Black;
        }
    }

    internal sealed class PointToPointFConverter {

        internal static PointF Call(Point point) {
            // Point converts to PointF implicitly, each int becoming a float of the same value,
            // which is the type GraphicsTextDrawer takes.
            return point;
        }
    }

    internal sealed class GraphicsTextDrawer {

        internal static void Invoke(Graphics graphics, string text, Font font, Brush brush, PointF point) {
            graphics.DrawString(text, font, brush, point);
        }
    }

    internal sealed class RowDrawHandledSetter {

        internal static void Invoke(RowObjectCustomDrawEventArgs e, bool handled) {
            // Setting Handled to true tells the grid the row has been drawn here, so the grid
            // skips its own drawing of that row.
            e.Handled = handled;
        }
    }

    internal sealed class FormatConditionFactory {

        internal static StyleFormatCondition Get() {
            return new StyleFormatCondition();
        }
    }

    internal sealed class FormatConditionAppearanceReader {

        internal static DevExpress.Utils.AppearanceObject Invoke(StyleFormatCondition condition) {
            return condition.Appearance;
        }
    }

    internal sealed class AppearanceBackColorSetter {

        internal static void Invoke(DevExpress.Utils.AppearanceObject appearance, Color color) {
            // The back colour only takes effect when the appearance's Options.UseBackColor is
            // true, which UseBackColorSetter turns on.
            appearance.BackColor = color;
        }
    }

    /// <summary>
    /// The back colour of the rules that mark a value.
    /// </summary>
    internal sealed class FailureBackColorReader {

        internal static Color Get() {
            return Color.LightCoral;
        }

        internal static Color GetColor() {
            return Get();
        }
    }

    /// <summary>
    /// The back colour of the rules that mark a value as in order.
    /// </summary>
    internal sealed class SuccessBackColorReader {

        internal static Color Get() {
            return Color.LightGreen;
        }
    }

    internal sealed class AppearanceOptionsGetter {

        internal static DevExpress.Utils.AppearanceOptions Invoke(DevExpress.Utils.AppearanceObject appearance) {
            return appearance.Options;
        }
    }

    internal sealed class UseBackColorSetter {

        internal static void Invoke(DevExpress.Utils.AppearanceOptions options, bool useBackColor) {
            options.UseBackColor = useBackColor;
        }
    }

    internal sealed class FormatConditionKindSetter {

        internal static void Invoke(StyleFormatCondition condition, FormatConditionEnum kind) {
            // The condition kind set here, such as FormatConditionEnum.Equal, is checked against
            // Value1 from FormatConditionValueSetter on the column from
            // FormatConditionColumnSetter. FormatConditionAdder then puts the finished condition
            // on a view's FormatConditions.
            condition.Condition = kind;
        }
    }

    internal sealed class FormatConditionValueSetter {

        internal static void Invoke(StyleFormatCondition condition, object value) {
            condition.Value1 = value;
        }
    }

    internal sealed class ColumnByFieldFinder {

        internal static GridColumn Invoke(GridColumnCollection columns, string fieldName) {
            return columns[fieldName];
        }
    }

    internal sealed class FormatConditionColumnSetter {

        internal static void Invoke(StyleFormatCondition condition, GridColumn column) {
            condition.Column = column;
        }
    }

    internal sealed class FormatConditionAdder {

        internal static void Invoke(StyleFormatConditionCollection conditions, StyleFormatCondition condition) {
            conditions.Add(condition);
        }
    }

    internal sealed class ImporterDescriptionReader {

        internal static string Call(ConcreteReportImporter importer) {
            return importer.Aciklama;
        }
    }

    internal sealed class CustomerTitleReader {

        internal static string Call(Musteri customer) {
            return customer.Unvan;
        }
    }

    internal sealed class PropertyTypeReader {

        internal static Type Inspect(PropertyInfo property) {
            return property.PropertyType;
        }
    }

    internal sealed class PropertyNameReader {

        internal static string Call(PropertyInfo property) {
            return property.Name;
        }
    }

    internal sealed class StringBuilderLineAdder {

        internal static void Call(StringBuilder builder, string line) {
            builder.AppendLine(line);
        }
    }

    internal sealed class ConcreteSampleSequenceNoReader {

        internal static int? Call(BetonNumune sample) {
            return sample.SiraNo;
        }
    }

    internal sealed class ConcreteSampleSeritReader {

        internal static decimal? Call(BetonNumune sample) {
            return sample.Serit;
        }
    }

    internal sealed class ConcreteSampleNumuneGirSetter {

        internal static void Call(BetonNumune sample, decimal value) {
            sample.NumuneGir = value;
        }
    }

    internal sealed class CoreSampleDonatiRoleReader {

        internal static decimal? Call(KarotNumune sample) {
            return sample.DonatiRole;
        }
    }

    internal sealed class CoreSampleDiameterReader {

        internal static object Call(KarotNumune sample) {
            return sample.KarotCap;
        }
    }

    internal sealed class CoreSampleHeightReader {

        internal static object Call(KarotNumune sample) {
            return sample.KarotYukseklik;
        }
    }

    internal sealed class CoreSampleDonatiRoleGirSetter {

        internal static void Call(KarotNumune sample, decimal value) {
            sample.DonatiRoleGir = value;
        }
    }

    internal sealed class ConcreteSampleGroupKeyReader {

        /// <summary>
        /// The group key here is an int, while CoreSampleGroupKeyReader's key is a CoreKey.
        /// Concrete samples are therefore grouped by one value and core samples by two.
        /// </summary>
        internal static int Call(IGrouping<int, BetonNumune> group) {
            return group.Key;
        }
    }

    internal sealed class CoreSampleGroupKeyReader {

        internal static CoreKey<string, string> Call(IGrouping<CoreKey<string, string>, KarotNumune> group) {
            return group.Key;
        }
    }

    internal sealed class ConcreteAverageSeritReader {

        internal static decimal Call(ConcreteAverage<int, decimal> average) {
            // The ConcreteAverage properties can only be set through the constructor, so this and
            // ConcreteAverageSequenceNoReader read back exactly the values it was built with.
            return average.Serit;
        }
    }

    internal sealed class ConcreteAverageSequenceNoReader {

        internal static int Call(ConcreteAverage<int, decimal> average) {
            return average.SiraNo;
        }
    }

    internal sealed class CoreAverageDonatiRoleReader {

        internal static decimal Call(CoreAverage<CoreKey<string, string>, decimal> average) {
            return average.DonatiRole;
        }
    }

    internal sealed class CoreAverageKeyReader {

        internal static CoreKey<string, string> Call(CoreAverage<CoreKey<string, string>, decimal> average) {
            return average.Key;
        }
    }

    internal sealed class CoreKeyDiameterReader {

        internal static string Call(CoreKey<string, string> key) {
            return key.KarotCap;
        }
    }

    internal sealed class CoreKeyHeightReader {

        internal static string Call(CoreKey<string, string> key) {
            return key.KarotYukseklik;
        }
    }

    internal sealed class StringEqualityChecker {

        internal static bool Run(string a, string b) {
            // C# string == compares ordinally and is case-sensitive: "a" and "A" are not equal,
            // two nulls are equal, and null is never equal to a string.
            return a == b;
        }
    }

    /// <summary>
    /// A sync job's caption with its kind; equal when both parts are.
    /// </summary>
    internal sealed class TypedPair<TKey, TValue> {

        public TypedPair(TKey key, TValue value) {
            Key = key;
            Value = value;
        }

        public TKey Key { get; private set; }

        public TValue Value { get; private set; }

        public override bool Equals(object obj) {
            var other = obj as TypedPair<TKey, TValue>;
            // The as cast and the null check make Equals false for null or for any object that is
            // not a TypedPair with the same two type arguments. EqualityComparer<T>.Default treats
            // two null parts as equal.
            return other != null && EqualityComparer<TKey>.Default.Equals(Key, other.Key) && EqualityComparer<TValue>.Default.Equals(Value, other.Value);
        }

        public override int GetHashCode() {
            // Equal pairs always get equal hashes, since both parts go through the same formula.
            // Part hashes 2 and 5 give 2 * 31 + 5 = 67, and a null part hashes to 0 through
            // EqualityComparer<T>.Default.
            return EqualityComparer<TKey>.Default.GetHashCode(Key) * 31 + EqualityComparer<TValue>.Default.GetHashCode(Value);
        }
    }

    /// <summary>
    /// The two-part key concrete-core samples are grouped by; equal when both parts are.
    /// </summary>
    internal sealed class CoreKey<TCap, THeight> {

        public CoreKey(TCap karotCap, THeight karotYukseklik) {
            KarotCap = karotCap;
            KarotYukseklik = karotYukseklik;
        }

        public TCap KarotCap { get; private set; }

        public THeight KarotYukseklik { get; private set; }

        public override bool Equals(object obj) {
            var other = obj as CoreKey<TCap, THeight>;
            // CoreKey follows the same rules as TypedPair, so keys with equal KarotCap and
            // KarotYukseklik fall into the same group when samples are grouped by them.
            return other != null && EqualityComparer<TCap>.Default.Equals(KarotCap, other.KarotCap) && EqualityComparer<THeight>.Default.Equals(KarotYukseklik, other.KarotYukseklik);
        }

        public override int GetHashCode() {
            return EqualityComparer<TCap>.Default.GetHashCode(KarotCap) * 31 + EqualityComparer<THeight>.Default.GetHashCode(KarotYukseklik);
        }
    }

    /// <summary>
    /// A concrete sample group's row number with its average.
    /// </summary>
    internal sealed class ConcreteAverage<TKey, TValue> {

        /// <summary>
        /// ConcreteAverage and CoreAverage do not override Equals, so two instances holding the
        /// same values are still different objects to Equals and ==.
        /// </summary>
        public ConcreteAverage(TKey siraNo, TValue serit) {
            SiraNo = siraNo;
            Serit = serit;
        }

        public TKey SiraNo { get; private set; }

        public TValue Serit { get; private set; }
    }

    /// <summary>
    /// A core sample group's key with its average.
    /// </summary>
    internal sealed class CoreAverage<TKey, TValue> {

        public CoreAverage(TKey key, TValue donatiRole) {
            Key = key;
            DonatiRole = donatiRole;
        }

        public TKey Key { get; private set; }

        public TValue DonatiRole { get; private set; }
    }

    /// <summary>
    /// The tag of an alert: whether it tells of a failure, and the back colour that follows.
    /// </summary>
    internal sealed class AlertMessageTag {

        public bool IsFailure;

        public Color Color {
            // IsFailure starts false, so a new tag reports LightGreen until IsFailure is set,
            // after which it reports LightCoral.
            get { return IsFailure ? FailureBackColorReader.Get() : SuccessBackColorReader.Get(); }
        }
    }

    internal sealed class WaitFormManager {

        /// <summary>
        /// Both methods go through MainForm.Instance. Finished hands the id back to CloseWaitForm
        /// together with 0 as its second argument.
        /// </summary>
        internal static Guid Standby(string caption) {
            return MainForm.Instance.ShowWaitForm(caption);
        }

        internal static void Finished(Guid id) {
            MainForm.Instance.CloseWaitForm(id, 0);
        }
    }

    /// <summary>
    /// The main window's texts. Their table is not part of this source, so each gives its name
    /// as its key, as TextResources does with its ids.
    /// </summary>
    internal sealed class Lang {

        internal static string LicenseInfo { get { return "LicenseInfo"; } }

        internal static string LicenseInfo_BeforeALicenseExpirationDate { get { return "LicenseInfo_BeforeALicenseExpirationDate"; } }

        internal static string AfterDayOfLicenseString { get { return "AfterDayOfLicenseString"; } }

        internal static string SelectedRecordQuestion { get { return "SelectedRecordQuestion"; } }
    }

    internal sealed class MessageTextFormatter {

        internal static string GetText(string format, params object[] values) {
            // string.Format ignores values beyond the placeholders. A Lang text with no
            // placeholders, such as Lang.AfterDayOfLicenseString, therefore comes back unchanged
            // whatever values are passed.
            return string.Format(format, values);
        }
    }

    /// <summary>
    /// A form's window state and bounds, kept in the program's user settings.
    /// </summary>
    internal sealed class WindowPlacementSaver {

        readonly Form form;

        /// <summary>
        /// The constructor is private, so GetFormProperties is the only way to get an instance. The
        /// instance keeps the form for later saves.
        /// </summary>
        WindowPlacementSaver(Form form) {
            this.form = form;
        }

        internal static WindowPlacementSaver GetFormProperties(Form form) {
            return new WindowPlacementSaver(form);
        }

        internal void UpdateFormProperties() {
            VelbeFen.Properties.Settings settings = VelbeFen.Properties.Settings.Default;
            settings.MainWindowState = form.WindowState;
            // A maximized or minimized form's Bounds are not its normal size, so RestoreBounds is
            // stored in those states and Bounds only in the normal state. Save writes the user
            // settings out, so the placement is kept after the program closes.
            settings.MainWindowBounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            settings.Save();
        }
    }

    internal sealed class DefaultSettingsReader {

        internal static VelbeFen.Properties.Settings Current {
            // Returns the same shared Settings.Default that WindowPlacementSaver writes, so values
            // saved there are read back here.
            get { return VelbeFen.Properties.Settings.Default; }
        }
    }

    internal sealed class RecordCollection {
    }

    internal class SampleEventArgs : EventArgs {
    }
}
