using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EntityHelper;
using LogHelper;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace App.Reports
{
    public partial class EditorForm : BaseForm
    {
        private void BuildControls()
        {
            // The local starts at its default value so it is definitely assigned when the catch
            // block passes it to ErrorLogger.Log. If anything throws before the next assignment
            // completes, the report receives the default (null) and not an appearance object.
            global::DevExpress.Utils.SerializableAppearanceObject appearance = default(global::DevExpress.Utils.SerializableAppearanceObject);
            try
            {
                #region Initialize component
                appearance = SerializableAppearanceFactory.Call();
                // Every field is created before any bracket or property call because the later
                // steps hand controls to one another, children to parents and items to
                // collections. A reference field that had not been assigned yet would still be
                // null at that point.
                this.mainTabs = XtraTabControlFactory.Call();
                this.generalTab = XtraTabPageFactory.Call();
                this.sqlServerToggle = ToggleSwitchFactory.Call();
                this.advancedGroup = GroupControlFactory.Call();
                this.readOnlyCheck = CheckEditFactory.Call();
                this.visibleCheck = CheckEditFactory.Call();
                this.compactCheck = CheckEditFactory.Call();
                this.sortCheck = CheckEditFactory.Call();
                this.skinLabel = LabelControlFactory.Call();
                this.skinComboBox = ComboBoxEditFactory.Call();
                this.gridGroup = GroupControlFactory.Call();
                this.footerColorLabel = LabelControlFactory.Call();
                this.footerColorEdit = ColorEditFactory.Call();
                this.gridColorLabel = LabelControlFactory.Call();
                this.gridColorEdit = ColorEditFactory.Call();
                this.headerColorLabel = LabelControlFactory.Call();
                this.headerColorEdit = ColorEditFactory.Call();
                this.generalGroup = GroupControlFactory.Call();
                this.activeCheck = CheckEditFactory.Call();
                this.footerPanel = PanelControlFactory.Call();
                this.spinLabel = LabelControlFactory.Call();
                this.opacityLabel = LabelControlFactory.Call();
                this.opacitySpin = SpinEditFactory.Call();
                this.activeCheck2 = CheckEditFactory.Call();
                this.rememberCheck = CheckEditFactory.Call();
                this.customersTab = XtraTabPageFactory.Call();
                this.customerListLabel = LabelControlFactory.Call();
                this.captionLabel = LabelControlFactory.Call();
                this.customerList = CheckedListBoxFactory.Call();
                this.customerUserNameEdit = ButtonEditFactory.Call();
                this.usersTab = XtraTabPageFactory.Call();
                this.userGrid = GridFactory.Call();
                this.userGridView = GridViewFactory.Call();
                this.deleteUserColumn = GridColumnFactory.Call();
                this.deleteUserButtonEdit = RepositoryButtonEditFactory.Call();
                this.syncDatesColumn = GridColumnFactory.Call();
                this.syncDatesButtonEdit = RepositoryButtonEditFactory.Call();
                this.buttonPanel = PanelControlFactory.Call();
                this.cleanBackupsButton = SimpleButtonFactory.Call();
                this.defaultSettingsButton = SimpleButtonFactory.Call();
                this.saveButton = SimpleButtonFactory.Call();
                this.cancelButton = SimpleButtonFactory.Call();
                // From here the code opens two kinds of brackets. InitStarter calls are closed
                // by InitEnder calls, and LayoutSuspender calls by LayoutResumer calls, near the
                // end of the method. Each object must be closed through the same accessor it was
                // opened with: CheckEditPropertiesReader for the check boxes, SpinPropertiesReader for the spin field,
                // ColorEditPropertiesReader for the colour editors. A control added to this form
                // therefore needs a matching entry in both lists.
                InitStarter.Invoke(this.validationProvider);
                InitStarter.Invoke(this.mainTabs);
                LayoutSuspender.Invoke(this.mainTabs);
                LayoutSuspender.Invoke(this.generalTab);
                InitStarter.Invoke(TogglePropertiesReader.Invoke(this.sqlServerToggle));
                InitStarter.Invoke(this.advancedGroup);
                LayoutSuspender.Invoke(this.advancedGroup);
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.readOnlyCheck));
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.visibleCheck));
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.compactCheck));
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.sortCheck));
                InitStarter.Invoke(ComboPropertiesReader.Invoke(this.skinComboBox));
                InitStarter.Invoke(this.gridGroup);
                LayoutSuspender.Invoke(this.gridGroup);
                InitStarter.Invoke(ColorEditPropertiesReader.Invoke(this.footerColorEdit));
                InitStarter.Invoke(ColorEditPropertiesReader.Invoke(this.gridColorEdit));
                InitStarter.Invoke(ColorEditPropertiesReader.Invoke(this.headerColorEdit));
                InitStarter.Invoke(this.generalGroup);
                LayoutSuspender.Invoke(this.generalGroup);
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck));
                InitStarter.Invoke(this.footerPanel);
                LayoutSuspender.Invoke(this.footerPanel);
                InitStarter.Invoke(SpinPropertiesReader.Invoke(this.opacitySpin));
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck2));
                InitStarter.Invoke(CheckEditPropertiesReader.Invoke(this.rememberCheck));
                LayoutSuspender.Invoke(this.customersTab);
                InitStarter.Invoke(this.customerList);
                InitStarter.Invoke(ButtonEditPropertiesReader.Invoke(this.customerUserNameEdit));
                LayoutSuspender.Invoke(this.usersTab);
                InitStarter.Invoke(this.userGrid);
                InitStarter.Invoke(this.userGridView);
                InitStarter.Invoke(this.deleteUserButtonEdit);
                InitStarter.Invoke(this.syncDatesButtonEdit);
                InitStarter.Invoke(this.buttonPanel);
                LayoutSuspender.Invoke(this.buttonPanel);
                // The form itself comes last in the opening sequence. The method likewise ends
                // with a single form-level call, ControlLayoutResumer, placed after every child's InitEnder and
                // LayoutResumer.
                FormLayoutSuspender.Call(this);
                #endregion
                #region Component Initialization
                // Catalog offsets step by four through the whole method, and each entry is read
                // once. A new setting needs an offset not already in use; shifting the existing
                // ones would change them all. Casting an int to an enum never checks it against
                // the defined members, so an unexpected value passes through these casts
                // unchanged.
                ToolTipStyleSetter.Invoke(ToolTipControllerReader.Invoke(this.toolTipController), (global::DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt(872));
                DockSetter.Invoke(this.mainTabs, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(876));
                ControlLocationSetter.Invoke(this.mainTabs, new global::System.Drawing.Point(PermissionCatalog.GetInt(880), PermissionCatalog.GetInt(884)));
                ControlNameSetter.Invoke(this.mainTabs, TextResources.GetString(2018));
                SelectedTabPageSetter.Invoke(this.mainTabs, this.generalTab);
                ControlSizeSetter.Invoke(this.mainTabs, new global::System.Drawing.Size(PermissionCatalog.GetInt(888), PermissionCatalog.GetInt(892)));
                TabIndexSetter.Invoke(this.mainTabs, PermissionCatalog.GetInt(896));
                // The tab page collection is fetched once and filled from an array in a single
                // call, after all three pages have been created.
                global::DevExpress.XtraTab.XtraTabPageCollection tabPages = TabPagesReader.Invoke(this.mainTabs);
                // This array pattern recurs for every collection filled below. The length and each
                // index come from PermissionCatalog, so every index must be distinct and smaller
                // than the length. An index out of range throws IndexOutOfRangeException. Two
                // equal indices overwrite one page and leave a null slot, and that null is handed
                // to the collection along with the rest.
                global::DevExpress.XtraTab.XtraTabPage[] pages = XtraTabPageArrayFactory.CreateArray(PermissionCatalog.GetInt(900));
                pages[PermissionCatalog.GetInt(904)] = this.generalTab;
                pages[PermissionCatalog.GetInt(908)] = this.customersTab;
                pages[PermissionCatalog.GetInt(912)] = this.usersTab;
                TabPageRangeAdder.Invoke(tabPages, pages);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalTab), this.sqlServerToggle);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalTab), this.advancedGroup);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalTab), this.gridGroup);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalTab), this.generalGroup);
                ControlNameSetter.Invoke(this.generalTab, TextResources.GetString(2027));
                TabPageSizeSetter.Invoke(this.generalTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(916), PermissionCatalog.GetInt(920)));
                ControlTextSetter.Invoke(this.generalTab, TextResources.GetString(2044));
                // The catalog integer becomes a bool through != 0, so any non-zero value,
                // negatives included, means true. The explicit object cast then boxes the bool.
                EditValueSetter.Invoke(this.sqlServerToggle, (object)(PermissionCatalog.GetInt(924) != 0));
                ControlLocationSetter.Invoke(this.sqlServerToggle, new global::System.Drawing.Point(PermissionCatalog.GetInt(928), PermissionCatalog.GetInt(932)));
                ControlNameSetter.Invoke(this.sqlServerToggle, TextResources.GetString(2055));
                ToggleOffTextSetter.Invoke(TogglePropertiesReader.Invoke(this.sqlServerToggle), TextResources.GetString(2080));
                ToggleOnTextSetter.Invoke(TogglePropertiesReader.Invoke(this.sqlServerToggle), TextResources.GetString(2123));
                ToggleReadOnlySetter.Invoke(TogglePropertiesReader.Invoke(this.sqlServerToggle), PermissionCatalog.GetInt(936) != 0);
                ControlSizeSetter.Invoke(this.sqlServerToggle, new global::System.Drawing.Size(PermissionCatalog.GetInt(940), PermissionCatalog.GetInt(944)));
                TabIndexSetter.Invoke(this.sqlServerToggle, PermissionCatalog.GetInt(948));
                ToolTipTextSetter.Invoke(this.sqlServerToggle, TextResources.GetString(2204));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.readOnlyCheck);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.visibleCheck);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.compactCheck);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.sortCheck);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.skinLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.advancedGroup), this.skinComboBox);
                ControlLocationSetter.Invoke(this.advancedGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(952), PermissionCatalog.GetInt(956)));
                ControlNameSetter.Invoke(this.advancedGroup, TextResources.GetString(2229));
                ControlSizeSetter.Invoke(this.advancedGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(960), PermissionCatalog.GetInt(964)));
                TabIndexSetter.Invoke(this.advancedGroup, PermissionCatalog.GetInt(968));
                ControlTextSetter.Invoke(this.advancedGroup, TextResources.GetString(2254));
                GroupToolTipControllerSetter.Invoke(this.advancedGroup, ToolTipControllerReader.Invoke(this.toolTipController));
                ControlLocationSetter.Invoke(this.readOnlyCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(972), PermissionCatalog.GetInt(976)));
                ControlNameSetter.Invoke(this.readOnlyCheck, TextResources.GetString(2295));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.readOnlyCheck), TextResources.GetString(2334));
                ControlSizeSetter.Invoke(this.readOnlyCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(980), PermissionCatalog.GetInt(984)));
                TabIndexSetter.Invoke(this.readOnlyCheck, PermissionCatalog.GetInt(988));
                ToolTipTextSetter.Invoke(this.readOnlyCheck, TextResources.GetString(2334));
                ControlLocationSetter.Invoke(this.visibleCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(992), PermissionCatalog.GetInt(996)));
                ControlNameSetter.Invoke(this.visibleCheck, TextResources.GetString(2423));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.visibleCheck), TextResources.GetString(2470));
                ControlSizeSetter.Invoke(this.visibleCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1000), PermissionCatalog.GetInt(1004)));
                TabIndexSetter.Invoke(this.visibleCheck, PermissionCatalog.GetInt(1008));
                ToolTipTextSetter.Invoke(this.visibleCheck, TextResources.GetString(2470));
                ControlLocationSetter.Invoke(this.compactCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1012), PermissionCatalog.GetInt(1016)));
                ControlNameSetter.Invoke(this.compactCheck, TextResources.GetString(2535));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.compactCheck), TextResources.GetString(2592));
                ControlSizeSetter.Invoke(this.compactCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1020), PermissionCatalog.GetInt(1024)));
                TabIndexSetter.Invoke(this.compactCheck, PermissionCatalog.GetInt(1028));
                ToolTipTextSetter.Invoke(this.compactCheck, TextResources.GetString(2592));
                ControlLocationSetter.Invoke(this.sortCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1032), PermissionCatalog.GetInt(1036)));
                ControlNameSetter.Invoke(this.sortCheck, TextResources.GetString(2677));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.sortCheck), TextResources.GetString(2716));
                ControlSizeSetter.Invoke(this.sortCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1040), PermissionCatalog.GetInt(1044)));
                TabIndexSetter.Invoke(this.sortCheck, PermissionCatalog.GetInt(1048));
                ToolTipTextSetter.Invoke(this.sortCheck, TextResources.GetString(2716));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.skinLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1052));
                LabelAutoSizeModeSetter.Invoke(this.skinLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1056));
                ControlLocationSetter.Invoke(this.skinLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1060), PermissionCatalog.GetInt(1064)));
                ControlNameSetter.Invoke(this.skinLabel, TextResources.GetString(1104));
                ControlSizeSetter.Invoke(this.skinLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1068), PermissionCatalog.GetInt(1072)));
                TabIndexSetter.Invoke(this.skinLabel, PermissionCatalog.GetInt(1076));
                ControlTextSetter.Invoke(this.skinLabel, TextResources.GetString(2755));
                ToolTipTextSetter.Invoke(this.skinLabel, TextResources.GetString(2768));
                ControlLocationSetter.Invoke(this.skinComboBox, new global::System.Drawing.Point(PermissionCatalog.GetInt(1080), PermissionCatalog.GetInt(1084)));
                ControlNameSetter.Invoke(this.skinComboBox, TextResources.GetString(2777));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection skinButtons = EditorButtonsReader.Invoke(ComboPropertiesReader.Invoke(this.skinComboBox));
                // Each button array below gets exactly one button. If the length read is greater
                // than one, the remaining slots stay null and are passed to the button collection
                // that way.
                global::DevExpress.XtraEditors.Controls.EditorButton[] skinButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1088));
                skinButtonArray[PermissionCatalog.GetInt(1092)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1096));
                EditorButtonRangeAdder.Invoke(skinButtons, skinButtonArray);
                TextEditStyleSetter.Invoke(ComboPropertiesReader.Invoke(this.skinComboBox), (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(1100));
                ControlSizeSetter.Invoke(this.skinComboBox, new global::System.Drawing.Size(PermissionCatalog.GetInt(1104), PermissionCatalog.GetInt(1108)));
                TabIndexSetter.Invoke(this.skinComboBox, PermissionCatalog.GetInt(1112));
                // Handlers are attached before the brackets are closed. Any event the library
                // raises while closing them, or while the form loads, already reaches these
                // handlers.
                ComboSelectedIndexChangedSubscriber.Invoke(this.skinComboBox, new global::System.EventHandler(this.ApplySelectedSkin));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.footerColorLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.footerColorEdit);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.gridColorLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.gridColorEdit);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.headerColorLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.gridGroup), this.headerColorEdit);
                ControlLocationSetter.Invoke(this.gridGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(1116), PermissionCatalog.GetInt(1120)));
                ControlNameSetter.Invoke(this.gridGroup, TextResources.GetString(2792));
                ControlSizeSetter.Invoke(this.gridGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(1124), PermissionCatalog.GetInt(1128)));
                TabIndexSetter.Invoke(this.gridGroup, PermissionCatalog.GetInt(1132));
                ControlTextSetter.Invoke(this.gridGroup, TextResources.GetString(2807));
                GroupToolTipControllerSetter.Invoke(this.gridGroup, ToolTipControllerReader.Invoke(this.toolTipController));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.footerColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1136));
                LabelAutoSizeModeSetter.Invoke(this.footerColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1140));
                ControlLocationSetter.Invoke(this.footerColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1144), PermissionCatalog.GetInt(1148)));
                ControlNameSetter.Invoke(this.footerColorLabel, TextResources.GetString(2840));
                ControlSizeSetter.Invoke(this.footerColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1152), PermissionCatalog.GetInt(1156)));
                TabIndexSetter.Invoke(this.footerColorLabel, PermissionCatalog.GetInt(1160));
                ControlTextSetter.Invoke(this.footerColorLabel, TextResources.GetString(2867));
                ToolTipTextSetter.Invoke(this.footerColorLabel, TextResources.GetString(2882));
                // Color.Empty is not equal to a colour whose ARGB components are all zero.
                // Color.Empty.IsEmpty is true, but Color.Empty == Color.FromArgb(0, 0, 0, 0) is
                // false, because Color equality also compares the empty and known-colour state.
                // Code that reads this editor's value must test IsEmpty to tell "no colour" apart.
                EditValueSetter.Invoke(this.footerColorEdit, (object)global::System.Drawing.Color.Empty);
                ControlLocationSetter.Invoke(this.footerColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1164), PermissionCatalog.GetInt(1168)));
                ControlNameSetter.Invoke(this.footerColorEdit, TextResources.GetString(2893));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection footerButtons = EditorButtonsReader.Invoke(ColorEditPropertiesReader.Invoke(this.footerColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] footerButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1172));
                footerButtonArray[PermissionCatalog.GetInt(1176)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1180));
                EditorButtonRangeAdder.Invoke(footerButtons, footerButtonArray);
                ControlSizeSetter.Invoke(this.footerColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1184), PermissionCatalog.GetInt(1188)));
                TabIndexSetter.Invoke(this.footerColorEdit, PermissionCatalog.GetInt(1192));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.gridColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1196));
                LabelAutoSizeModeSetter.Invoke(this.gridColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1200));
                ControlLocationSetter.Invoke(this.gridColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1204), PermissionCatalog.GetInt(1208)));
                ControlNameSetter.Invoke(this.gridColorLabel, TextResources.GetString(2918));
                ControlSizeSetter.Invoke(this.gridColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1212), PermissionCatalog.GetInt(1216)));
                TabIndexSetter.Invoke(this.gridColorLabel, PermissionCatalog.GetInt(1220));
                ControlTextSetter.Invoke(this.gridColorLabel, TextResources.GetString(2945));
                ToolTipTextSetter.Invoke(this.gridColorLabel, TextResources.GetString(2960));
                // The grid colour editor starts from Color.Empty like the footer editor. Its setup
                // mirrors the footer editor step for step, reading its own catalog entries.
                EditValueSetter.Invoke(this.gridColorEdit, (object)global::System.Drawing.Color.Empty);
                ControlLocationSetter.Invoke(this.gridColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1224), PermissionCatalog.GetInt(1228)));
                ControlNameSetter.Invoke(this.gridColorEdit, TextResources.GetString(2971));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection gridColorButtons = EditorButtonsReader.Invoke(ColorEditPropertiesReader.Invoke(this.gridColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] gridColorButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1232));
                gridColorButtonArray[PermissionCatalog.GetInt(1236)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1240));
                EditorButtonRangeAdder.Invoke(gridColorButtons, gridColorButtonArray);
                ControlSizeSetter.Invoke(this.gridColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1244), PermissionCatalog.GetInt(1248)));
                TabIndexSetter.Invoke(this.gridColorEdit, PermissionCatalog.GetInt(1252));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.headerColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1256));
                LabelAutoSizeModeSetter.Invoke(this.headerColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1260));
                ControlLocationSetter.Invoke(this.headerColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1264), PermissionCatalog.GetInt(1268)));
                ControlNameSetter.Invoke(this.headerColorLabel, TextResources.GetString(887));
                ControlSizeSetter.Invoke(this.headerColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1272), PermissionCatalog.GetInt(1276)));
                TabIndexSetter.Invoke(this.headerColorLabel, PermissionCatalog.GetInt(1280));
                ControlTextSetter.Invoke(this.headerColorLabel, TextResources.GetString(2996));
                ToolTipTextSetter.Invoke(this.headerColorLabel, TextResources.GetString(3011));
                // The header colour editor starts from Color.Empty as well, so the three colour
                // editors begin with the same empty value.
                EditValueSetter.Invoke(this.headerColorEdit, (object)global::System.Drawing.Color.Empty);
                ControlLocationSetter.Invoke(this.headerColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1284), PermissionCatalog.GetInt(1288)));
                ControlNameSetter.Invoke(this.headerColorEdit, TextResources.GetString(3022));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection headerColorButtons = EditorButtonsReader.Invoke(ColorEditPropertiesReader.Invoke(this.headerColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] headerColorButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1292));
                headerColorButtonArray[PermissionCatalog.GetInt(1296)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1300));
                EditorButtonRangeAdder.Invoke(headerColorButtons, headerColorButtonArray);
                ControlSizeSetter.Invoke(this.headerColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1304), PermissionCatalog.GetInt(1308)));
                TabIndexSetter.Invoke(this.headerColorEdit, PermissionCatalog.GetInt(1312));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalGroup), this.activeCheck);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalGroup), this.footerPanel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalGroup), this.activeCheck2);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.generalGroup), this.rememberCheck);
                ControlLocationSetter.Invoke(this.generalGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(1316), PermissionCatalog.GetInt(1320)));
                ControlNameSetter.Invoke(this.generalGroup, TextResources.GetString(3047));
                ControlSizeSetter.Invoke(this.generalGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(1324), PermissionCatalog.GetInt(1328)));
                TabIndexSetter.Invoke(this.generalGroup, PermissionCatalog.GetInt(1332));
                ControlTextSetter.Invoke(this.generalGroup, TextResources.GetString(3086));
                GroupToolTipControllerSetter.Invoke(this.generalGroup, ToolTipControllerReader.Invoke(this.toolTipController));
                ControlLocationSetter.Invoke(this.activeCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1336), PermissionCatalog.GetInt(1340)));
                ControlNameSetter.Invoke(this.activeCheck, TextResources.GetString(3137));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck), TextResources.GetString(3166));
                ControlSizeSetter.Invoke(this.activeCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1344), PermissionCatalog.GetInt(1348)));
                TabIndexSetter.Invoke(this.activeCheck, PermissionCatalog.GetInt(1352));
                ToolTipTextSetter.Invoke(this.activeCheck, TextResources.GetString(3166));
                ToolTipHtmlTextSetter.Invoke(this.toolTipController, this.footerPanel, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1356));
                PanelBorderStyleSetter.Invoke(this.footerPanel, (global::DevExpress.XtraEditors.Controls.BorderStyles)PermissionCatalog.GetInt(1360));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.footerPanel), this.spinLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.footerPanel), this.opacityLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.footerPanel), this.opacitySpin);
                PanelVisibleSetter.Invoke(this.footerPanel, PermissionCatalog.GetInt(1364) != 0);
                ControlLocationSetter.Invoke(this.footerPanel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1368), PermissionCatalog.GetInt(1372)));
                ControlNameSetter.Invoke(this.footerPanel, TextResources.GetString(3217));
                ControlSizeSetter.Invoke(this.footerPanel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1376), PermissionCatalog.GetInt(1380)));
                TabIndexSetter.Invoke(this.footerPanel, PermissionCatalog.GetInt(1384));
                ControlLocationSetter.Invoke(this.spinLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1388), PermissionCatalog.GetInt(1392)));
                ControlNameSetter.Invoke(this.spinLabel, TextResources.GetString(963));
                ControlSizeSetter.Invoke(this.spinLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1396), PermissionCatalog.GetInt(1400)));
                TabIndexSetter.Invoke(this.spinLabel, PermissionCatalog.GetInt(1404));
                ControlTextSetter.Invoke(this.spinLabel, TextResources.GetString(3240));
                ToolTipTextSetter.Invoke(this.spinLabel, TextResources.GetString(963));
                ControlLocationSetter.Invoke(this.opacityLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1408), PermissionCatalog.GetInt(1412)));
                ControlNameSetter.Invoke(this.opacityLabel, TextResources.GetString(914));
                ControlSizeSetter.Invoke(this.opacityLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1416), PermissionCatalog.GetInt(1420)));
                TabIndexSetter.Invoke(this.opacityLabel, PermissionCatalog.GetInt(1424));
                ControlTextSetter.Invoke(this.opacityLabel, TextResources.GetString(3307));
                ToolTipTextSetter.Invoke(this.opacityLabel, TextResources.GetString(3307));
                // The opacity field receives its starting value, its buttons, and two decimal
                // limits. All three decimals are built from catalog integers through the
                // four-element rule described below.
                // The decimal(int[]) constructor used below needs exactly four elements, so the
                // length read here must be 4 or it throws ArgumentException. Element 0 holds the
                // low 32 bits, elements 1 and 2 the higher bits, and element 3 the sign and scale.
                // For example, {25, 0, 0, 0} gives 25m, while setting element 3 to 0x00010000
                // gives scale one and 2.5m. Elements that are not assigned keep what the array
                // holds, which for a new int array is zero.
                int[] valueBits = IntArrayFactory.CreateArray(PermissionCatalog.GetInt(1428));
                // If the index read is 0, the int stored here is taken as unsigned low bits. A
                // catalog value of -1 therefore gives 4294967295m, not -1m. If the index is 3, the
                // value must be a valid sign-and-scale word (scale at most 28, other bits zero) or
                // the constructor throws.
                valueBits[PermissionCatalog.GetInt(1432)] = PermissionCatalog.GetInt(1436);
                EditValueSetter.Invoke(this.opacitySpin, (object)new decimal(valueBits));
                ControlLocationSetter.Invoke(this.opacitySpin, new global::System.Drawing.Point(PermissionCatalog.GetInt(1440), PermissionCatalog.GetInt(1444)));
                ControlNameSetter.Invoke(this.opacitySpin, TextResources.GetString(3328));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection spinButtons = EditorButtonsReader.Invoke(SpinPropertiesReader.Invoke(this.opacitySpin));
                global::DevExpress.XtraEditors.Controls.EditorButton[] spinButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1448));
                // This is the only place the appearance object created at the start is used. The
                // button is built from a long positional argument list, so each catalog read maps
                // to a parameter by position alone. Swapping two of the bool arguments would still
                // compile and would quietly change the button.
                spinButtonArray[PermissionCatalog.GetInt(1452)] = EditorButtonBuilder.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1456), "", PermissionCatalog.GetInt(1460), PermissionCatalog.GetInt(1464) != 0, PermissionCatalog.GetInt(1468) != 0, PermissionCatalog.GetInt(1472) != 0, (global::DevExpress.XtraEditors.ImageLocation)PermissionCatalog.GetInt(1476), null, KeyShortcutFactory.Call((global::System.Windows.Forms.Keys)PermissionCatalog.GetInt(1480)), appearance, "", null, null, PermissionCatalog.GetInt(1484) != 0);
                EditorButtonRangeAdder.Invoke(spinButtons, spinButtonArray);
                global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinProperties = SpinPropertiesReader.Invoke(this.opacitySpin);
                // This follows the same four-element rule as the starting value. This decimal goes
                // to SpinMaxValueSetter and the next one to SpinMinValueSetter, and all three decimals built
                // for opacitySpin are made the same way.
                int[] maxBits = IntArrayFactory.CreateArray(PermissionCatalog.GetInt(1488));
                maxBits[PermissionCatalog.GetInt(1492)] = PermissionCatalog.GetInt(1496);
                SpinMaxValueSetter.Invoke(spinProperties, new decimal(maxBits));
                global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinProperties2 = SpinPropertiesReader.Invoke(this.opacitySpin);
                int[] minBits = IntArrayFactory.CreateArray(PermissionCatalog.GetInt(1500));
                minBits[PermissionCatalog.GetInt(1504)] = PermissionCatalog.GetInt(1508);
                SpinMinValueSetter.Invoke(spinProperties2, new decimal(minBits));
                ControlSizeSetter.Invoke(this.opacitySpin, new global::System.Drawing.Size(PermissionCatalog.GetInt(1512), PermissionCatalog.GetInt(1516)));
                TabIndexSetter.Invoke(this.opacitySpin, PermissionCatalog.GetInt(1520));
                ToolTipTextSetter.Invoke(this.opacitySpin, TextResources.GetString(3363));
                ControlLocationSetter.Invoke(this.activeCheck2, new global::System.Drawing.Point(PermissionCatalog.GetInt(1524), PermissionCatalog.GetInt(1528)));
                ControlNameSetter.Invoke(this.activeCheck2, TextResources.GetString(3366));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck2), TextResources.GetString(3403));
                ControlSizeSetter.Invoke(this.activeCheck2, new global::System.Drawing.Size(PermissionCatalog.GetInt(1532), PermissionCatalog.GetInt(1536)));
                TabIndexSetter.Invoke(this.activeCheck2, PermissionCatalog.GetInt(1540));
                ToolTipTextSetter.Invoke(this.activeCheck2, TextResources.GetString(3403));
                CheckedChangedSubscriber.Invoke(this.activeCheck2, new global::System.EventHandler(this.OnActiveCheck2Changed));
                ControlLocationSetter.Invoke(this.rememberCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1544), PermissionCatalog.GetInt(1548)));
                ControlNameSetter.Invoke(this.rememberCheck, TextResources.GetString(3494));
                CheckCaptionSetter.Invoke(CheckEditPropertiesReader.Invoke(this.rememberCheck), TextResources.GetString(3517));
                ControlSizeSetter.Invoke(this.rememberCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1552), PermissionCatalog.GetInt(1556)));
                TabIndexSetter.Invoke(this.rememberCheck, PermissionCatalog.GetInt(1560));
                ToolTipTextSetter.Invoke(this.rememberCheck, TextResources.GetString(3517));
                CheckedChangedSubscriber.Invoke(this.rememberCheck, new global::System.EventHandler(this.OnRememberCheckChanged));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.customersTab), this.customerListLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.customersTab), this.captionLabel);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.customersTab), this.customerList);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.customersTab), this.customerUserNameEdit);
                ControlNameSetter.Invoke(this.customersTab, TextResources.GetString(3640));
                TabPageVisibleSetter.Invoke(this.customersTab, PermissionCatalog.GetInt(1564) != 0);
                TabPageSizeSetter.Invoke(this.customersTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(1568), PermissionCatalog.GetInt(1572)));
                ControlTextSetter.Invoke(this.customersTab, TextResources.GetString(3661));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.customerListLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1576));
                LabelAutoSizeModeSetter.Invoke(this.customerListLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1580));
                ControlLocationSetter.Invoke(this.customerListLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1584), PermissionCatalog.GetInt(1588)));
                ControlNameSetter.Invoke(this.customerListLabel, TextResources.GetString(1005));
                ControlSizeSetter.Invoke(this.customerListLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1592), PermissionCatalog.GetInt(1596)));
                TabIndexSetter.Invoke(this.customerListLabel, PermissionCatalog.GetInt(1600));
                ControlTextSetter.Invoke(this.customerListLabel, TextResources.GetString(3676));
                ToolTipTextSetter.Invoke(this.customerListLabel, TextResources.GetString(3701));
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(this.captionLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1604));
                LabelAutoSizeModeSetter.Invoke(this.captionLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1608));
                ControlLocationSetter.Invoke(this.captionLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1612), PermissionCatalog.GetInt(1616)));
                ControlNameSetter.Invoke(this.captionLabel, TextResources.GetString(1047));
                ControlSizeSetter.Invoke(this.captionLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1620), PermissionCatalog.GetInt(1624)));
                TabIndexSetter.Invoke(this.captionLabel, PermissionCatalog.GetInt(1628));
                ControlTextSetter.Invoke(this.captionLabel, TextResources.GetString(3722));
                ToolTipTextSetter.Invoke(this.captionLabel, TextResources.GetString(3747));
                CheckedListDisplayMemberSetter.Invoke(this.customerList, TextResources.GetString(3768));
                ControlLocationSetter.Invoke(this.customerList, new global::System.Drawing.Point(PermissionCatalog.GetInt(1632), PermissionCatalog.GetInt(1636)));
                ControlNameSetter.Invoke(this.customerList, TextResources.GetString(3797));
                CheckedListSelectionModeSetter.Invoke(this.customerList, (global::System.Windows.Forms.SelectionMode)PermissionCatalog.GetInt(1640));
                ControlSizeSetter.Invoke(this.customerList, new global::System.Drawing.Size(PermissionCatalog.GetInt(1644), PermissionCatalog.GetInt(1648)));
                TabIndexSetter.Invoke(this.customerList, PermissionCatalog.GetInt(1652));
                CheckedListValueMemberSetter.Invoke(this.customerList, TextResources.GetString(1794));
                ControlLocationSetter.Invoke(this.customerUserNameEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1656), PermissionCatalog.GetInt(1660)));
                ControlNameSetter.Invoke(this.customerUserNameEdit, TextResources.GetString(3824));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection userNameButtons = EditorButtonsReader.Invoke(ButtonEditPropertiesReader.Invoke(this.customerUserNameEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] userNameButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1664));
                userNameButtonArray[PermissionCatalog.GetInt(1668)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1672));
                EditorButtonRangeAdder.Invoke(userNameButtons, userNameButtonArray);
                ControlSizeSetter.Invoke(this.customerUserNameEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1676), PermissionCatalog.GetInt(1680)));
                TabIndexSetter.Invoke(this.customerUserNameEdit, PermissionCatalog.GetInt(1684));
                ButtonEditClickSubscriber.Invoke(this.customerUserNameEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnCustomerUserNameButtonPressed));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.usersTab), this.userGrid);
                ControlNameSetter.Invoke(this.usersTab, TextResources.GetString(3849));
                TabPageSizeSetter.Invoke(this.usersTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(1688), PermissionCatalog.GetInt(1692)));
                ControlTextSetter.Invoke(this.usersTab, TextResources.GetString(3874));
                DockSetter.Invoke(this.userGrid, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(1696));
                ControlLocationSetter.Invoke(this.userGrid, new global::System.Drawing.Point(PermissionCatalog.GetInt(1700), PermissionCatalog.GetInt(1704)));
                // The grid is given userGridView here. The same view is also registered in the
                // grid's view collection and pointed back at the grid below, so the grid and the
                // view refer to each other.
                GridMainViewSetter.Invoke(this.userGrid, this.userGridView);
                ControlNameSetter.Invoke(this.userGrid, TextResources.GetString(3913));
                // Both button repository items are handed to the grid's repository collection
                // before the delete-user and sync-dates columns are bound to them. The same item objects are
                // then shared between that collection and the columns.
                global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = GridRepositoryItemsReader.Invoke(this.userGrid);
                global::DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryArray = RepositoryItemArrayFactory.CreateArray(PermissionCatalog.GetInt(1708));
                repositoryArray[PermissionCatalog.GetInt(1712)] = this.deleteUserButtonEdit;
                repositoryArray[PermissionCatalog.GetInt(1716)] = this.syncDatesButtonEdit;
                RepositoryItemRangeAdder.Invoke(repositoryItems, repositoryArray);
                ControlSizeSetter.Invoke(this.userGrid, new global::System.Drawing.Size(PermissionCatalog.GetInt(1720), PermissionCatalog.GetInt(1724)));
                TabIndexSetter.Invoke(this.userGrid, PermissionCatalog.GetInt(1728));
                global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection views = GridViewCollectionReader.Invoke(this.userGrid);
                global::DevExpress.XtraGrid.Views.Base.BaseView[] viewArray = BaseViewArrayFactory.CreateArray(PermissionCatalog.GetInt(1732));
                viewArray[PermissionCatalog.GetInt(1736)] = this.userGridView;
                GridViewRangeAdder.Invoke(views, viewArray);
                global::DevExpress.XtraGrid.Columns.GridColumnCollection columns = GridColumnsReader.Invoke(this.userGridView);
                global::DevExpress.XtraGrid.Columns.GridColumn[] columnArray = GridColumnArrayFactory.CreateArray(PermissionCatalog.GetInt(1740));
                columnArray[PermissionCatalog.GetInt(1744)] = this.deleteUserColumn;
                columnArray[PermissionCatalog.GetInt(1748)] = this.syncDatesColumn;
                GridColumnRangeAdder.Invoke(columns, columnArray);
                ViewGridControlSetter.Invoke(this.userGridView, this.userGrid);
                GridViewNameSetter.Invoke(this.userGridView, TextResources.GetString(3936));
                AllowAddRowsSetter.Invoke(BehaviorOptionsReader.Invoke(this.userGridView), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1752));
                AllowDeleteRowsSetter.Invoke(BehaviorOptionsReader.Invoke(this.userGridView), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1756));
                // The view options below each take a bool from their own catalog entry. As
                // everywhere in this method, any non-zero entry means true.
                AllowColumnMovingSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1760) != 0);
                AllowColumnResizingSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1764) != 0);
                ViewAllowFilterSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1768) != 0);
                ViewAllowGroupSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1772) != 0);
                AllowQuickHideColumnsSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1776) != 0);
                ViewAllowSortSetter.Invoke(CustomizationOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1780) != 0);
                PrintMultilineHeadersSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1784) != 0);
                PrintAutoWidthSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1788) != 0);
                PrintExpandAllGroupsSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1792) != 0);
                PrintFilterInfoSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1796) != 0);
                PrintFooterSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1800) != 0);
                PrintGroupFooterSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1804) != 0);
                PrintHorzLinesSetter.Invoke(PrintOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1808) != 0);
                FocusedCellAppearanceSetter.Invoke(SelectionOptionsReader.Invoke(this.userGridView), PermissionCatalog.GetInt(1812) != 0);
                NewItemRowPositionSetter.Invoke(ViewOptionsAccessor.Invoke(this.userGridView), (global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)PermissionCatalog.GetInt(1816));
                ShowGroupPanelSetter.Invoke(ViewOptionsAccessor.Invoke(this.userGridView), PermissionCatalog.GetInt(1820) != 0);
                // Two validation handlers are attached to the view. OnUserShowingEditor is a
                // CancelEventHandler, which can stop the action by setting Cancel.
                // OnGridValidateRow handles row validation.
                ShowingEditorSubscriber.Invoke(this.userGridView, new global::System.ComponentModel.CancelEventHandler(this.OnUserShowingEditor));
                ValidateRowSubscriber.Invoke(this.userGridView, new global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnGridValidateRow));
                // The delete-user and sync-dates columns go through the same sequence of settings, each
                // reading its own catalog entries. Keep the two sequences in step when adding or
                // removing a setting.
                UseTextOptionsSetter.Invoke(AppearanceOptionsGetter.Invoke(ColumnCellAppearanceReader.Invoke(this.deleteUserColumn)), PermissionCatalog.GetInt(1824) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(ColumnCellAppearanceReader.Invoke(this.deleteUserColumn)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1828));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(ColumnCellAppearanceReader.Invoke(this.deleteUserColumn)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt(1832));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(ColumnHeaderAppearanceReader.Invoke(this.deleteUserColumn)), PermissionCatalog.GetInt(1836) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(ColumnHeaderAppearanceReader.Invoke(this.deleteUserColumn)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1840));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(ColumnHeaderAppearanceReader.Invoke(this.deleteUserColumn)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt(1844));
                ColumnCaptionSetter.Invoke(this.deleteUserColumn, TextResources.GetString(3961));
                ColumnEditSetter.Invoke(this.deleteUserColumn, this.deleteUserButtonEdit);
                ColumnNameSetter.Invoke(this.deleteUserColumn, TextResources.GetString(3968));
                ColumnAllowGroupSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1848));
                ColumnIncrementalSearchSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1852) != 0);
                ColumnAllowMergeSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1856));
                ColumnAllowMoveSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1860) != 0);
                ColumnAllowShowHideSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1864) != 0);
                ColumnAllowSizeSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1868) != 0);
                ColumnAllowSortSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1872));
                ColumnFixedWidthSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1876) != 0);
                ColumnShowCaptionSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1880) != 0);
                ColumnShowInCustomizationSetter.Invoke(ColumnOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1884) != 0);
                ColumnAutoFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1888) != 0);
                ColumnAllowFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1892) != 0);
                ColumnImmediateAutoFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.deleteUserColumn), PermissionCatalog.GetInt(1896) != 0);
                ColumnVisibleSetter.Invoke(this.deleteUserColumn, PermissionCatalog.GetInt(1900) != 0);
                ColumnVisibleIndexSetter.Invoke(this.deleteUserColumn, PermissionCatalog.GetInt(1904));
                ColumnWidthSetter.Invoke(this.deleteUserColumn, PermissionCatalog.GetInt(1908));
                RepositoryAutoHeightSetter.Invoke(this.deleteUserButtonEdit, PermissionCatalog.GetInt(1912) != 0);
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection deleteUserButtons = EditorButtonsReader.Invoke(this.deleteUserButtonEdit);
                global::DevExpress.XtraEditors.Controls.EditorButton[] deleteUserButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1916));
                deleteUserButtonArray[PermissionCatalog.GetInt(1920)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1924));
                EditorButtonRangeAdder.Invoke(deleteUserButtons, deleteUserButtonArray);
                RepositoryItemNameSetter.Invoke(this.deleteUserButtonEdit, TextResources.GetString(4005));
                TextEditStyleSetter.Invoke(this.deleteUserButtonEdit, (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(1928));
                RepositoryButtonClickSubscriber.Invoke(this.deleteUserButtonEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnDeleteUserButtonPressed));
                // This sequence mirrors the delete-user column's, and syncDatesButtonEdit is registered in
                // the grid repository the same way as deleteUserButtonEdit.
                ColumnCaptionSetter.Invoke(this.syncDatesColumn, TextResources.GetString(4042));
                ColumnEditSetter.Invoke(this.syncDatesColumn, this.syncDatesButtonEdit);
                ColumnNameSetter.Invoke(this.syncDatesColumn, TextResources.GetString(4057));
                ColumnAllowGroupSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1932));
                ColumnIncrementalSearchSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1936) != 0);
                ColumnAllowMergeSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1940));
                ColumnAllowMoveSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1944) != 0);
                ColumnAllowShowHideSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1948) != 0);
                ColumnAllowSizeSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1952) != 0);
                ColumnAllowSortSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1956));
                ColumnFixedWidthSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1960) != 0);
                ColumnShowCaptionSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1964) != 0);
                ColumnShowInCustomizationSetter.Invoke(ColumnOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1968) != 0);
                ColumnAutoFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1972) != 0);
                ColumnAllowFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1976) != 0);
                ColumnImmediateAutoFilterSetter.Invoke(ColumnFilterOptionsReader.Invoke(this.syncDatesColumn), PermissionCatalog.GetInt(1980) != 0);
                ColumnVisibleSetter.Invoke(this.syncDatesColumn, PermissionCatalog.GetInt(1984) != 0);
                ColumnVisibleIndexSetter.Invoke(this.syncDatesColumn, PermissionCatalog.GetInt(1988));
                ColumnWidthSetter.Invoke(this.syncDatesColumn, PermissionCatalog.GetInt(1992));
                RepositoryAutoHeightSetter.Invoke(this.syncDatesButtonEdit, PermissionCatalog.GetInt(1996) != 0);
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection syncDatesButtons = EditorButtonsReader.Invoke(this.syncDatesButtonEdit);
                global::DevExpress.XtraEditors.Controls.EditorButton[] syncDatesButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(2000));
                syncDatesButtonArray[PermissionCatalog.GetInt(2004)] = PredefinedEditorButtonFactory.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(2008));
                EditorButtonRangeAdder.Invoke(syncDatesButtons, syncDatesButtonArray);
                RepositoryItemNameSetter.Invoke(this.syncDatesButtonEdit, TextResources.GetString(4112));
                TextEditStyleSetter.Invoke(this.syncDatesButtonEdit, (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(2012));
                RepositoryButtonClickSubscriber.Invoke(this.syncDatesButtonEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearUserSyncDates));
                ToolTipHtmlTextSetter.Invoke(this.toolTipController, this.buttonPanel, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(2016));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.buttonPanel), this.cleanBackupsButton);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.buttonPanel), this.defaultSettingsButton);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.buttonPanel), this.saveButton);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(this.buttonPanel), this.cancelButton);
                DockSetter.Invoke(this.buttonPanel, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(2020));
                ControlLocationSetter.Invoke(this.buttonPanel, new global::System.Drawing.Point(PermissionCatalog.GetInt(2024), PermissionCatalog.GetInt(2028)));
                ControlNameSetter.Invoke(this.buttonPanel, TextResources.GetString(4167));
                ControlSizeSetter.Invoke(this.buttonPanel, new global::System.Drawing.Size(PermissionCatalog.GetInt(2032), PermissionCatalog.GetInt(2036)));
                TabIndexSetter.Invoke(this.buttonPanel, PermissionCatalog.GetInt(2040));
                ControlLocationSetter.Invoke(this.cleanBackupsButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2044), PermissionCatalog.GetInt(2048)));
                ControlNameSetter.Invoke(this.cleanBackupsButton, TextResources.GetString(4186));
                ControlSizeSetter.Invoke(this.cleanBackupsButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2052), PermissionCatalog.GetInt(2056)));
                TabIndexSetter.Invoke(this.cleanBackupsButton, PermissionCatalog.GetInt(2060));
                ControlTextSetter.Invoke(this.cleanBackupsButton, TextResources.GetString(1879));
                ClickSubscriber.Invoke(this.cleanBackupsButton, new global::System.EventHandler(this.OnCleanBackupsClicked));
                ControlLocationSetter.Invoke(this.defaultSettingsButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2064), PermissionCatalog.GetInt(2068)));
                ControlNameSetter.Invoke(this.defaultSettingsButton, TextResources.GetString(4251));
                ControlSizeSetter.Invoke(this.defaultSettingsButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2072), PermissionCatalog.GetInt(2076)));
                TabIndexSetter.Invoke(this.defaultSettingsButton, PermissionCatalog.GetInt(2080));
                ControlTextSetter.Invoke(this.defaultSettingsButton, TextResources.GetString(4278));
                ClickSubscriber.Invoke(this.defaultSettingsButton, new global::System.EventHandler(this.ResetSettingsToDefaults));
                ControlLocationSetter.Invoke(this.saveButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2084), PermissionCatalog.GetInt(2088)));
                ControlNameSetter.Invoke(this.saveButton, TextResources.GetString(4299));
                ControlSizeSetter.Invoke(this.saveButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2092), PermissionCatalog.GetInt(2096)));
                TabIndexSetter.Invoke(this.saveButton, PermissionCatalog.GetInt(2100));
                ControlTextSetter.Invoke(this.saveButton, TextResources.GetString(4318));
                ClickSubscriber.Invoke(this.saveButton, new global::System.EventHandler(this.OnSaveClicked));
                // The cancel button carries a DialogResult as well as the RestoreSkinAndClose Click
                // handler. In WinForms, a clicked button whose DialogResult is anything but None
                // sets that result on a modal form, which then closes after the click is handled.
                ButtonDialogResultSetter.Invoke(this.cancelButton, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt(2104));
                ControlLocationSetter.Invoke(this.cancelButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2108), PermissionCatalog.GetInt(2112)));
                ControlNameSetter.Invoke(this.cancelButton, TextResources.GetString(4331));
                ControlSizeSetter.Invoke(this.cancelButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2116), PermissionCatalog.GetInt(2120)));
                TabIndexSetter.Invoke(this.cancelButton, PermissionCatalog.GetInt(2124));
                ControlTextSetter.Invoke(this.cancelButton, TextResources.GetString(4348));
                ClickSubscriber.Invoke(this.cancelButton, new global::System.EventHandler(this.RestoreSkinAndClose));
                AcceptButtonSetter.Call(this, this.saveButton);
                ToolTipHtmlTextSetter.Invoke(this.toolTipController, this, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(2128));
                // These two entries are read with GetSingle, not GetInt, and keep the same
                // four-step spacing as the integer entries around them.
                AutoScaleDimensionsSetter.Call(this, new global::System.Drawing.SizeF(PermissionCatalog.GetSingle(2132), PermissionCatalog.GetSingle(2136)));
                AutoScaleModeSetter.Call(this, (global::System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt(2140));
                CancelButtonSetter.Call(this, this.cancelButton);
                ClientSizeSetter.InvokeDirect(this, new global::System.Drawing.Size(PermissionCatalog.GetInt(2144), PermissionCatalog.GetInt(2148)));
                // These two adds fix the z-order of mainTabs and buttonPanel. WinForms lays out
                // docked controls from the back of the z-order forward, so swapping the lines
                // changes which docked control claims its edge first.
                ChildControlAdder.Invoke(ChildControlsReader.Call(this), this.mainTabs);
                ChildControlAdder.Invoke(ChildControlsReader.Call(this), this.buttonPanel);
                TopMostSetter.InvokeDirect(this, PermissionCatalog.GetInt(2152) != 0);
                MaximizeBoxSetter.Call(this, PermissionCatalog.GetInt(2156) != 0);
                MinimizeBoxSetter.InvokeDirect(this, PermissionCatalog.GetInt(2160) != 0);
                FormMinimumSizeSetter.Invoke(this, new global::System.Drawing.Size(PermissionCatalog.GetInt(2164), PermissionCatalog.GetInt(2168)));
                ControlNameSetter.Call(this, TextResources.GetString(4359));
                StartPositionSetter.Call(this, (global::System.Windows.Forms.FormStartPosition)PermissionCatalog.GetInt(2172));
                ControlTextSetter.Invoke(this, TextResources.GetString(4374));
                // FormClosing is raised on every close path, including the button whose
                // DialogResult closes the form and the window's close box. A handler can keep the
                // form open by setting Cancel on its FormClosingEventArgs.
                FormClosingSubscriber.Call(this, new global::System.Windows.Forms.FormClosingEventHandler(this.LogUsersOnFormClosing));
                FormLoadSubscriber.Call(this, new global::System.EventHandler(this.OnEditorLoad));
                InitEnder.Invoke(this.validationProvider);
                InitEnder.Invoke(this.mainTabs);
                // Closing runs in the same order as the opening, not reversed, so parents are
                // closed before their children. Each LayoutResumer call takes a bool that is true
                // for any non-zero catalog entry.
                LayoutResumer.Invoke(this.mainTabs, PermissionCatalog.GetInt(2176) != 0);
                LayoutResumer.Invoke(this.generalTab, PermissionCatalog.GetInt(2180) != 0);
                InitEnder.Invoke(TogglePropertiesReader.Invoke(this.sqlServerToggle));
                InitEnder.Invoke(this.advancedGroup);
                LayoutResumer.Invoke(this.advancedGroup, PermissionCatalog.GetInt(2184) != 0);
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.readOnlyCheck));
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.visibleCheck));
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.compactCheck));
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.sortCheck));
                InitEnder.Invoke(ComboPropertiesReader.Invoke(this.skinComboBox));
                InitEnder.Invoke(this.gridGroup);
                LayoutResumer.Invoke(this.gridGroup, PermissionCatalog.GetInt(2188) != 0);
                InitEnder.Invoke(ColorEditPropertiesReader.Invoke(this.footerColorEdit));
                InitEnder.Invoke(ColorEditPropertiesReader.Invoke(this.gridColorEdit));
                InitEnder.Invoke(ColorEditPropertiesReader.Invoke(this.headerColorEdit));
                InitEnder.Invoke(this.generalGroup);
                LayoutResumer.Invoke(this.generalGroup, PermissionCatalog.GetInt(2192) != 0);
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck));
                InitEnder.Invoke(this.footerPanel);
                LayoutResumer.Invoke(this.footerPanel, PermissionCatalog.GetInt(2196) != 0);
                LayoutPerformer.Invoke(this.footerPanel);
                InitEnder.Invoke(SpinPropertiesReader.Invoke(this.opacitySpin));
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.activeCheck2));
                InitEnder.Invoke(CheckEditPropertiesReader.Invoke(this.rememberCheck));
                LayoutResumer.Invoke(this.customersTab, PermissionCatalog.GetInt(2200) != 0);
                InitEnder.Invoke(this.customerList);
                InitEnder.Invoke(ButtonEditPropertiesReader.Invoke(this.customerUserNameEdit));
                LayoutResumer.Invoke(this.usersTab, PermissionCatalog.GetInt(2204) != 0);
                InitEnder.Invoke(this.userGrid);
                InitEnder.Invoke(this.userGridView);
                InitEnder.Invoke(this.deleteUserButtonEdit);
                InitEnder.Invoke(this.syncDatesButtonEdit);
                InitEnder.Invoke(this.buttonPanel);
                LayoutResumer.Invoke(this.buttonPanel, PermissionCatalog.GetInt(2208) != 0);
                ControlLayoutResumer.Call(this, PermissionCatalog.GetInt(2212) != 0);
                #endregion
            }
            catch (Exception ex)
            {
                // The failure is logged with the form and the appearance object, then rethrown
                // with a bare throw so the original stack trace is kept. The caller still sees the
                // exception, and the form is left only partly built.
                ErrorLogger.Log(ex, this, appearance);
                throw;
            }
        }
    }
}
