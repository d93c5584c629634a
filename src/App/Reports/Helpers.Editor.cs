/*
 * Wraps, one small static class at a time, a single WinForms or DevExpress constructor, property
 * assignment, event subscription or collection call used to build the editor window. Only
 * SyncDatesColumnVisibleHolder holds state, a static flag. Every other method passes its arguments
 * directly to the one member it wraps. Alias methods such as InvokeDirect, Call and Execute in the
 * same class run the same body. Calls still need the order designer code needs: BeginInit and
 * SuspendLayout before properties are set, EndInit and ResumeLayout once the children are added.
 */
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

    internal sealed class SerializableAppearanceFactory {

        /// <summary>
        /// Each call returns a new appearance object. Buttons that are given separate instances can
        /// therefore be styled apart, while buttons handed the same instance share one appearance.
        /// </summary>
        internal static SerializableAppearanceObject Call() { return new SerializableAppearanceObject(); }
    }

    internal sealed class XtraTabControlFactory {

        /// <summary>
        /// The controls created by these factories have no parent; they appear only once they are
        /// added through ChildControlAdder, or TabPageRangeAdder for tab pages.
        /// </summary>
        internal static XtraTabControl Call() { return new XtraTabControl(); }
    }

    internal sealed class XtraTabPageFactory {

        internal static XtraTabPage Call() { return new XtraTabPage(); }
    }

    internal sealed class ToggleSwitchFactory {

        internal static ToggleSwitch Call() { return new ToggleSwitch(); }
    }

    internal sealed class GroupControlFactory {

        internal static GroupControl Call() { return new GroupControl(); }

        /// <summary>
        /// Same as Call: every call, through either name, returns a separate new group.
        /// </summary>
        internal static GroupControl InvokeDirect() { return Call(); }
    }

    internal sealed class CheckEditFactory {

        internal static CheckEdit Call() { return new CheckEdit(); }
    }

    internal sealed class LabelControlFactory {

        internal static LabelControl Call() { return new LabelControl(); }

        internal static LabelControl InvokeDirect() { return Call(); }
    }

    internal sealed class ComboBoxEditFactory {

        internal static ComboBoxEdit Call() { return new ComboBoxEdit(); }
    }

    internal sealed class ColorEditFactory {

        internal static ColorEdit Call() { return new ColorEdit(); }
    }

    internal sealed class PanelControlFactory {

        internal static PanelControl Call() { return new PanelControl(); }
    }

    internal sealed class SpinEditFactory {

        internal static SpinEdit Call() { return new SpinEdit(); }
    }

    internal sealed class CheckedListBoxFactory {

        internal static CheckedListBoxControl Call() { return new CheckedListBoxControl(); }
    }

    internal sealed class ButtonEditFactory {

        internal static ButtonEdit Call() { return new ButtonEdit(); }
    }

    internal sealed class GridFactory {

        /// <summary>
        /// The grid and its view are created separately. GridMainViewSetter, ViewGridControlSetter
        /// and GridViewRangeAdder tie them together.
        /// </summary>
        internal static GridControl Call() { return new GridControl(); }
    }

    internal sealed class GridViewFactory {

        internal static GridView Call() { return new GridView(); }
    }

    internal sealed class GridColumnFactory {

        internal static GridColumn Call() { return new GridColumn(); }
    }

    internal sealed class RepositoryButtonEditFactory {

        internal static RepositoryItemButtonEdit Call() { return new RepositoryItemButtonEdit(); }
    }

    internal sealed class SimpleButtonFactory {

        internal static SimpleButton Call() { return new SimpleButton(); }

        internal static SimpleButton InvokeDirect() { return Call(); }
    }

    internal sealed class XtraTabPageArrayFactory {

        /// <summary>
        /// Every slot starts as null (0 for IntArrayFactory) and the caller fills them; a negative
        /// length throws OverflowException, as any C# array creation does.
        /// </summary>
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

    internal sealed class PredefinedEditorButtonFactory {

        /// <summary>
        /// Kind picks one of the predefined buttons, such as the ellipsis or the delete glyph, with
        /// every other setting left at its default.
        /// </summary>
        internal static EditorButton Call(ButtonPredefines kind) { return new EditorButton(kind); }
    }

    internal sealed class EditorButtonBuilder {

        /// <summary>
        /// Arguments are passed in the constructor's own order. Several neighbours share a type
        /// (the three bools, caption and toolTip, tag and superTip), so a swapped pair still
        /// compiles but sets the wrong property.
        /// </summary>
        internal static EditorButton Call(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency) {
            return new EditorButton(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency);
        }
    }

    internal sealed class KeyShortcutFactory {

        /// <summary>
        /// Keys can be a combination, for example Keys.Control | Keys.Delete, which the button then
        /// answers to.
        /// </summary>
        internal static KeyShortcut Call(Keys keys) { return new KeyShortcut(keys); }
    }

    internal sealed class InitStarter {

        /// <summary>
        /// Pairs with InitEnder on the same component. Properties set between the two calls are
        /// applied together at EndInit, so each BeginInit needs its matching EndInit.
        /// </summary>
        internal static void Invoke(ISupportInitialize component) { component.BeginInit(); }
    }

    internal sealed class InitEnder {

        internal static void Invoke(ISupportInitialize component) { component.EndInit(); }
    }

    internal sealed class LayoutSuspender {

        /// <summary>
        /// Suspensions are counted. Layout stays off until each SuspendLayout on the control has a
        /// matching LayoutResumer call.
        /// </summary>
        internal static void Invoke(Control control) { control.SuspendLayout(); }
    }

    internal sealed class LayoutResumer {

        /// <summary>
        /// With performLayout true, layout requests held back during the suspension run at once.
        /// False leaves them for the next layout pass.
        /// </summary>
        internal static void Invoke(Control control, bool performLayout) { control.ResumeLayout(performLayout); }
    }

    internal sealed class DockSetter {

        /// <summary>
        /// Docked siblings claim space in their z-order, so the order in which children are added
        /// changes which docked control ends up where.
        /// </summary>
        internal static void Invoke(Control control, DockStyle dock) { control.Dock = dock; }
    }

    internal sealed class ControlLocationSetter {

        /// <summary>
        /// Location is relative to the parent's client area; while Dock is set to anything but
        /// None, the layout overrides it.
        /// </summary>
        internal static void Invoke(Control control, Point location) { control.Location = location; }
    }

    internal sealed class ControlNameSetter {

        /// <summary>
        /// GroupLayoutBinder binds an editor to the source property whose name equals this Name, so
        /// renaming an editor silently leaves it unbound.
        /// </summary>
        internal static void Invoke(Control control, string name) { control.Name = name; }

        internal static void InvokeDirect(Control control, string name) { Invoke(control, name); }

        internal static void Call(Control control, string name) { Invoke(control, name); }
    }

    internal sealed class ControlSizeSetter {

        internal static void Invoke(Control control, Size size) { control.Size = size; }
    }

    internal sealed class TabIndexSetter {

        /// <summary>
        /// Focus moves between sibling controls by ascending TabIndex when the user presses Tab.
        /// </summary>
        internal static void Invoke(Control control, int tabIndex) { control.TabIndex = tabIndex; }
    }

    internal sealed class ControlTextSetter {

        internal static void Invoke(Control control, string text) { control.Text = text; }
    }

    internal sealed class ToolTipTextSetter {

        /// <summary>
        /// Two overloads, because LabelControl and BaseEdit each declare ToolTip themselves; C#
        /// picks the overload from the argument's static type.
        /// </summary>
        internal static void Invoke(LabelControl label, string toolTip) { label.ToolTip = toolTip; }

        internal static void Invoke(BaseEdit edit, string toolTip) { edit.ToolTip = toolTip; }
    }

    internal sealed class ChildControlsReader {

        /// <summary>
        /// Returns the live collection, not a copy, so adding through it changes the control at
        /// once.
        /// </summary>
        internal static Control.ControlCollection Invoke(Control control) { return control.Controls; }

        internal static Control.ControlCollection InvokeDirect(Control control) { return Invoke(control); }

        internal static Control.ControlCollection Call(Control control) { return Invoke(control); }
    }

    internal sealed class ChildControlAdder {

        /// <summary>
        /// Adding makes the control a child of the collection's owner; a control that already has a
        /// parent is moved, not copied.
        /// </summary>
        internal static void Invoke(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }

    internal sealed class ClickSubscriber {

        /// <summary>
        /// Each call adds the handler again, so subscribing the same handler twice runs it twice
        /// per click; the same holds for every subscriber below.
        /// </summary>
        internal static void Invoke(Control control, EventHandler handler) { control.Click += handler; }
    }

    internal sealed class ButtonDialogResultSetter {

        /// <summary>
        /// In a form shown modally, clicking a button with a DialogResult other than None sets the
        /// form's DialogResult to it and closes the form.
        /// </summary>
        internal static void Invoke(SimpleButton button, DialogResult result) { button.DialogResult = result; }
    }

    internal sealed class SelectedTabPageSetter {

        /// <summary>
        /// The page should already be in this control's TabPages.
        /// </summary>
        internal static void Invoke(XtraTabControl tabs, XtraTabPage page) { tabs.SelectedTabPage = page; }
    }

    internal sealed class TabPagesReader {

        internal static XtraTabPageCollection Invoke(XtraTabControl tabs) { return tabs.TabPages; }
    }

    internal sealed class TabPageRangeAdder {

        /// <summary>
        /// Pages are added in array order, which is the order their tabs appear in.
        /// </summary>
        internal static void Invoke(XtraTabPageCollection pages, XtraTabPage[] items) { pages.AddRange(items); }
    }

    internal sealed class TabPageSizeSetter {

        internal static void Invoke(XtraTabPage page, Size size) { page.Size = size; }
    }

    internal sealed class TabPageVisibleSetter {

        /// <summary>
        /// PageVisible false hides the tab while the page stays in TabPages, so it can be shown
        /// again without being rebuilt.
        /// </summary>
        internal static void Invoke(XtraTabPage page, bool visible) { page.PageVisible = visible; }
    }

    internal sealed class ToolTipControllerReader {

        /// <summary>
        /// The form's toolTipController field in BaseForm is a DefaultToolTipController; this reads
        /// the controller inside it that a group can use.
        /// </summary>
        internal static ToolTipController Invoke(DefaultToolTipController controller) { return controller.DefaultController; }
    }

    internal sealed class GroupToolTipControllerSetter {

        internal static void Invoke(GroupControl group, ToolTipController controller) { group.ToolTipController = controller; }
    }

    internal sealed class ToolTipHtmlTextSetter {

        /// <summary>
        /// DefaultBoolean.Default leaves HTML text up to the controller's own setting, while True
        /// or False sets it for this control alone.
        /// </summary>
        internal static void Invoke(DefaultToolTipController controller, Control control, DefaultBoolean allowHtmlText) { controller.SetAllowHtmlText(control, allowHtmlText); }
    }

    internal sealed class TogglePropertiesReader {

        internal static RepositoryItemToggleSwitch Invoke(ToggleSwitch toggle) { return toggle.Properties; }
    }

    internal sealed class ToggleOffTextSetter {

        /// <summary>
        /// Off and On texts are shown beside the switch for its two states.
        /// </summary>
        internal static void Invoke(RepositoryItemToggleSwitch properties, string offText) { properties.OffText = offText; }
    }

    internal sealed class ToggleOnTextSetter {

        internal static void Invoke(RepositoryItemToggleSwitch properties, string onText) { properties.OnText = onText; }
    }

    internal sealed class ToggleOnTextReader {

        internal static string Invoke(RepositoryItemToggleSwitch properties) { return properties.OnText; }
    }

    internal sealed class ToggleReadOnlySetter {

        /// <summary>
        /// ReadOnly stops the user from switching the toggle; code can still change it through
        /// ToggleIsOnSetter.
        /// </summary>
        internal static void Invoke(RepositoryItemToggleSwitch properties, bool readOnly) { properties.ReadOnly = readOnly; }
    }

    internal sealed class ToggleIsOnSetter {

        internal static void Invoke(ToggleSwitch toggle, bool isOn) { toggle.IsOn = isOn; }
    }

    internal sealed class CheckEditPropertiesReader {

        internal static RepositoryItemCheckEdit Invoke(CheckEdit check) { return check.Properties; }
    }

    internal sealed class CheckCaptionSetter {

        /// <summary>
        /// Caption is the text drawn beside the check box itself.
        /// </summary>
        internal static void Invoke(RepositoryItemCheckEdit properties, string caption) { properties.Caption = caption; }
    }

    internal sealed class CheckedChangedSubscriber {

        internal static void Invoke(CheckEdit check, EventHandler handler) { check.CheckedChanged += handler; }
    }

    internal sealed class LabelAppearanceReader {

        internal static AppearanceObject Invoke(LabelControl label) { return label.Appearance; }
    }

    internal sealed class LabelAutoSizeModeSetter {

        internal static void Invoke(LabelControl label, LabelAutoSizeMode mode) { label.AutoSizeMode = mode; }
    }

    internal sealed class ComboPropertiesReader {

        internal static RepositoryItemComboBox Invoke(ComboBoxEdit combo) { return combo.Properties; }
    }

    internal sealed class ComboItemsAccessor {

        /// <summary>
        /// Returns the live item list; items may be any objects, and the editor shows them as text.
        /// </summary>
        internal static ComboBoxItemCollection Invoke(RepositoryItemComboBox properties) { return properties.Items; }
    }

    internal sealed class ComboItemAdder {

        /// <summary>
        /// Items are added at the end, so the order of calls is the order in the dropdown and the
        /// selected index counts from the first call.
        /// </summary>
        internal static void Invoke(ComboBoxItemCollection items, object item) { items.Add(item); }
    }

    internal sealed class ComboSelectedIndexChangedSubscriber {

        internal static void Invoke(ComboBoxEdit combo, EventHandler handler) { combo.SelectedIndexChanged += handler; }
    }

    internal sealed class EditorButtonsReader {

        internal static EditorButtonCollection Invoke(RepositoryItemButtonEdit properties) { return properties.Buttons; }
    }

    internal sealed class EditorButtonRangeAdder {

        internal static void Invoke(EditorButtonCollection buttons, EditorButton[] items) { buttons.AddRange(items); }
    }

    internal sealed class TextEditStyleSetter {

        /// <summary>
        /// The style decides whether the text box can be typed in, is disabled, or is hidden so
        /// that only the buttons show.
        /// </summary>
        internal static void Invoke(RepositoryItemButtonEdit properties, TextEditStyles style) { properties.TextEditStyle = style; }
    }

    internal sealed class RepositoryButtonClickSubscriber {

        /// <summary>
        /// Subscribing on a repository item affects every editor the grid creates from it, such as
        /// a column's in-place editors. ButtonEditClickSubscriber affects one standalone ButtonEdit
        /// only.
        /// </summary>
        internal static void Invoke(RepositoryItemButtonEdit properties, ButtonPressedEventHandler handler) { properties.ButtonClick += handler; }
    }

    internal sealed class ButtonEditClickSubscriber {

        internal static void Invoke(ButtonEdit edit, ButtonPressedEventHandler handler) { edit.ButtonClick += handler; }
    }

    internal sealed class ButtonEditPropertiesReader {

        internal static RepositoryItemButtonEdit Invoke(ButtonEdit edit) { return edit.Properties; }
    }

    internal sealed class ColorEditPropertiesReader {

        internal static RepositoryItemColorEdit Invoke(ColorEdit edit) { return edit.Properties; }
    }

    internal sealed class RepositoryAutoHeightSetter {

        /// <summary>
        /// AutoHeight false lets the height come from the size that is set instead of from the
        /// editor's content.
        /// </summary>
        internal static void Invoke(RepositoryItem properties, bool autoHeight) { properties.AutoHeight = autoHeight; }
    }

    internal sealed class RepositoryItemNameSetter {

        internal static void Invoke(RepositoryItem properties, string name) { properties.Name = name; }
    }

    internal sealed class EditorButtonKindReader {

        /// <summary>
        /// Lets a ButtonClick handler tell buttons apart by their predefined kind rather than by
        /// position.
        /// </summary>
        internal static ButtonPredefines Call(EditorButton button) { return button.Kind; }
    }

    internal sealed class SpinPropertiesReader {

        internal static RepositoryItemSpinEdit Invoke(SpinEdit spin) { return spin.Properties; }
    }

    internal sealed class SpinMaxValueSetter {

        internal static void Invoke(RepositoryItemSpinEdit properties, decimal maxValue) { properties.MaxValue = maxValue; }
    }

    internal sealed class SpinMinValueSetter {

        /// <summary>
        /// Kept separate from SpinMaxValueSetter; the caller has to keep MinValue at or below
        /// MaxValue.
        /// </summary>
        internal static void Invoke(RepositoryItemSpinEdit properties, decimal minValue) { properties.MinValue = minValue; }
    }

    internal sealed class PanelBorderStyleSetter {

        internal static void Invoke(PanelControl panel, BorderStyles style) { panel.BorderStyle = style; }
    }

    internal sealed class PanelVisibleSetter {

        /// <summary>
        /// Hiding the panel also hides every control inside it.
        /// </summary>
        internal static void Invoke(PanelControl panel, bool visible) { panel.Visible = visible; }
    }

    internal sealed class CheckedListDisplayMemberSetter {

        /// <summary>
        /// DisplayMember and ValueMember are property names on the data source's items: one is
        /// shown and the other is the item's value. A name that matches no property matches
        /// nothing.
        /// </summary>
        internal static void Invoke(CheckedListBoxControl list, string displayMember) { list.DisplayMember = displayMember; }
    }

    internal sealed class CheckedListValueMemberSetter {

        internal static void Invoke(CheckedListBoxControl list, string valueMember) { list.ValueMember = valueMember; }
    }

    internal sealed class CheckedListSelectionModeSetter {

        internal static void Invoke(CheckedListBoxControl list, SelectionMode mode) { list.SelectionMode = mode; }
    }

    internal sealed class CheckedListDataSourceSetter {

        internal static void Invoke(CheckedListBoxControl list, object dataSource) { list.DataSource = dataSource; }
    }

    internal sealed class CheckedItemsReader {

        internal static System.Collections.IList Call(CheckedListBoxControl list) { return list.CheckedItems; }
    }

    internal sealed class CheckedListUnchecker {

        /// <summary>
        /// Clears every check at once, for example before a new set of checks is applied.
        /// </summary>
        internal static void Call(CheckedListBoxControl list) { list.UnCheckAll(); }
    }

    internal sealed class CheckedListRefresh {

        /// <summary>
        /// Refresh repaints the list so that its current state is shown.
        /// </summary>
        internal static void Call(CheckedListBoxControl list) { list.Refresh(); }
    }

    internal sealed class GridMainViewSetter {

        /// <summary>
        /// BaseForm.FindGridView reads a grid's MainView as a GridView, so a grid whose main view
        /// is of another type is passed over there.
        /// </summary>
        internal static void Invoke(GridControl grid, BaseView view) { grid.MainView = view; }
    }

    internal sealed class GridRepositoryItemsReader {

        internal static RepositoryItemCollection Invoke(GridControl grid) { return grid.RepositoryItems; }
    }

    internal sealed class RepositoryItemRangeAdder {

        /// <summary>
        /// Editors used as a column's ColumnEdit are registered here so that the grid holds them.
        /// </summary>
        internal static void Invoke(RepositoryItemCollection items, RepositoryItem[] values) { items.AddRange(values); }
    }

    internal sealed class GridViewCollectionReader {

        internal static DevExpress.XtraGrid.Repository.ViewRepositoryCollection Invoke(GridControl grid) { return grid.ViewCollection; }
    }

    internal sealed class GridViewRangeAdder {

        /// <summary>
        /// ViewCollection holds every view of the grid; the main view is registered here as well.
        /// </summary>
        internal static void Invoke(DevExpress.XtraGrid.Repository.ViewRepositoryCollection views, BaseView[] items) { views.AddRange(items); }
    }

    internal sealed class GridDataBinder {

        /// <summary>
        /// BaseForm.RestoreSelection reads this source as a list and takes a record's position in
        /// it as the row handle to focus.
        /// </summary>
        internal static void Invoke(GridControl grid, object dataSource) { grid.DataSource = dataSource; }
    }

    internal sealed class GridColumnsReader {

        internal static GridColumnCollection Invoke(GridView view) { return view.Columns; }
    }

    internal sealed class GridColumnRangeAdder {

        internal static void Invoke(GridColumnCollection columns, GridColumn[] items) { columns.AddRange(items); }
    }

    internal sealed class GridColumnCountReader {

        internal static int Invoke(GridColumnCollection columns) { return columns.Count; }
    }

    internal sealed class GridColumnByIndexReader {

        /// <summary>
        /// Indexes run from 0 to one less than GridColumnCountReader's count.
        /// </summary>
        internal static GridColumn Invoke(GridColumnCollection columns, int index) { return columns[index]; }
    }

    internal sealed class ViewGridControlSetter {

        internal static void Invoke(GridView view, GridControl grid) { view.GridControl = grid; }
    }

    internal sealed class GridViewNameSetter {

        internal static void Invoke(GridView view, string name) { view.Name = name; }
    }

    internal sealed class BehaviorOptionsReader {

        internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; }
    }

    internal sealed class AllowAddRowsSetter {

        /// <summary>
        /// DefaultBoolean.Default leaves adding and deleting rows to the grid's default behaviour,
        /// while True or False decides it for this view.
        /// </summary>
        internal static void Invoke(GridOptionsBehavior options, DefaultBoolean allowAddRows) { options.AllowAddRows = allowAddRows; }
    }

    internal sealed class AllowDeleteRowsSetter {

        internal static void Invoke(GridOptionsBehavior options, DefaultBoolean allowDeleteRows) { options.AllowDeleteRows = allowDeleteRows; }
    }

    internal sealed class CustomizationOptionsReader {

        internal static GridOptionsCustomization Invoke(GridView view) { return view.OptionsCustomization; }
    }

    internal sealed class AllowColumnMovingSetter {

        /// <summary>
        /// The view-wide options here allow or forbid moving, resizing, filtering, grouping, hiding
        /// and sorting columns for the whole view; each column's own options can still restrict it
        /// further.
        /// </summary>
        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; }
    }

    internal sealed class AllowColumnResizingSetter {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnResizing = value; }
    }

    internal sealed class ViewAllowFilterSetter {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowFilter = value; }
    }

    internal sealed class ViewAllowGroupSetter {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowGroup = value; }
    }

    internal sealed class AllowQuickHideColumnsSetter {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowQuickHideColumns = value; }
    }

    internal sealed class ViewAllowSortSetter {

        internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowSort = value; }
    }

    internal sealed class PrintOptionsReader {

        internal static GridOptionsPrint Invoke(GridView view) { return view.OptionsPrint; }
    }

    internal sealed class PrintMultilineHeadersSetter {

        /// <summary>
        /// The print options below change only printed or exported output, not the grid on screen.
        /// </summary>
        internal static void Invoke(GridOptionsPrint options, bool value) { options.AllowMultilineHeaders = value; }
    }

    internal sealed class PrintAutoWidthSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.AutoWidth = value; }
    }

    internal sealed class PrintExpandAllGroupsSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.ExpandAllGroups = value; }
    }

    internal sealed class PrintFilterInfoSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintFilterInfo = value; }
    }

    internal sealed class PrintFooterSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintFooter = value; }
    }

    internal sealed class PrintGroupFooterSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintGroupFooter = value; }
    }

    internal sealed class PrintHorzLinesSetter {

        internal static void Invoke(GridOptionsPrint options, bool value) { options.PrintHorzLines = value; }
    }

    internal sealed class SelectionOptionsReader {

        internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; }
    }

    internal sealed class FocusedCellAppearanceSetter {

        /// <summary>
        /// With this false, the focused cell is drawn like the rest of the focused row.
        /// </summary>
        internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedCell = value; }
    }

    internal sealed class ViewOptionsAccessor {

        internal static GridOptionsView Invoke(GridView view) { return view.OptionsView; }
    }

    internal sealed class NewItemRowPositionSetter {

        /// <summary>
        /// A position other than None shows an extra row for entering new records, at the top or
        /// bottom of the grid.
        /// </summary>
        internal static void Invoke(GridOptionsView options, NewItemRowPosition position) { options.NewItemRowPosition = position; }
    }

    internal sealed class ShowGroupPanelSetter {

        internal static void Invoke(GridOptionsView options, bool showGroupPanel) { options.ShowGroupPanel = showGroupPanel; }
    }

    internal sealed class ShowingEditorSubscriber {

        /// <summary>
        /// A handler can set e.Cancel to true to keep the focused cell from opening its editor,
        /// which makes the cell read-only for the user.
        /// </summary>
        internal static void Invoke(GridView view, CancelEventHandler handler) { view.ShowingEditor += handler; }
    }

    internal sealed class ValidateRowSubscriber {

        /// <summary>
        /// A handler can set e.Valid to false, with an error text, to keep the focus on the row.
        /// RecordErrorsClearer leaves only these row errors in place.
        /// </summary>
        internal static void Invoke(GridView view, ValidateRowEventHandler handler) { view.ValidateRow += handler; }
    }

    internal sealed class FocusedRowReader {

        /// <summary>
        /// Returns the focused record's data object, or null when no data row is focused.
        /// </summary>
        internal static object Call(GridView view) { return view.GetFocusedRow(); }
    }

    internal sealed class FocusedRowHandleReader {

        /// <summary>
        /// Negative handles denote group rows and the new item row, not records, so a negative
        /// value cannot be used as a list position.
        /// </summary>
        internal static int Call(GridView view) { return view.FocusedRowHandle; }
    }

    internal sealed class GridRowDeleter {

        /// <summary>
        /// Deleting through the view removes the record from the grid's data source too.
        /// </summary>
        internal static void Call(GridView view, int rowHandle) { view.DeleteRow(rowHandle); }
    }

    internal sealed class GridRowCountReader {

        internal static int Call(GridView view) { return view.RowCount; }
    }

    internal sealed class GridDataRefresher {

        /// <summary>
        /// Re-reads the data source so that changes the source did not report show up in the grid.
        /// </summary>
        internal static void Invoke(GridView view) { view.RefreshData(); }
    }

    internal sealed class ColumnCellAppearanceReader {

        internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceCell; }
    }

    internal sealed class ColumnHeaderAppearanceReader {

        internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceHeader; }
    }

    internal sealed class AppearanceCopier {

        /// <summary>
        /// Assign copies the settings across once; later changes to the source are not carried over
        /// to the target.
        /// </summary>
        internal static void Invoke(AppearanceObject target, AppearanceObject source) { target.Assign(source); }
    }

    internal sealed class ColumnCaptionSetter {

        internal static void Invoke(GridColumn column, string caption) { column.Caption = caption; }
    }

    internal sealed class ColumnEditSetter {

        /// <summary>
        /// The repository item should also be registered through RepositoryItemRangeAdder on the
        /// same grid.
        /// </summary>
        internal static void Invoke(GridColumn column, RepositoryItem edit) { column.ColumnEdit = edit; }
    }

    internal sealed class ColumnNameSetter {

        internal static void Invoke(GridColumn column, string name) { column.Name = name; }
    }

    internal sealed class ColumnOptionsReader {

        internal static OptionsColumn Invoke(GridColumn column) { return column.OptionsColumn; }
    }

    internal sealed class ColumnAllowGroupSetter {

        /// <summary>
        /// Some column options take DefaultBoolean and others bool; Default hands the choice back
        /// to the view-wide setting.
        /// </summary>
        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowGroup = value; }
    }

    internal sealed class ColumnIncrementalSearchSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowIncrementalSearch = value; }
    }

    internal sealed class ColumnAllowMergeSetter {

        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMerge = value; }
    }

    internal sealed class ColumnAllowMoveSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; }
    }

    internal sealed class ColumnAllowShowHideSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowShowHide = value; }
    }

    internal sealed class ColumnAllowSizeSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.AllowSize = value; }
    }

    internal sealed class ColumnAllowSortSetter {

        internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; }
    }

    internal sealed class ColumnFixedWidthSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.FixedWidth = value; }
    }

    internal sealed class ColumnShowCaptionSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.ShowCaption = value; }
    }

    internal sealed class ColumnShowInCustomizationSetter {

        internal static void Invoke(OptionsColumn options, bool value) { options.ShowInCustomizationForm = value; }
    }

    internal sealed class ColumnFilterOptionsReader {

        internal static OptionsColumnFilter Invoke(GridColumn column) { return column.OptionsFilter; }
    }

    internal sealed class ColumnAutoFilterSetter {

        internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowAutoFilter = value; }
    }

    internal sealed class ColumnAllowFilterSetter {

        internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; }
    }

    internal sealed class ColumnImmediateAutoFilterSetter {

        /// <summary>
        /// With immediate update, the auto filter row applies its filter as the user types instead
        /// of after the cell is left.
        /// </summary>
        internal static void Invoke(OptionsColumnFilter options, bool value) { options.ImmediateUpdateAutoFilter = value; }
    }

    internal sealed class ColumnVisibleSetter {

        internal static void Invoke(GridColumn column, bool visible) { column.Visible = visible; }
    }

    internal sealed class ColumnVisibleIndexSetter {

        /// <summary>
        /// A VisibleIndex of -1 hides the column; other values place it among the visible columns
        /// from the left.
        /// </summary>
        internal static void Invoke(GridColumn column, int visibleIndex) { column.VisibleIndex = visibleIndex; }
    }

    internal sealed class ColumnWidthSetter {

        /// <summary>
        /// Width is in pixels; ColumnFixedWidthSetter keeps the width from being changed when
        /// columns are sized automatically.
        /// </summary>
        internal static void Invoke(GridColumn column, int width) { column.Width = width; }
    }

    /// <summary>
    /// Whether the editor window's second button column shows; nothing sets it, so it stays
    /// hidden.
    /// </summary>
    internal sealed class SyncDatesColumnVisibleHolder {

        /// <summary>
        /// A static field, so it defaults to false and is shared by every editor window in the
        /// process.
        /// </summary>
        internal static bool Value;
    }

    internal sealed class AcceptButtonSetter {

        /// <summary>
        /// AcceptButton is clicked when Enter is pressed, and CancelButton below when Esc is
        /// pressed.
        /// </summary>
        internal static void Call(Form form, IButtonControl button) { form.AcceptButton = button; }
    }

    internal sealed class CancelButtonSetter {

        internal static void Call(Form form, IButtonControl button) { form.CancelButton = button; }
    }

    internal sealed class FormMinimumSizeSetter {

        /// <summary>
        /// The user cannot resize the form below this size.
        /// </summary>
        internal static void Invoke(Form form, Size size) { form.MinimumSize = size; }
    }

    internal sealed class StartPositionSetter {

        /// <summary>
        /// StartPosition takes effect only when set before the form is first shown.
        /// </summary>
        internal static void Call(Form form, FormStartPosition position) { form.StartPosition = position; }

        internal static void InvokeDirect(Form form, FormStartPosition position) { Call(form, position); }

        internal static void Execute(Form form, FormStartPosition position) { Call(form, position); }
    }

    internal sealed class ShowInTaskbarSetter {

        internal static void Call(Form form, bool showInTaskbar) { form.ShowInTaskbar = showInTaskbar; }

        internal static void Execute(Form form, bool showInTaskbar) { Call(form, showInTaskbar); }
    }

    internal sealed class FormClosingSubscriber {

        /// <summary>
        /// A handler can set e.Cancel to true to keep the form open, for example after asking the
        /// user.
        /// </summary>
        internal static void Call(Form form, FormClosingEventHandler handler) { form.FormClosing += handler; }
    }
}
