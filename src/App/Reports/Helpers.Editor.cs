namespace App.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;

    // The editor window's designer steps: each creates a control or sets one of its properties.

    internal sealed class Indigo {

        internal static SerializableAppearanceObject Call() { return new SerializableAppearanceObject(); }
    }

    internal sealed class SharedHolder031 {

        internal static XtraTabControl Call() { return new XtraTabControl(); }
    }

    internal sealed class SharedHolder017 {

        internal static XtraTabPage Call() { return new XtraTabPage(); }
    }

    internal sealed class Ledger {

        internal static ToggleSwitch Call() { return new ToggleSwitch(); }
    }

    internal sealed class Dusk {

        internal static GroupControl Call() { return new GroupControl(); }

        internal static GroupControl InvokeDirect() { return Call(); }
    }

    internal sealed class InstanceHolder102 {

        internal static CheckEdit Call() { return new CheckEdit(); }
    }

    internal sealed class RouteRoot {

        internal static LabelControl Call() { return new LabelControl(); }

        internal static LabelControl InvokeDirect() { return Call(); }
    }

    internal sealed class ChoiceEditFactory {

        internal static ComboBoxEdit Call() { return new ComboBoxEdit(); }
    }

    internal sealed class InstanceHolder116 {

        internal static ColorEdit Call() { return new ColorEdit(); }
    }

    internal sealed class SlotHolder05 {

        internal static PanelControl Call() { return new PanelControl(); }
    }

    internal sealed class SpinEditFactory {

        internal static SpinEdit Call() { return new SpinEdit(); }
    }

    internal sealed class ListFactory {

        internal static CheckedListBoxControl Call() { return new CheckedListBoxControl(); }
    }

    internal sealed class InstanceHolder095 {

        internal static ButtonEdit Call() { return new ButtonEdit(); }
    }

    internal sealed class GridFactory {

        internal static GridControl Call() { return new GridControl(); }
    }

    internal sealed class Batch {

        internal static GridView Call() { return new GridView(); }
    }

    internal sealed class Thistle {

        internal static GridColumn Call() { return new GridColumn(); }
    }

    internal sealed class InstanceHolder059 {

        internal static RepositoryItemButtonEdit Call() { return new RepositoryItemButtonEdit(); }
    }

    internal sealed class ClockRoot {

        internal static SimpleButton Call() { return new SimpleButton(); }

        internal static SimpleButton InvokeDirect() { return Call(); }
    }

    internal sealed class XtraTabPageArrayFactory {

        internal static XtraTabPage[] CreateArray(int length) { return new XtraTabPage[length]; }
    }

    internal sealed class EditorButtonArrayFactory {

        internal static EditorButton[] CreateArray(int length) { return new EditorButton[length]; }
    }

    internal sealed class IntArrayFactory {

        internal static int[] CreateArray(int length) { return new int[length]; }
    }

    internal sealed class RepositoryItemArrayFactory {

        internal static RepositoryItem[] CreateArray(int length) { return new RepositoryItem[length]; }
    }

    internal sealed class BaseViewArrayFactory {

        internal static BaseView[] CreateArray(int length) { return new BaseView[length]; }
    }

    internal sealed class GridColumnArrayFactory {

        internal static GridColumn[] CreateArray(int length) { return new GridColumn[length]; }
    }

    internal sealed class Holder076 {

        internal static EditorButton Call(ButtonPredefines kind) { return new EditorButton(kind); }
    }

    internal sealed class EditorButtonBuilder {

        internal static EditorButton Call(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency) {
            return new EditorButton(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency);
        }
    }

    internal sealed class StaticHolder045 {

        internal static KeyShortcut Call(Keys keys) { return new KeyShortcut(keys); }
    }

    internal sealed class StaticHolder050 {

        internal static void Invoke(ISupportInitialize component) { component.BeginInit(); }
    }

    internal sealed class InitEnder {

        internal static void Invoke(ISupportInitialize component) { component.EndInit(); }
    }

    internal sealed class LayoutSuspender {

        internal static void Invoke(Control control) { control.SuspendLayout(); }
    }

    internal sealed class LayoutResumer {

        internal static void Invoke(Control control, bool performLayout) { control.ResumeLayout(performLayout); }
    }

    internal sealed class DockSetter {

        internal static void Invoke(Control control, DockStyle dock) { control.Dock = dock; }
    }

    internal sealed class Ballot {

        internal static void Invoke(Control control, Point location) { control.Location = location; }
    }

    internal sealed class Cobalt {

        internal static void Invoke(Control control, string name) { control.Name = name; }

        internal static void InvokeDirect(Control control, string name) { Invoke(control, name); }

        internal static void Call(Control control, string name) { Invoke(control, name); }
    }

    internal sealed class Holder138 {

        internal static void Invoke(Control control, Size size) { control.Size = size; }
    }

    internal sealed class Holder059 {

        internal static void Invoke(Control control, int tabIndex) { control.TabIndex = tabIndex; }
    }

    internal sealed class InstanceHolder016 {

        internal static void Invoke(Control control, string text) { control.Text = text; }
    }

    internal sealed class InstanceHolder002 {

        internal static void Invoke(LabelControl label, string toolTip) { label.ToolTip = toolTip; }

        internal static void Invoke(BaseEdit edit, string toolTip) { edit.ToolTip = toolTip; }
    }

    internal sealed class SharedHolder084 {

        internal static Control.ControlCollection Invoke(Control control) { return control.Controls; }

        internal static Control.ControlCollection InvokeDirect(Control control) { return Invoke(control); }

        internal static Control.ControlCollection Call(Control control) { return Invoke(control); }
    }

    internal sealed class SlotHemlock {

        internal static void Invoke(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }

    internal sealed class InstanceHolder111 {

        internal static void Invoke(Control control, EventHandler handler) { control.Click += handler; }
    }

    internal sealed class DialogResultHolder {

        internal static void Invoke(SimpleButton button, DialogResult result) { button.DialogResult = result; }
    }

    internal sealed class SlotHolder32 {

        internal static void Invoke(XtraTabControl tabs, XtraTabPage page) { tabs.SelectedTabPage = page; }
    }

    internal sealed class InstanceHolder041 {

        internal static XtraTabPageCollection Invoke(XtraTabControl tabs) { return tabs.TabPages; }
    }

    internal sealed class Holder069 {

        internal static void Invoke(XtraTabPageCollection pages, XtraTabPage[] items) { pages.AddRange(items); }
    }

    internal sealed class PageSizeSetter {

        internal static void Invoke(XtraTabPage page, Size size) { page.Size = size; }
    }

    internal sealed class PageFlagHolder {

        internal static void Invoke(XtraTabPage page, bool visible) { page.PageVisible = visible; }
    }

    internal sealed class SlotFoxtrot {

        internal static ToolTipController Invoke(DefaultToolTipController controller) { return controller.DefaultController; }
    }

    internal sealed class Kiln {

        internal static void Invoke(GroupControl group, ToolTipController controller) { group.ToolTipController = controller; }
    }

    internal sealed class SharedHolder120 {

        internal static void Invoke(DefaultToolTipController controller, Control control, DefaultBoolean allowHtmlText) { controller.SetAllowHtmlText(control, allowHtmlText); }
    }

    internal sealed class SlotQuebec {

        internal static RepositoryItemToggleSwitch Invoke(ToggleSwitch toggle) { return toggle.Properties; }
    }

    internal sealed class ToggleTextHolder {

        internal static void Invoke(RepositoryItemToggleSwitch properties, string offText) { properties.OffText = offText; }
    }

    internal sealed class StaticHolder140 {

        internal static void Invoke(RepositoryItemToggleSwitch properties, string onText) { properties.OnText = onText; }
    }

    internal sealed class SlotHolder102 {

        internal static string Invoke(RepositoryItemToggleSwitch properties) { return properties.OnText; }
    }

    internal sealed class Rampart {

        internal static void Invoke(RepositoryItemToggleSwitch properties, bool readOnly) { properties.ReadOnly = readOnly; }
    }

    internal sealed class SharedHolder136 {

        internal static void Invoke(ToggleSwitch toggle, bool isOn) { toggle.IsOn = isOn; }
    }

    internal sealed class Holder022 {

        internal static RepositoryItemCheckEdit Invoke(CheckEdit check) { return check.Properties; }
    }

    internal sealed class CaptionHolder {

        internal static void Invoke(RepositoryItemCheckEdit properties, string caption) { properties.Caption = caption; }
    }

    internal sealed class Holder060 {

        internal static void Invoke(CheckEdit check, EventHandler handler) { check.CheckedChanged += handler; }
    }

    internal sealed class Journal {

        internal static AppearanceObject Invoke(LabelControl label) { return label.Appearance; }
    }

    internal sealed class SlotHolder64 {

        internal static void Invoke(LabelControl label, LabelAutoSizeMode mode) { label.AutoSizeMode = mode; }
    }

    internal sealed class SlotHolder95 {

        internal static RepositoryItemComboBox Invoke(ComboBoxEdit combo) { return combo.Properties; }
    }

    internal sealed class ComboItemsAccessor {

        internal static ComboBoxItemCollection Invoke(RepositoryItemComboBox properties) { return properties.Items; }
    }

    internal sealed class ComboItemAdder {

        internal static void Invoke(ComboBoxItemCollection items, object item) { items.Add(item); }
    }

    internal sealed class SharedHolder111 {

        internal static void Invoke(ComboBoxEdit combo, EventHandler handler) { combo.SelectedIndexChanged += handler; }
    }

    internal sealed class Holder027 {

        internal static EditorButtonCollection Invoke(RepositoryItemButtonEdit properties) { return properties.Buttons; }
    }

    internal sealed class InstanceHolder2 {

        internal static void Invoke(EditorButtonCollection buttons, EditorButton[] items) { buttons.AddRange(items); }
    }

    internal sealed class Holder088 {

        internal static void Invoke(RepositoryItemButtonEdit properties, TextEditStyles style) { properties.TextEditStyle = style; }
    }

    internal sealed class Holder046 {

        internal static void Invoke(RepositoryItemButtonEdit properties, ButtonPressedEventHandler handler) { properties.ButtonClick += handler; }
    }

    internal sealed class StaticHolder051 {

        internal static void Invoke(ButtonEdit edit, ButtonPressedEventHandler handler) { edit.ButtonClick += handler; }
    }

    internal sealed class PopupPropertiesAccessor {

        internal static RepositoryItemButtonEdit Invoke(ButtonEdit edit) { return edit.Properties; }
    }

    internal sealed class EditPropertiesAccessor {

        internal static RepositoryItemColorEdit Invoke(ColorEdit edit) { return edit.Properties; }
    }

    internal sealed class RepositoryFlagHolder {

        internal static void Invoke(RepositoryItem properties, bool autoHeight) { properties.AutoHeight = autoHeight; }
    }

    internal sealed class SharedHolder013 {

        internal static void Invoke(RepositoryItem properties, string name) { properties.Name = name; }
    }

    internal sealed class Acorn {

        internal static ButtonPredefines Call(EditorButton button) { return button.Kind; }
    }

    internal sealed class SlotHolder80 {

        internal static RepositoryItemSpinEdit Invoke(SpinEdit spin) { return spin.Properties; }
    }

    internal sealed class SpinLimitHolder {

        internal static void Invoke(RepositoryItemSpinEdit properties, decimal maxValue) { properties.MaxValue = maxValue; }
    }

    internal sealed class Holder043 {

        internal static void Invoke(RepositoryItemSpinEdit properties, decimal minValue) { properties.MinValue = minValue; }
    }

    internal sealed class SharedHolder104 {

        internal static void Invoke(PanelControl panel, BorderStyles style) { panel.BorderStyle = style; }
    }

    internal sealed class PanelFlagHolder {

        internal static void Invoke(PanelControl panel, bool visible) { panel.Visible = visible; }
    }

    internal sealed class Gauge {

        internal static void Invoke(CheckedListBoxControl list, string displayMember) { list.DisplayMember = displayMember; }
    }

    internal sealed class ListTextHolder {

        internal static void Invoke(CheckedListBoxControl list, string valueMember) { list.ValueMember = valueMember; }
    }

    internal sealed class SharedHolder102 {

        internal static void Invoke(CheckedListBoxControl list, SelectionMode mode) { list.SelectionMode = mode; }
    }

    internal sealed class SlotDaphne {

        internal static void Invoke(CheckedListBoxControl list, object dataSource) { list.DataSource = dataSource; }
    }

    internal sealed class Holder034 {

        internal static System.Collections.IList Call(CheckedListBoxControl list) { return list.CheckedItems; }
    }

    internal sealed class CheckedListReset {

        internal static void Call(CheckedListBoxControl list) { list.UnCheckAll(); }
    }

    internal sealed class CheckedListRefresh {

        internal static void Call(CheckedListBoxControl list) { list.Refresh(); }
    }

    internal sealed class Holder015 {

        internal static void Invoke(GridControl grid, BaseView view) { grid.MainView = view; }
    }

    internal sealed class InstanceHolder104 {

        internal static RepositoryItemCollection Invoke(GridControl grid) { return grid.RepositoryItems; }
    }

    internal sealed class InstanceHolder027 {

        internal static void Invoke(RepositoryItemCollection items, RepositoryItem[] values) { items.AddRange(values); }
    }

    internal sealed class InstanceHolder023 {

        internal static DevExpress.XtraGrid.Repository.ViewRepositoryCollection Invoke(GridControl grid) { return grid.ViewCollection; }
    }

    internal sealed class Holder053 {

        internal static void Invoke(DevExpress.XtraGrid.Repository.ViewRepositoryCollection views, BaseView[] items) { views.AddRange(items); }
    }

    internal sealed class GridDataBinder {

        internal static void Invoke(GridControl grid, object dataSource) { grid.DataSource = dataSource; }
    }

    internal sealed class Garnet {

        internal static GridColumnCollection Invoke(GridView view) { return view.Columns; }
    }

    internal sealed class SlotAnise {

        internal static void Invoke(GridColumnCollection columns, GridColumn[] items) { columns.AddRange(items); }
    }

    internal sealed class Holder009 {

        internal static int Invoke(GridColumnCollection columns) { return columns.Count; }
    }

    internal sealed class Holder094 {

        internal static GridColumn Invoke(GridColumnCollection columns, int index) { return columns[index]; }
    }

    internal sealed class SharedHolder018 {

        internal static int Invoke(GridColumnCollection columns, GridColumn column) { return columns.IndexOf(column); }
    }

    internal sealed class SharedHolder006 {

        internal static void Invoke(GridView view, GridControl grid) { view.GridControl = grid; }
    }

    internal sealed class Bastion {

        internal static void Invoke(GridView view, string name) { view.Name = name; }
    }

    internal sealed class SlotBirchwood {

        internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; }
    }

    internal sealed class InstanceHolder109 {

        internal static void Invoke(GridOptionsBehavior options, DefaultBoolean allowAddRows) { options.AllowAddRows = allowAddRows; }
    }

    internal sealed class Xenon {

        internal static void Invoke(GridOptionsBehavior options, DefaultBoolean allowDeleteRows) { options.AllowDeleteRows = allowDeleteRows; }
    }

    internal sealed class StaticHolder070 {

        internal static GridOptionsCustomization Invoke(GridView view) { return view.OptionsCustomization; }
    }

    internal sealed class SharedHolder055 {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; }
    }

    internal sealed class SlotHolder56 {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnResizing = value; }
    }

    internal sealed class SlotLarch {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowFilter = value; }
    }

    internal sealed class ViewOptionHolderA {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowGroup = value; }
    }

    internal sealed class SlotHolder55 {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowQuickHideColumns = value; }
    }

    internal sealed class SlotFir {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowSort = value; }
    }

    internal sealed class Holder020 {

        internal static GridOptionsPrint Invoke(GridView view) { return view.OptionsPrint; }
    }

    internal sealed class SharedHolder088 {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.AllowMultilineHeaders = value; }
    }

    internal sealed class ViewOptionHolderB {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.AutoWidth = value; }
    }

    internal sealed class ViewOptionHolderC {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.ExpandAllGroups = value; }
    }

    internal sealed class ViewOptionHolderD {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintFilterInfo = value; }
    }

    internal sealed class Holder107 {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintFooter = value; }
    }

    internal sealed class Holder005 {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintGroupFooter = value; }
    }

    internal sealed class SlotHolder74 {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintHorzLines = value; }
    }

    internal sealed class InstanceHolder101 {

        internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; }
    }

    internal sealed class StaticHolder025 {

        internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedCell = value; }
    }

    internal sealed class ViewOptionsAccessor {

        internal static GridOptionsView Invoke(GridView view) { return view.OptionsView; }
    }

    internal sealed class SlotSage {

        internal static void Invoke(GridOptionsView options, NewItemRowPosition position) { options.NewItemRowPosition = position; }
    }

    internal sealed class SlotHolder21 {

        internal static void Invoke(GridOptionsView options, bool showGroupPanel) { options.ShowGroupPanel = showGroupPanel; }
    }

    internal sealed class InstanceHolder114 {

        internal static void Invoke(GridView view, CancelEventHandler handler) { view.ShowingEditor += handler; }
    }

    internal sealed class SlotYew {

        internal static void Invoke(GridView view, ValidateRowEventHandler handler) { view.ValidateRow += handler; }
    }

    internal sealed class InstanceHolder006 {

        internal static object Call(GridView view) { return view.GetFocusedRow(); }
    }

    internal sealed class StaticHolder135 {

        internal static int Call(GridView view) { return view.FocusedRowHandle; }
    }

    internal sealed class Kestrel {

        internal static void Call(GridView view, int rowHandle) { view.DeleteRow(rowHandle); }
    }

    internal sealed class Holder056 {

        internal static int Call(GridView view) { return view.RowCount; }
    }

    internal sealed class GridDirtyChecker {

        internal static void Invoke(GridView view) { view.RefreshData(); }
    }

    internal sealed class StaticHolder003 {

        internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceCell; }
    }

    internal sealed class SlotHolder25 {

        internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceHeader; }
    }

    internal sealed class StaticHolder042 {

        internal static void Invoke(AppearanceObject target, AppearanceObject source) { target.Assign(source); }
    }

    internal sealed class Holder036 {

        internal static void Invoke(GridColumn column, string caption) { column.Caption = caption; }
    }

    internal sealed class SlotJade {

        internal static void Invoke(GridColumn column, RepositoryItem edit) { column.ColumnEdit = edit; }
    }

    internal sealed class Signal {

        internal static void Invoke(GridColumn column, string name) { column.Name = name; }
    }

    internal sealed class SlotHolder147 {

        internal static OptionsColumn Invoke(GridColumn column) { return column.OptionsColumn; }
    }

    internal sealed class SlotHolder36 {

        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowGroup = value; }
    }

    internal sealed class StaticHolder017 {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowIncrementalSearch = value; }
    }

    internal sealed class Easel {

        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMerge = value; }
    }

    internal sealed class SharedHolder081 {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; }
    }

    internal sealed class ColumnOptionHolderA {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowShowHide = value; }
    }

    internal sealed class ColumnOptionHolderB {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowSize = value; }
    }

    internal sealed class ColumnOptionHolderC {

        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; }
    }

    internal sealed class SlotHolder30 {

        internal static void Invoke(OptionsColumn options, bool value) { options.FixedWidth = value; }
    }

    internal sealed class StaticHolder107 {

        internal static void Invoke(OptionsColumn options, bool value) { options.ShowCaption = value; }
    }

    internal sealed class SlotHolder01 {

        internal static void Invoke(OptionsColumn options, bool value) { options.ShowInCustomizationForm = value; }
    }

    internal sealed class StaticHolder057 {

        internal static OptionsColumnFilter Invoke(GridColumn column) { return column.OptionsFilter; }
    }

    internal sealed class FilterOptionHolder {

        internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowAutoFilter = value; }
    }

    internal sealed class SlotHolder45 {

        internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; }
    }

    internal sealed class Holder077 {

        internal static void Invoke(OptionsColumnFilter options, bool value) { options.ImmediateUpdateAutoFilter = value; }
    }

    internal sealed class InstanceHolder083 {

        internal static void Invoke(GridColumn column, bool visible) { column.Visible = visible; }
    }

    internal sealed class StaticHolder122 {

        internal static void Invoke(GridColumn column, int visibleIndex) { column.VisibleIndex = visibleIndex; }
    }

    internal sealed class Oriel {

        internal static void Invoke(GridColumn column, int width) { column.Width = width; }
    }

    /// <summary>
    /// Whether the editor window's second button column shows; nothing sets it, so it stays
    /// hidden.
    /// </summary>
    internal sealed class ColumnDefaults {

        internal static bool Value;
    }

    internal sealed class SharedHolder141 {

        internal static void Call(Form form, IButtonControl button) { form.AcceptButton = button; }
    }

    internal sealed class FormButtonHolder {

        internal static void Call(Form form, IButtonControl button) { form.CancelButton = button; }
    }

    internal sealed class Jetty {

        internal static void Invoke(Form form, Size size) { form.MinimumSize = size; }
    }

    internal sealed class Holder113 {

        internal static void Call(Form form, FormStartPosition position) { form.StartPosition = position; }

        internal static void InvokeDirect(Form form, FormStartPosition position) { Call(form, position); }

        internal static void Execute(Form form, FormStartPosition position) { Call(form, position); }
    }

    internal sealed class StaticHolder080 {

        internal static void Call(Form form, bool showInTaskbar) { form.ShowInTaskbar = showInTaskbar; }

        internal static void Execute(Form form, bool showInTaskbar) { Call(form, showInTaskbar); }
    }

    internal sealed class CommandRoot {

        internal static void Call(Form form, FormClosingEventHandler handler) { form.FormClosing += handler; }
    }
}
