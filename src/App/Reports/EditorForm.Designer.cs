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
            // block passes it to ErrorLogger.Report. If anything throws before the next assignment
            // completes, the report receives the default (null) and not an appearance object.
            global::DevExpress.Utils.SerializableAppearanceObject appearance = default(global::DevExpress.Utils.SerializableAppearanceObject);
            try
            {
                #region Initialize component
                appearance = Indigo.Call();
                // Every field is created before any bracket or property call because the later
                // steps hand controls to one another, children to parents and items to
                // collections. A reference field that had not been assigned yet would still be
                // null at that point.
                this.mainTabs = SharedHolder031.Call();
                this.generalTab = SharedHolder017.Call();
                this.themeToggle = Ledger.Call();
                this.advancedGroup = Dusk.Call();
                this.readOnlyCheck = InstanceHolder102.Call();
                this.visibleCheck = InstanceHolder102.Call();
                this.compactCheck = InstanceHolder102.Call();
                this.sortCheck = InstanceHolder102.Call();
                this.skinLabel = RouteRoot.Call();
                this.skinComboBox = ChoiceEditFactory.Call();
                this.gridGroup = Dusk.Call();
                this.footerColorLabel = RouteRoot.Call();
                this.footerColorEdit = InstanceHolder116.Call();
                this.gridColorLabel = RouteRoot.Call();
                this.gridColorEdit = InstanceHolder116.Call();
                this.headerColorLabel = RouteRoot.Call();
                this.headerColorEdit = InstanceHolder116.Call();
                this.generalGroup = Dusk.Call();
                this.activeCheck = InstanceHolder102.Call();
                this.footerPanel = SlotHolder05.Call();
                this.spinLabel = RouteRoot.Call();
                this.opacityLabel = RouteRoot.Call();
                this.opacitySpin = SpinEditFactory.Call();
                this.activeCheck2 = InstanceHolder102.Call();
                this.rememberCheck = InstanceHolder102.Call();
                this.settingsTab = SharedHolder017.Call();
                this.customerListLabel = RouteRoot.Call();
                this.captionLabel = RouteRoot.Call();
                this.customerList = ListFactory.Call();
                this.filePathEdit = InstanceHolder095.Call();
                this.gridTab = SharedHolder017.Call();
                this.customerGrid = GridFactory.Call();
                this.userGridView = Batch.Call();
                this.editColumn = Thistle.Call();
                this.editButtonEdit = InstanceHolder059.Call();
                this.deleteColumn = Thistle.Call();
                this.deleteButtonEdit = InstanceHolder059.Call();
                this.buttonPanel = SlotHolder05.Call();
                this.removeButton = ClockRoot.Call();
                this.addButton = ClockRoot.Call();
                this.saveButton = ClockRoot.Call();
                this.cancelButton = ClockRoot.Call();
                // From here the code opens two kinds of brackets. StaticHolder050 calls are closed
                // by InitEnder calls, and LayoutSuspender calls by LayoutResumer calls, near the
                // end of the method. Each object must be closed through the same accessor it was
                // opened with: Holder022 for the check boxes, SlotHolder80 for the spin field,
                // EditPropertiesAccessor for the colour editors. A control added to this form
                // therefore needs a matching entry in both lists.
                StaticHolder050.Invoke(this.validationProvider);
                StaticHolder050.Invoke(this.mainTabs);
                LayoutSuspender.Invoke(this.mainTabs);
                LayoutSuspender.Invoke(this.generalTab);
                StaticHolder050.Invoke(SlotQuebec.Invoke(this.themeToggle));
                StaticHolder050.Invoke(this.advancedGroup);
                LayoutSuspender.Invoke(this.advancedGroup);
                StaticHolder050.Invoke(Holder022.Invoke(this.readOnlyCheck));
                StaticHolder050.Invoke(Holder022.Invoke(this.visibleCheck));
                StaticHolder050.Invoke(Holder022.Invoke(this.compactCheck));
                StaticHolder050.Invoke(Holder022.Invoke(this.sortCheck));
                StaticHolder050.Invoke(SlotHolder95.Invoke(this.skinComboBox));
                StaticHolder050.Invoke(this.gridGroup);
                LayoutSuspender.Invoke(this.gridGroup);
                StaticHolder050.Invoke(EditPropertiesAccessor.Invoke(this.footerColorEdit));
                StaticHolder050.Invoke(EditPropertiesAccessor.Invoke(this.gridColorEdit));
                StaticHolder050.Invoke(EditPropertiesAccessor.Invoke(this.headerColorEdit));
                StaticHolder050.Invoke(this.generalGroup);
                LayoutSuspender.Invoke(this.generalGroup);
                StaticHolder050.Invoke(Holder022.Invoke(this.activeCheck));
                StaticHolder050.Invoke(this.footerPanel);
                LayoutSuspender.Invoke(this.footerPanel);
                StaticHolder050.Invoke(SlotHolder80.Invoke(this.opacitySpin));
                StaticHolder050.Invoke(Holder022.Invoke(this.activeCheck2));
                StaticHolder050.Invoke(Holder022.Invoke(this.rememberCheck));
                LayoutSuspender.Invoke(this.settingsTab);
                StaticHolder050.Invoke(this.customerList);
                StaticHolder050.Invoke(PopupPropertiesAccessor.Invoke(this.filePathEdit));
                LayoutSuspender.Invoke(this.gridTab);
                StaticHolder050.Invoke(this.customerGrid);
                StaticHolder050.Invoke(this.userGridView);
                StaticHolder050.Invoke(this.editButtonEdit);
                StaticHolder050.Invoke(this.deleteButtonEdit);
                StaticHolder050.Invoke(this.buttonPanel);
                LayoutSuspender.Invoke(this.buttonPanel);
                // The form itself comes last in the opening sequence. The method likewise ends
                // with a single form-level call, Eclipse, placed after every child's InitEnder and
                // LayoutResumer.
                FormLayoutSuspender.Call(this);
                #endregion
                #region Component Initialization
                // Catalog offsets step by four through the whole method, and each entry is read
                // once. A new setting needs an offset not already in use; shifting the existing
                // ones would change them all. Casting an int to an enum never checks it against
                // the defined members, so an unexpected value passes through these casts
                // unchanged.
                SlotHolder40.Invoke(SlotFoxtrot.Invoke(this.toolTipController), (global::DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt(872));
                DockSetter.Invoke(this.mainTabs, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(876));
                Ballot.Invoke(this.mainTabs, new global::System.Drawing.Point(PermissionCatalog.GetInt(880), PermissionCatalog.GetInt(884)));
                Cobalt.Invoke(this.mainTabs, TextResources.GetString(2018));
                SlotHolder32.Invoke(this.mainTabs, this.generalTab);
                Holder138.Invoke(this.mainTabs, new global::System.Drawing.Size(PermissionCatalog.GetInt(888), PermissionCatalog.GetInt(892)));
                Holder059.Invoke(this.mainTabs, PermissionCatalog.GetInt(896));
                // The tab page collection is fetched once and filled from an array in a single
                // call, after all three pages have been created.
                global::DevExpress.XtraTab.XtraTabPageCollection tabPages = InstanceHolder041.Invoke(this.mainTabs);
                // This array pattern recurs for every collection filled below. The length and each
                // index come from PermissionCatalog, so every index must be distinct and smaller
                // than the length. An index out of range throws IndexOutOfRangeException. Two
                // equal indices overwrite one page and leave a null slot, and that null is handed
                // to the collection along with the rest.
                global::DevExpress.XtraTab.XtraTabPage[] pages = XtraTabPageArrayFactory.CreateArray(PermissionCatalog.GetInt(900));
                pages[PermissionCatalog.GetInt(904)] = this.generalTab;
                pages[PermissionCatalog.GetInt(908)] = this.settingsTab;
                pages[PermissionCatalog.GetInt(912)] = this.gridTab;
                Holder069.Invoke(tabPages, pages);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalTab), this.themeToggle);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalTab), this.advancedGroup);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalTab), this.gridGroup);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalTab), this.generalGroup);
                Cobalt.Invoke(this.generalTab, TextResources.GetString(2027));
                PageSizeSetter.Invoke(this.generalTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(916), PermissionCatalog.GetInt(920)));
                InstanceHolder016.Invoke(this.generalTab, TextResources.GetString(2044));
                // The catalog integer becomes a bool through != 0, so any non-zero value,
                // negatives included, means true. The explicit object cast then boxes the bool.
                Holder092.Invoke(this.themeToggle, (object)(PermissionCatalog.GetInt(924) != 0));
                Ballot.Invoke(this.themeToggle, new global::System.Drawing.Point(PermissionCatalog.GetInt(928), PermissionCatalog.GetInt(932)));
                Cobalt.Invoke(this.themeToggle, TextResources.GetString(2055));
                ToggleTextHolder.Invoke(SlotQuebec.Invoke(this.themeToggle), TextResources.GetString(2080));
                StaticHolder140.Invoke(SlotQuebec.Invoke(this.themeToggle), TextResources.GetString(2123));
                Rampart.Invoke(SlotQuebec.Invoke(this.themeToggle), PermissionCatalog.GetInt(936) != 0);
                Holder138.Invoke(this.themeToggle, new global::System.Drawing.Size(PermissionCatalog.GetInt(940), PermissionCatalog.GetInt(944)));
                Holder059.Invoke(this.themeToggle, PermissionCatalog.GetInt(948));
                InstanceHolder002.Invoke(this.themeToggle, TextResources.GetString(2204));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.readOnlyCheck);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.visibleCheck);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.compactCheck);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.sortCheck);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.skinLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.advancedGroup), this.skinComboBox);
                Ballot.Invoke(this.advancedGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(952), PermissionCatalog.GetInt(956)));
                Cobalt.Invoke(this.advancedGroup, TextResources.GetString(2229));
                Holder138.Invoke(this.advancedGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(960), PermissionCatalog.GetInt(964)));
                Holder059.Invoke(this.advancedGroup, PermissionCatalog.GetInt(968));
                InstanceHolder016.Invoke(this.advancedGroup, TextResources.GetString(2254));
                Kiln.Invoke(this.advancedGroup, SlotFoxtrot.Invoke(this.toolTipController));
                Ballot.Invoke(this.readOnlyCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(972), PermissionCatalog.GetInt(976)));
                Cobalt.Invoke(this.readOnlyCheck, TextResources.GetString(2295));
                CaptionHolder.Invoke(Holder022.Invoke(this.readOnlyCheck), TextResources.GetString(2334));
                Holder138.Invoke(this.readOnlyCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(980), PermissionCatalog.GetInt(984)));
                Holder059.Invoke(this.readOnlyCheck, PermissionCatalog.GetInt(988));
                InstanceHolder002.Invoke(this.readOnlyCheck, TextResources.GetString(2334));
                Ballot.Invoke(this.visibleCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(992), PermissionCatalog.GetInt(996)));
                Cobalt.Invoke(this.visibleCheck, TextResources.GetString(2423));
                CaptionHolder.Invoke(Holder022.Invoke(this.visibleCheck), TextResources.GetString(2470));
                Holder138.Invoke(this.visibleCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1000), PermissionCatalog.GetInt(1004)));
                Holder059.Invoke(this.visibleCheck, PermissionCatalog.GetInt(1008));
                InstanceHolder002.Invoke(this.visibleCheck, TextResources.GetString(2470));
                Ballot.Invoke(this.compactCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1012), PermissionCatalog.GetInt(1016)));
                Cobalt.Invoke(this.compactCheck, TextResources.GetString(2535));
                CaptionHolder.Invoke(Holder022.Invoke(this.compactCheck), TextResources.GetString(2592));
                Holder138.Invoke(this.compactCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1020), PermissionCatalog.GetInt(1024)));
                Holder059.Invoke(this.compactCheck, PermissionCatalog.GetInt(1028));
                InstanceHolder002.Invoke(this.compactCheck, TextResources.GetString(2592));
                Ballot.Invoke(this.sortCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1032), PermissionCatalog.GetInt(1036)));
                Cobalt.Invoke(this.sortCheck, TextResources.GetString(2677));
                CaptionHolder.Invoke(Holder022.Invoke(this.sortCheck), TextResources.GetString(2716));
                Holder138.Invoke(this.sortCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1040), PermissionCatalog.GetInt(1044)));
                Holder059.Invoke(this.sortCheck, PermissionCatalog.GetInt(1048));
                InstanceHolder002.Invoke(this.sortCheck, TextResources.GetString(2716));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.skinLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1052));
                SlotHolder64.Invoke(this.skinLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1056));
                Ballot.Invoke(this.skinLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1060), PermissionCatalog.GetInt(1064)));
                Cobalt.Invoke(this.skinLabel, TextResources.GetString(1104));
                Holder138.Invoke(this.skinLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1068), PermissionCatalog.GetInt(1072)));
                Holder059.Invoke(this.skinLabel, PermissionCatalog.GetInt(1076));
                InstanceHolder016.Invoke(this.skinLabel, TextResources.GetString(2755));
                InstanceHolder002.Invoke(this.skinLabel, TextResources.GetString(2768));
                Ballot.Invoke(this.skinComboBox, new global::System.Drawing.Point(PermissionCatalog.GetInt(1080), PermissionCatalog.GetInt(1084)));
                Cobalt.Invoke(this.skinComboBox, TextResources.GetString(2777));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection skinButtons = Holder027.Invoke(SlotHolder95.Invoke(this.skinComboBox));
                // Each button array below gets exactly one button. If the length read is greater
                // than one, the remaining slots stay null and are passed to the button collection
                // that way.
                global::DevExpress.XtraEditors.Controls.EditorButton[] skinButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1088));
                skinButtonArray[PermissionCatalog.GetInt(1092)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1096));
                InstanceHolder2.Invoke(skinButtons, skinButtonArray);
                Holder088.Invoke(SlotHolder95.Invoke(this.skinComboBox), (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(1100));
                Holder138.Invoke(this.skinComboBox, new global::System.Drawing.Size(PermissionCatalog.GetInt(1104), PermissionCatalog.GetInt(1108)));
                Holder059.Invoke(this.skinComboBox, PermissionCatalog.GetInt(1112));
                // Handlers are attached before the brackets are closed. Any event the library
                // raises while closing them, or while the form loads, already reaches these
                // handlers.
                SharedHolder111.Invoke(this.skinComboBox, new global::System.EventHandler(this.ApplySelectedSkin));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.footerColorLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.footerColorEdit);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.gridColorLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.gridColorEdit);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.headerColorLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridGroup), this.headerColorEdit);
                Ballot.Invoke(this.gridGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(1116), PermissionCatalog.GetInt(1120)));
                Cobalt.Invoke(this.gridGroup, TextResources.GetString(2792));
                Holder138.Invoke(this.gridGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(1124), PermissionCatalog.GetInt(1128)));
                Holder059.Invoke(this.gridGroup, PermissionCatalog.GetInt(1132));
                InstanceHolder016.Invoke(this.gridGroup, TextResources.GetString(2807));
                Kiln.Invoke(this.gridGroup, SlotFoxtrot.Invoke(this.toolTipController));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.footerColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1136));
                SlotHolder64.Invoke(this.footerColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1140));
                Ballot.Invoke(this.footerColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1144), PermissionCatalog.GetInt(1148)));
                Cobalt.Invoke(this.footerColorLabel, TextResources.GetString(2840));
                Holder138.Invoke(this.footerColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1152), PermissionCatalog.GetInt(1156)));
                Holder059.Invoke(this.footerColorLabel, PermissionCatalog.GetInt(1160));
                InstanceHolder016.Invoke(this.footerColorLabel, TextResources.GetString(2867));
                InstanceHolder002.Invoke(this.footerColorLabel, TextResources.GetString(2882));
                // Color.Empty is not equal to a colour whose ARGB components are all zero.
                // Color.Empty.IsEmpty is true, but Color.Empty == Color.FromArgb(0, 0, 0, 0) is
                // false, because Color equality also compares the empty and known-colour state.
                // Code that reads this editor's value must test IsEmpty to tell "no colour" apart.
                Holder092.Invoke(this.footerColorEdit, (object)global::System.Drawing.Color.Empty);
                Ballot.Invoke(this.footerColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1164), PermissionCatalog.GetInt(1168)));
                Cobalt.Invoke(this.footerColorEdit, TextResources.GetString(2893));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection footerButtons = Holder027.Invoke(EditPropertiesAccessor.Invoke(this.footerColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] footerButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1172));
                footerButtonArray[PermissionCatalog.GetInt(1176)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1180));
                InstanceHolder2.Invoke(footerButtons, footerButtonArray);
                Holder138.Invoke(this.footerColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1184), PermissionCatalog.GetInt(1188)));
                Holder059.Invoke(this.footerColorEdit, PermissionCatalog.GetInt(1192));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.gridColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1196));
                SlotHolder64.Invoke(this.gridColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1200));
                Ballot.Invoke(this.gridColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1204), PermissionCatalog.GetInt(1208)));
                Cobalt.Invoke(this.gridColorLabel, TextResources.GetString(2918));
                Holder138.Invoke(this.gridColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1212), PermissionCatalog.GetInt(1216)));
                Holder059.Invoke(this.gridColorLabel, PermissionCatalog.GetInt(1220));
                InstanceHolder016.Invoke(this.gridColorLabel, TextResources.GetString(2945));
                InstanceHolder002.Invoke(this.gridColorLabel, TextResources.GetString(2960));
                // The grid colour editor starts from Color.Empty like the footer editor. Its setup
                // mirrors the footer editor step for step, reading its own catalog entries.
                Holder092.Invoke(this.gridColorEdit, (object)global::System.Drawing.Color.Empty);
                Ballot.Invoke(this.gridColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1224), PermissionCatalog.GetInt(1228)));
                Cobalt.Invoke(this.gridColorEdit, TextResources.GetString(2971));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection gridColorButtons = Holder027.Invoke(EditPropertiesAccessor.Invoke(this.gridColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] gridColorButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1232));
                gridColorButtonArray[PermissionCatalog.GetInt(1236)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1240));
                InstanceHolder2.Invoke(gridColorButtons, gridColorButtonArray);
                Holder138.Invoke(this.gridColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1244), PermissionCatalog.GetInt(1248)));
                Holder059.Invoke(this.gridColorEdit, PermissionCatalog.GetInt(1252));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.headerColorLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1256));
                SlotHolder64.Invoke(this.headerColorLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1260));
                Ballot.Invoke(this.headerColorLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1264), PermissionCatalog.GetInt(1268)));
                Cobalt.Invoke(this.headerColorLabel, TextResources.GetString(887));
                Holder138.Invoke(this.headerColorLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1272), PermissionCatalog.GetInt(1276)));
                Holder059.Invoke(this.headerColorLabel, PermissionCatalog.GetInt(1280));
                InstanceHolder016.Invoke(this.headerColorLabel, TextResources.GetString(2996));
                InstanceHolder002.Invoke(this.headerColorLabel, TextResources.GetString(3011));
                // The header colour editor starts from Color.Empty as well, so the three colour
                // editors begin with the same empty value.
                Holder092.Invoke(this.headerColorEdit, (object)global::System.Drawing.Color.Empty);
                Ballot.Invoke(this.headerColorEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1284), PermissionCatalog.GetInt(1288)));
                Cobalt.Invoke(this.headerColorEdit, TextResources.GetString(3022));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection headerColorButtons = Holder027.Invoke(EditPropertiesAccessor.Invoke(this.headerColorEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] headerColorButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1292));
                headerColorButtonArray[PermissionCatalog.GetInt(1296)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1300));
                InstanceHolder2.Invoke(headerColorButtons, headerColorButtonArray);
                Holder138.Invoke(this.headerColorEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1304), PermissionCatalog.GetInt(1308)));
                Holder059.Invoke(this.headerColorEdit, PermissionCatalog.GetInt(1312));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalGroup), this.activeCheck);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalGroup), this.footerPanel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalGroup), this.activeCheck2);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.generalGroup), this.rememberCheck);
                Ballot.Invoke(this.generalGroup, new global::System.Drawing.Point(PermissionCatalog.GetInt(1316), PermissionCatalog.GetInt(1320)));
                Cobalt.Invoke(this.generalGroup, TextResources.GetString(3047));
                Holder138.Invoke(this.generalGroup, new global::System.Drawing.Size(PermissionCatalog.GetInt(1324), PermissionCatalog.GetInt(1328)));
                Holder059.Invoke(this.generalGroup, PermissionCatalog.GetInt(1332));
                InstanceHolder016.Invoke(this.generalGroup, TextResources.GetString(3086));
                Kiln.Invoke(this.generalGroup, SlotFoxtrot.Invoke(this.toolTipController));
                Ballot.Invoke(this.activeCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1336), PermissionCatalog.GetInt(1340)));
                Cobalt.Invoke(this.activeCheck, TextResources.GetString(3137));
                CaptionHolder.Invoke(Holder022.Invoke(this.activeCheck), TextResources.GetString(3166));
                Holder138.Invoke(this.activeCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1344), PermissionCatalog.GetInt(1348)));
                Holder059.Invoke(this.activeCheck, PermissionCatalog.GetInt(1352));
                InstanceHolder002.Invoke(this.activeCheck, TextResources.GetString(3166));
                SharedHolder120.Invoke(this.toolTipController, this.footerPanel, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1356));
                SharedHolder104.Invoke(this.footerPanel, (global::DevExpress.XtraEditors.Controls.BorderStyles)PermissionCatalog.GetInt(1360));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.footerPanel), this.spinLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.footerPanel), this.opacityLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.footerPanel), this.opacitySpin);
                PanelFlagHolder.Invoke(this.footerPanel, PermissionCatalog.GetInt(1364) != 0);
                Ballot.Invoke(this.footerPanel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1368), PermissionCatalog.GetInt(1372)));
                Cobalt.Invoke(this.footerPanel, TextResources.GetString(3217));
                Holder138.Invoke(this.footerPanel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1376), PermissionCatalog.GetInt(1380)));
                Holder059.Invoke(this.footerPanel, PermissionCatalog.GetInt(1384));
                Ballot.Invoke(this.spinLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1388), PermissionCatalog.GetInt(1392)));
                Cobalt.Invoke(this.spinLabel, TextResources.GetString(963));
                Holder138.Invoke(this.spinLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1396), PermissionCatalog.GetInt(1400)));
                Holder059.Invoke(this.spinLabel, PermissionCatalog.GetInt(1404));
                InstanceHolder016.Invoke(this.spinLabel, TextResources.GetString(3240));
                InstanceHolder002.Invoke(this.spinLabel, TextResources.GetString(963));
                Ballot.Invoke(this.opacityLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1408), PermissionCatalog.GetInt(1412)));
                Cobalt.Invoke(this.opacityLabel, TextResources.GetString(914));
                Holder138.Invoke(this.opacityLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1416), PermissionCatalog.GetInt(1420)));
                Holder059.Invoke(this.opacityLabel, PermissionCatalog.GetInt(1424));
                InstanceHolder016.Invoke(this.opacityLabel, TextResources.GetString(3307));
                InstanceHolder002.Invoke(this.opacityLabel, TextResources.GetString(3307));
                // The opacity field receives its starting value, its buttons, and two decimal
                // limits. All three decimals are built from catalog integers through the
                // four-element rule described below.
                global::DevExpress.XtraEditors.SpinEdit spinEdit = this.opacitySpin;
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
                Holder092.Invoke(spinEdit, (object)new decimal(valueBits));
                Ballot.Invoke(this.opacitySpin, new global::System.Drawing.Point(PermissionCatalog.GetInt(1440), PermissionCatalog.GetInt(1444)));
                Cobalt.Invoke(this.opacitySpin, TextResources.GetString(3328));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection spinButtons = Holder027.Invoke(SlotHolder80.Invoke(this.opacitySpin));
                global::DevExpress.XtraEditors.Controls.EditorButton[] spinButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1448));
                // This is the only place the appearance object created at the start is used. The
                // button is built from a long positional argument list, so each catalog read maps
                // to a parameter by position alone. Swapping two of the bool arguments would still
                // compile and would quietly change the button.
                spinButtonArray[PermissionCatalog.GetInt(1452)] = EditorButtonBuilder.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1456), "", PermissionCatalog.GetInt(1460), PermissionCatalog.GetInt(1464) != 0, PermissionCatalog.GetInt(1468) != 0, PermissionCatalog.GetInt(1472) != 0, (global::DevExpress.XtraEditors.ImageLocation)PermissionCatalog.GetInt(1476), null, StaticHolder045.Call((global::System.Windows.Forms.Keys)PermissionCatalog.GetInt(1480)), appearance, "", null, null, PermissionCatalog.GetInt(1484) != 0);
                InstanceHolder2.Invoke(spinButtons, spinButtonArray);
                global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinProperties = SlotHolder80.Invoke(this.opacitySpin);
                // This follows the same four-element rule as the starting value. This decimal goes
                // to SpinLimitHolder and the next one to Holder043, and all three decimals built
                // for opacitySpin are made the same way.
                int[] maxBits = IntArrayFactory.CreateArray(PermissionCatalog.GetInt(1488));
                maxBits[PermissionCatalog.GetInt(1492)] = PermissionCatalog.GetInt(1496);
                SpinLimitHolder.Invoke(spinProperties, new decimal(maxBits));
                global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinProperties2 = SlotHolder80.Invoke(this.opacitySpin);
                int[] minBits = IntArrayFactory.CreateArray(PermissionCatalog.GetInt(1500));
                minBits[PermissionCatalog.GetInt(1504)] = PermissionCatalog.GetInt(1508);
                Holder043.Invoke(spinProperties2, new decimal(minBits));
                Holder138.Invoke(this.opacitySpin, new global::System.Drawing.Size(PermissionCatalog.GetInt(1512), PermissionCatalog.GetInt(1516)));
                Holder059.Invoke(this.opacitySpin, PermissionCatalog.GetInt(1520));
                InstanceHolder002.Invoke(this.opacitySpin, TextResources.GetString(3363));
                Ballot.Invoke(this.activeCheck2, new global::System.Drawing.Point(PermissionCatalog.GetInt(1524), PermissionCatalog.GetInt(1528)));
                Cobalt.Invoke(this.activeCheck2, TextResources.GetString(3366));
                CaptionHolder.Invoke(Holder022.Invoke(this.activeCheck2), TextResources.GetString(3403));
                Holder138.Invoke(this.activeCheck2, new global::System.Drawing.Size(PermissionCatalog.GetInt(1532), PermissionCatalog.GetInt(1536)));
                Holder059.Invoke(this.activeCheck2, PermissionCatalog.GetInt(1540));
                InstanceHolder002.Invoke(this.activeCheck2, TextResources.GetString(3403));
                Holder060.Invoke(this.activeCheck2, new global::System.EventHandler(this.OnActiveCheckChanged));
                Ballot.Invoke(this.rememberCheck, new global::System.Drawing.Point(PermissionCatalog.GetInt(1544), PermissionCatalog.GetInt(1548)));
                Cobalt.Invoke(this.rememberCheck, TextResources.GetString(3494));
                CaptionHolder.Invoke(Holder022.Invoke(this.rememberCheck), TextResources.GetString(3517));
                Holder138.Invoke(this.rememberCheck, new global::System.Drawing.Size(PermissionCatalog.GetInt(1552), PermissionCatalog.GetInt(1556)));
                Holder059.Invoke(this.rememberCheck, PermissionCatalog.GetInt(1560));
                InstanceHolder002.Invoke(this.rememberCheck, TextResources.GetString(3517));
                Holder060.Invoke(this.rememberCheck, new global::System.EventHandler(this.OnSelectAllChanged));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.settingsTab), this.customerListLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.settingsTab), this.captionLabel);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.settingsTab), this.customerList);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.settingsTab), this.filePathEdit);
                Cobalt.Invoke(this.settingsTab, TextResources.GetString(3640));
                PageFlagHolder.Invoke(this.settingsTab, PermissionCatalog.GetInt(1564) != 0);
                PageSizeSetter.Invoke(this.settingsTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(1568), PermissionCatalog.GetInt(1572)));
                InstanceHolder016.Invoke(this.settingsTab, TextResources.GetString(3661));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.customerListLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1576));
                SlotHolder64.Invoke(this.customerListLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1580));
                Ballot.Invoke(this.customerListLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1584), PermissionCatalog.GetInt(1588)));
                Cobalt.Invoke(this.customerListLabel, TextResources.GetString(1005));
                Holder138.Invoke(this.customerListLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1592), PermissionCatalog.GetInt(1596)));
                Holder059.Invoke(this.customerListLabel, PermissionCatalog.GetInt(1600));
                InstanceHolder016.Invoke(this.customerListLabel, TextResources.GetString(3676));
                InstanceHolder002.Invoke(this.customerListLabel, TextResources.GetString(3701));
                Index.Invoke(Holder068.Invoke(Journal.Invoke(this.captionLabel)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1604));
                SlotHolder64.Invoke(this.captionLabel, (global::DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt(1608));
                Ballot.Invoke(this.captionLabel, new global::System.Drawing.Point(PermissionCatalog.GetInt(1612), PermissionCatalog.GetInt(1616)));
                Cobalt.Invoke(this.captionLabel, TextResources.GetString(1047));
                Holder138.Invoke(this.captionLabel, new global::System.Drawing.Size(PermissionCatalog.GetInt(1620), PermissionCatalog.GetInt(1624)));
                Holder059.Invoke(this.captionLabel, PermissionCatalog.GetInt(1628));
                InstanceHolder016.Invoke(this.captionLabel, TextResources.GetString(3722));
                InstanceHolder002.Invoke(this.captionLabel, TextResources.GetString(3747));
                Gauge.Invoke(this.customerList, TextResources.GetString(3768));
                Ballot.Invoke(this.customerList, new global::System.Drawing.Point(PermissionCatalog.GetInt(1632), PermissionCatalog.GetInt(1636)));
                Cobalt.Invoke(this.customerList, TextResources.GetString(3797));
                SharedHolder102.Invoke(this.customerList, (global::System.Windows.Forms.SelectionMode)PermissionCatalog.GetInt(1640));
                Holder138.Invoke(this.customerList, new global::System.Drawing.Size(PermissionCatalog.GetInt(1644), PermissionCatalog.GetInt(1648)));
                Holder059.Invoke(this.customerList, PermissionCatalog.GetInt(1652));
                ListTextHolder.Invoke(this.customerList, TextResources.GetString(1794));
                Ballot.Invoke(this.filePathEdit, new global::System.Drawing.Point(PermissionCatalog.GetInt(1656), PermissionCatalog.GetInt(1660)));
                Cobalt.Invoke(this.filePathEdit, TextResources.GetString(3824));
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection fileButtons = Holder027.Invoke(PopupPropertiesAccessor.Invoke(this.filePathEdit));
                global::DevExpress.XtraEditors.Controls.EditorButton[] fileButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1664));
                fileButtonArray[PermissionCatalog.GetInt(1668)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1672));
                InstanceHolder2.Invoke(fileButtons, fileButtonArray);
                Holder138.Invoke(this.filePathEdit, new global::System.Drawing.Size(PermissionCatalog.GetInt(1676), PermissionCatalog.GetInt(1680)));
                Holder059.Invoke(this.filePathEdit, PermissionCatalog.GetInt(1684));
                StaticHolder051.Invoke(this.filePathEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnUserPickerButtonPressed));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.gridTab), this.customerGrid);
                Cobalt.Invoke(this.gridTab, TextResources.GetString(3849));
                PageSizeSetter.Invoke(this.gridTab, new global::System.Drawing.Size(PermissionCatalog.GetInt(1688), PermissionCatalog.GetInt(1692)));
                InstanceHolder016.Invoke(this.gridTab, TextResources.GetString(3874));
                DockSetter.Invoke(this.customerGrid, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(1696));
                Ballot.Invoke(this.customerGrid, new global::System.Drawing.Point(PermissionCatalog.GetInt(1700), PermissionCatalog.GetInt(1704)));
                // The grid is given userGridView here. The same view is also registered in the
                // grid's view collection and pointed back at the grid below, so the grid and the
                // view refer to each other.
                Holder015.Invoke(this.customerGrid, this.userGridView);
                Cobalt.Invoke(this.customerGrid, TextResources.GetString(3913));
                // Both button repository items are handed to the grid's repository collection
                // before the edit and delete columns are bound to them. The same item objects are
                // then shared between that collection and the columns.
                global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = InstanceHolder104.Invoke(this.customerGrid);
                global::DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryArray = RepositoryItemArrayFactory.CreateArray(PermissionCatalog.GetInt(1708));
                repositoryArray[PermissionCatalog.GetInt(1712)] = this.editButtonEdit;
                repositoryArray[PermissionCatalog.GetInt(1716)] = this.deleteButtonEdit;
                InstanceHolder027.Invoke(repositoryItems, repositoryArray);
                Holder138.Invoke(this.customerGrid, new global::System.Drawing.Size(PermissionCatalog.GetInt(1720), PermissionCatalog.GetInt(1724)));
                Holder059.Invoke(this.customerGrid, PermissionCatalog.GetInt(1728));
                global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection views = InstanceHolder023.Invoke(this.customerGrid);
                global::DevExpress.XtraGrid.Views.Base.BaseView[] viewArray = BaseViewArrayFactory.CreateArray(PermissionCatalog.GetInt(1732));
                viewArray[PermissionCatalog.GetInt(1736)] = this.userGridView;
                Holder053.Invoke(views, viewArray);
                global::DevExpress.XtraGrid.Columns.GridColumnCollection columns = Garnet.Invoke(this.userGridView);
                global::DevExpress.XtraGrid.Columns.GridColumn[] columnArray = GridColumnArrayFactory.CreateArray(PermissionCatalog.GetInt(1740));
                columnArray[PermissionCatalog.GetInt(1744)] = this.editColumn;
                columnArray[PermissionCatalog.GetInt(1748)] = this.deleteColumn;
                SlotAnise.Invoke(columns, columnArray);
                SharedHolder006.Invoke(this.userGridView, this.customerGrid);
                Bastion.Invoke(this.userGridView, TextResources.GetString(3936));
                InstanceHolder109.Invoke(SlotBirchwood.Invoke(this.userGridView), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1752));
                Xenon.Invoke(SlotBirchwood.Invoke(this.userGridView), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1756));
                // The view options below each take a bool from their own catalog entry. As
                // everywhere in this method, any non-zero entry means true.
                SharedHolder055.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1760) != 0);
                SlotHolder56.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1764) != 0);
                SlotLarch.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1768) != 0);
                ViewOptionHolderA.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1772) != 0);
                SlotHolder55.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1776) != 0);
                SlotFir.Invoke(StaticHolder070.Invoke(this.userGridView), PermissionCatalog.GetInt(1780) != 0);
                SharedHolder088.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1784) != 0);
                ViewOptionHolderB.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1788) != 0);
                ViewOptionHolderC.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1792) != 0);
                ViewOptionHolderD.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1796) != 0);
                Holder107.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1800) != 0);
                Holder005.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1804) != 0);
                SlotHolder74.Invoke(Holder020.Invoke(this.userGridView), PermissionCatalog.GetInt(1808) != 0);
                StaticHolder025.Invoke(InstanceHolder101.Invoke(this.userGridView), PermissionCatalog.GetInt(1812) != 0);
                SlotSage.Invoke(ViewOptionsAccessor.Invoke(this.userGridView), (global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)PermissionCatalog.GetInt(1816));
                SlotHolder21.Invoke(ViewOptionsAccessor.Invoke(this.userGridView), PermissionCatalog.GetInt(1820) != 0);
                // Two validation handlers are attached to the view. ValidateSelectedUser is a
                // CancelEventHandler, which can stop the action by setting Cancel.
                // OnGridValidateRow handles row validation.
                InstanceHolder114.Invoke(this.userGridView, new global::System.ComponentModel.CancelEventHandler(this.ValidateSelectedUser));
                SlotYew.Invoke(this.userGridView, new global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnGridValidateRow));
                // The edit and delete columns go through the same sequence of settings, each
                // reading its own catalog entries. Keep the two sequences in step when adding or
                // removing a setting.
                SlotHolder136.Invoke(SharedHolder052.Invoke(StaticHolder003.Invoke(this.editColumn)), PermissionCatalog.GetInt(1824) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder003.Invoke(this.editColumn)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1828));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder003.Invoke(this.editColumn)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt(1832));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(SlotHolder25.Invoke(this.editColumn)), PermissionCatalog.GetInt(1836) != 0);
                Index.Invoke(Holder068.Invoke(SlotHolder25.Invoke(this.editColumn)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt(1840));
                SlotHolder92.Invoke(Holder068.Invoke(SlotHolder25.Invoke(this.editColumn)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt(1844));
                Holder036.Invoke(this.editColumn, TextResources.GetString(3961));
                SlotJade.Invoke(this.editColumn, this.editButtonEdit);
                Signal.Invoke(this.editColumn, TextResources.GetString(3968));
                SlotHolder36.Invoke(SlotHolder147.Invoke(this.editColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1848));
                StaticHolder017.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1852) != 0);
                Easel.Invoke(SlotHolder147.Invoke(this.editColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1856));
                SharedHolder081.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1860) != 0);
                ColumnOptionHolderA.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1864) != 0);
                ColumnOptionHolderB.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1868) != 0);
                ColumnOptionHolderC.Invoke(SlotHolder147.Invoke(this.editColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1872));
                SlotHolder30.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1876) != 0);
                StaticHolder107.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1880) != 0);
                SlotHolder01.Invoke(SlotHolder147.Invoke(this.editColumn), PermissionCatalog.GetInt(1884) != 0);
                FilterOptionHolder.Invoke(StaticHolder057.Invoke(this.editColumn), PermissionCatalog.GetInt(1888) != 0);
                SlotHolder45.Invoke(StaticHolder057.Invoke(this.editColumn), PermissionCatalog.GetInt(1892) != 0);
                Holder077.Invoke(StaticHolder057.Invoke(this.editColumn), PermissionCatalog.GetInt(1896) != 0);
                InstanceHolder083.Invoke(this.editColumn, PermissionCatalog.GetInt(1900) != 0);
                StaticHolder122.Invoke(this.editColumn, PermissionCatalog.GetInt(1904));
                Oriel.Invoke(this.editColumn, PermissionCatalog.GetInt(1908));
                RepositoryFlagHolder.Invoke(this.editButtonEdit, PermissionCatalog.GetInt(1912) != 0);
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection editButtons = Holder027.Invoke(this.editButtonEdit);
                global::DevExpress.XtraEditors.Controls.EditorButton[] editButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(1916));
                editButtonArray[PermissionCatalog.GetInt(1920)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(1924));
                InstanceHolder2.Invoke(editButtons, editButtonArray);
                SharedHolder013.Invoke(this.editButtonEdit, TextResources.GetString(4005));
                Holder088.Invoke(this.editButtonEdit, (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(1928));
                Holder046.Invoke(this.editButtonEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnGridButtonPressed));
                // This sequence mirrors the edit column's, and deleteButtonEdit is registered in
                // the grid repository the same way as editButtonEdit.
                Holder036.Invoke(this.deleteColumn, TextResources.GetString(4042));
                SlotJade.Invoke(this.deleteColumn, this.deleteButtonEdit);
                Signal.Invoke(this.deleteColumn, TextResources.GetString(4057));
                SlotHolder36.Invoke(SlotHolder147.Invoke(this.deleteColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1932));
                StaticHolder017.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1936) != 0);
                Easel.Invoke(SlotHolder147.Invoke(this.deleteColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1940));
                SharedHolder081.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1944) != 0);
                ColumnOptionHolderA.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1948) != 0);
                ColumnOptionHolderB.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1952) != 0);
                ColumnOptionHolderC.Invoke(SlotHolder147.Invoke(this.deleteColumn), (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(1956));
                SlotHolder30.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1960) != 0);
                StaticHolder107.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1964) != 0);
                SlotHolder01.Invoke(SlotHolder147.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1968) != 0);
                FilterOptionHolder.Invoke(StaticHolder057.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1972) != 0);
                SlotHolder45.Invoke(StaticHolder057.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1976) != 0);
                Holder077.Invoke(StaticHolder057.Invoke(this.deleteColumn), PermissionCatalog.GetInt(1980) != 0);
                InstanceHolder083.Invoke(this.deleteColumn, PermissionCatalog.GetInt(1984) != 0);
                StaticHolder122.Invoke(this.deleteColumn, PermissionCatalog.GetInt(1988));
                Oriel.Invoke(this.deleteColumn, PermissionCatalog.GetInt(1992));
                RepositoryFlagHolder.Invoke(this.deleteButtonEdit, PermissionCatalog.GetInt(1996) != 0);
                global::DevExpress.XtraEditors.Controls.EditorButtonCollection deleteButtons = Holder027.Invoke(this.deleteButtonEdit);
                global::DevExpress.XtraEditors.Controls.EditorButton[] deleteButtonArray = EditorButtonArrayFactory.CreateArray(PermissionCatalog.GetInt(2000));
                deleteButtonArray[PermissionCatalog.GetInt(2004)] = Holder076.Call((global::DevExpress.XtraEditors.Controls.ButtonPredefines)PermissionCatalog.GetInt(2008));
                InstanceHolder2.Invoke(deleteButtons, deleteButtonArray);
                SharedHolder013.Invoke(this.deleteButtonEdit, TextResources.GetString(4112));
                Holder088.Invoke(this.deleteButtonEdit, (global::DevExpress.XtraEditors.Controls.TextEditStyles)PermissionCatalog.GetInt(2012));
                Holder046.Invoke(this.deleteButtonEdit, new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CopyUserDates));
                SharedHolder120.Invoke(this.toolTipController, this.buttonPanel, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(2016));
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.buttonPanel), this.removeButton);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.buttonPanel), this.addButton);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.buttonPanel), this.saveButton);
                SlotHemlock.Invoke(SharedHolder084.Invoke(this.buttonPanel), this.cancelButton);
                DockSetter.Invoke(this.buttonPanel, (global::System.Windows.Forms.DockStyle)PermissionCatalog.GetInt(2020));
                Ballot.Invoke(this.buttonPanel, new global::System.Drawing.Point(PermissionCatalog.GetInt(2024), PermissionCatalog.GetInt(2028)));
                Cobalt.Invoke(this.buttonPanel, TextResources.GetString(4167));
                Holder138.Invoke(this.buttonPanel, new global::System.Drawing.Size(PermissionCatalog.GetInt(2032), PermissionCatalog.GetInt(2036)));
                Holder059.Invoke(this.buttonPanel, PermissionCatalog.GetInt(2040));
                Ballot.Invoke(this.removeButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2044), PermissionCatalog.GetInt(2048)));
                Cobalt.Invoke(this.removeButton, TextResources.GetString(4186));
                Holder138.Invoke(this.removeButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2052), PermissionCatalog.GetInt(2056)));
                Holder059.Invoke(this.removeButton, PermissionCatalog.GetInt(2060));
                InstanceHolder016.Invoke(this.removeButton, TextResources.GetString(1879));
                InstanceHolder111.Invoke(this.removeButton, new global::System.EventHandler(this.OnToggleDetailsClicked));
                Ballot.Invoke(this.addButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2064), PermissionCatalog.GetInt(2068)));
                Cobalt.Invoke(this.addButton, TextResources.GetString(4251));
                Holder138.Invoke(this.addButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2072), PermissionCatalog.GetInt(2076)));
                Holder059.Invoke(this.addButton, PermissionCatalog.GetInt(2080));
                InstanceHolder016.Invoke(this.addButton, TextResources.GetString(4278));
                InstanceHolder111.Invoke(this.addButton, new global::System.EventHandler(this.LoadSettings));
                Ballot.Invoke(this.saveButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2084), PermissionCatalog.GetInt(2088)));
                Cobalt.Invoke(this.saveButton, TextResources.GetString(4299));
                Holder138.Invoke(this.saveButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2092), PermissionCatalog.GetInt(2096)));
                Holder059.Invoke(this.saveButton, PermissionCatalog.GetInt(2100));
                InstanceHolder016.Invoke(this.saveButton, TextResources.GetString(4318));
                InstanceHolder111.Invoke(this.saveButton, new global::System.EventHandler(this.OnSaveClicked));
                // The cancel button carries a DialogResult as well as the SaveAndClose Click
                // handler. In WinForms, a clicked button whose DialogResult is anything but None
                // sets that result on a modal form, which then closes after the click is handled.
                DialogResultHolder.Invoke(this.cancelButton, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt(2104));
                Ballot.Invoke(this.cancelButton, new global::System.Drawing.Point(PermissionCatalog.GetInt(2108), PermissionCatalog.GetInt(2112)));
                Cobalt.Invoke(this.cancelButton, TextResources.GetString(4331));
                Holder138.Invoke(this.cancelButton, new global::System.Drawing.Size(PermissionCatalog.GetInt(2116), PermissionCatalog.GetInt(2120)));
                Holder059.Invoke(this.cancelButton, PermissionCatalog.GetInt(2124));
                InstanceHolder016.Invoke(this.cancelButton, TextResources.GetString(4348));
                InstanceHolder111.Invoke(this.cancelButton, new global::System.EventHandler(this.SaveAndClose));
                SharedHolder141.Call(this, this.saveButton);
                SharedHolder120.Invoke(this.toolTipController, this, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt(2128));
                // These two entries are read with GetSingle, not GetInt, and keep the same
                // four-step spacing as the integer entries around them.
                StaticHolder014.Call(this, new global::System.Drawing.SizeF(PermissionCatalog.GetSingle(2132), PermissionCatalog.GetSingle(2136)));
                InstanceHolder1.Call(this, (global::System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt(2140));
                FormButtonHolder.Call(this, this.cancelButton);
                ClientSizeSetter.InvokeDirect(this, new global::System.Drawing.Size(PermissionCatalog.GetInt(2144), PermissionCatalog.GetInt(2148)));
                // These two adds fix the z-order of mainTabs and buttonPanel. WinForms lays out
                // docked controls from the back of the z-order forward, so swapping the lines
                // changes which docked control claims its edge first.
                SlotHemlock.Invoke(SharedHolder084.Call(this), this.mainTabs);
                SlotHemlock.Invoke(SharedHolder084.Call(this), this.buttonPanel);
                FormOptionSetter.InvokeDirect(this, PermissionCatalog.GetInt(2152) != 0);
                SlotHolder14.Call(this, PermissionCatalog.GetInt(2156) != 0);
                FormSwitchSetter.InvokeDirect(this, PermissionCatalog.GetInt(2160) != 0);
                Jetty.Invoke(this, new global::System.Drawing.Size(PermissionCatalog.GetInt(2164), PermissionCatalog.GetInt(2168)));
                Cobalt.Call(this, TextResources.GetString(4359));
                Holder113.Call(this, (global::System.Windows.Forms.FormStartPosition)PermissionCatalog.GetInt(2172));
                InstanceHolder016.Invoke(this, TextResources.GetString(4374));
                // FormClosing is raised on every close path, including the button whose
                // DialogResult closes the form and the window's close box. A handler can keep the
                // form open by setting Cancel on its FormClosingEventArgs.
                CommandRoot.Call(this, new global::System.Windows.Forms.FormClosingEventHandler(this.SaveUsersOnFormClosing));
                StaticHolder027.Call(this, new global::System.EventHandler(this.LoadSkinList));
                InitEnder.Invoke(this.validationProvider);
                InitEnder.Invoke(this.mainTabs);
                // Closing runs in the same order as the opening, not reversed, so parents are
                // closed before their children. Each LayoutResumer call takes a bool that is true
                // for any non-zero catalog entry.
                LayoutResumer.Invoke(this.mainTabs, PermissionCatalog.GetInt(2176) != 0);
                LayoutResumer.Invoke(this.generalTab, PermissionCatalog.GetInt(2180) != 0);
                InitEnder.Invoke(SlotQuebec.Invoke(this.themeToggle));
                InitEnder.Invoke(this.advancedGroup);
                LayoutResumer.Invoke(this.advancedGroup, PermissionCatalog.GetInt(2184) != 0);
                InitEnder.Invoke(Holder022.Invoke(this.readOnlyCheck));
                InitEnder.Invoke(Holder022.Invoke(this.visibleCheck));
                InitEnder.Invoke(Holder022.Invoke(this.compactCheck));
                InitEnder.Invoke(Holder022.Invoke(this.sortCheck));
                InitEnder.Invoke(SlotHolder95.Invoke(this.skinComboBox));
                InitEnder.Invoke(this.gridGroup);
                LayoutResumer.Invoke(this.gridGroup, PermissionCatalog.GetInt(2188) != 0);
                InitEnder.Invoke(EditPropertiesAccessor.Invoke(this.footerColorEdit));
                InitEnder.Invoke(EditPropertiesAccessor.Invoke(this.gridColorEdit));
                InitEnder.Invoke(EditPropertiesAccessor.Invoke(this.headerColorEdit));
                InitEnder.Invoke(this.generalGroup);
                LayoutResumer.Invoke(this.generalGroup, PermissionCatalog.GetInt(2192) != 0);
                InitEnder.Invoke(Holder022.Invoke(this.activeCheck));
                InitEnder.Invoke(this.footerPanel);
                LayoutResumer.Invoke(this.footerPanel, PermissionCatalog.GetInt(2196) != 0);
                Vertex.Invoke(this.footerPanel);
                InitEnder.Invoke(SlotHolder80.Invoke(this.opacitySpin));
                InitEnder.Invoke(Holder022.Invoke(this.activeCheck2));
                InitEnder.Invoke(Holder022.Invoke(this.rememberCheck));
                LayoutResumer.Invoke(this.settingsTab, PermissionCatalog.GetInt(2200) != 0);
                InitEnder.Invoke(this.customerList);
                InitEnder.Invoke(PopupPropertiesAccessor.Invoke(this.filePathEdit));
                LayoutResumer.Invoke(this.gridTab, PermissionCatalog.GetInt(2204) != 0);
                InitEnder.Invoke(this.customerGrid);
                InitEnder.Invoke(this.userGridView);
                InitEnder.Invoke(this.editButtonEdit);
                InitEnder.Invoke(this.deleteButtonEdit);
                InitEnder.Invoke(this.buttonPanel);
                LayoutResumer.Invoke(this.buttonPanel, PermissionCatalog.GetInt(2208) != 0);
                Eclipse.Call(this, PermissionCatalog.GetInt(2212) != 0);
                #endregion
            }
            catch (Exception ex)
            {
                // The failure is logged with the form and the appearance object, then rethrown
                // with a bare throw so the original stack trace is kept. The caller still sees the
                // exception, and the form is left only partly built.
                ErrorLogger.Report(ex, this, appearance);
                throw;
            }
        }
    }
}
