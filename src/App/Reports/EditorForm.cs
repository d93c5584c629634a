/*
 * Options editor form that loads customers and users when built, then on load fills its controls
 * and binds them. The constructor reads customers, builds the controls, loads users with an active
 * filter and picks the grid's new-item row position from whether any user passes CanReadUser.
 * OnEditorLoad fills the skin combo, binds the customer list and the three settings groups through
 * LoadSettings, positions the two button columns and binds the user grid last. Choosing a skin
 * applies it at once through ApplySelectedSkin, and RestoreSkinAndClose puts back the skin from
 * the same expression the combo started with. After that it either restarts the application or
 * sets a dialog result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entity;

namespace App.Reports
{
    public partial class EditorForm : BaseForm
    {
        /// <summary>
        /// Copies of the saved users removed from the grid, deleted from the database on save.
        /// </summary>
        private readonly List<Kullanici> removedUsers;

        /// <summary>
        /// Users shown in the grid; it is created in the constructor and bound to userGrid in
        /// OnEditorLoad.
        /// </summary>
        private readonly BindingList<Kullanici> users;

        /// <summary>
        /// Loaded in the constructor, before the controls exist, and bound to customerList as a
        /// data source in OnEditorLoad.
        /// </summary>
        private readonly List<Musteri> customers;

        private bool cleanBackupsOnSave = false;

        private IContainer components;
        private XtraTabControl mainTabs;
        private XtraTabPage generalTab;
        private XtraTabPage customersTab;
        private ComboBoxEdit skinComboBox;
        private LabelControl skinLabel;
        private PanelControl buttonPanel;
        private SimpleButton saveButton;
        private SimpleButton cancelButton;
        private LabelControl captionLabel;
        private CheckedListBoxControl customerList;
        private LabelControl customerListLabel;
        private ButtonEdit customerUserNameEdit;
        private GroupControl generalGroup;
        private SpinEdit opacitySpin;
        private LabelControl opacityLabel;
        private LabelControl spinLabel;
        private CheckEdit rememberCheck;
        private CheckEdit activeCheck2;
        private PanelControl footerPanel;
        private GroupControl gridGroup;
        private ColorEdit headerColorEdit;
        private LabelControl headerColorLabel;
        private LabelControl footerColorLabel;
        private ColorEdit footerColorEdit;
        private LabelControl gridColorLabel;
        private ColorEdit gridColorEdit;
        private XtraTabPage usersTab;
        private GridControl userGrid;
        private GridView userGridView;
        private RepositoryItemButtonEdit deleteUserButtonEdit;
        private GridColumn deleteUserColumn;
        private SimpleButton defaultSettingsButton;
        private SimpleButton cleanBackupsButton;
        private CheckEdit activeCheck;
        private CheckEdit visibleCheck;
        private GridColumn syncDatesColumn;
        private RepositoryItemButtonEdit syncDatesButtonEdit;
        private CheckEdit readOnlyCheck;
        private CheckEdit sortCheck;
        private GroupControl advancedGroup;
        private ToggleSwitch sqlServerToggle;
        private CheckEdit compactCheck;

        public EditorForm()
        {
            // Loaded with an empty filter object before BuildControls runs; nothing in the
            // constructor reads it again.
            customers = CustomerService.GetList(new PrmMusteri());

            // Must run before the last constructor line, which reads userGridView's options to set
            // the new-item row position.
            BuildControls();
            removedUsers = new List<Kullanici>();
            Kullanici defaultUser;


            var filter = new PrmKullanici();

            // The active flag is always given a value here, never null: true when catalog 2232 is
            // nonzero, false when it is zero.
            FilterActiveSetter.Invoke(filter, new bool?(PermissionCatalog.GetValue(2232) != 0));

            // Wrapped in a BindingList so the grid bound in OnEditorLoad follows additions and
            // removals.
            users = new BindingList<Kullanici>(UserService.GetList(filter, TransactionHolder.Transaction));

            // Null when the list is empty or no user passes CanReadUser; it is used only to choose
            // between the two catalog values below.
            defaultUser = users.FirstOrDefault(CanReadUser);
            // The new-item row position depends on whether any such user exists: catalog 2240
            // if one does, otherwise 2236.
            NewItemRowPositionSetter.Invoke(ViewOptionsAccessor.Invoke(userGridView), (NewItemRowPosition)(defaultUser != null ? PermissionCatalog.GetValue(2240) : PermissionCatalog.GetValue(2236)));
        }

        /// <summary>
        /// Fills the skin combo, binds customers and settings groups, sets up the two button
        /// columns, then binds the user grid.
        /// </summary>
        private void OnEditorLoad(object sender, EventArgs args)
        {
            // Both locals are declared outside the try so the catch can pass them to ErrorLogger.
            // They are still default when the failure comes before they are assigned.
            SkinContainer skin = default;
            AppearanceObject appearance = default;
            try
            {
                // The empty-name check gives 1 or 0, and that is compared with catalog 732. The
                // toggle is on only when they match, so any catalog value other than 0 or 1 leaves
                // it off.
                ToggleIsOnSetter.Invoke(sqlServerToggle, (NullOrEmptyTextChecker.Call(SqlServerNameReader.Call()) ? 1 : 0) == PermissionCatalog.GetValue(732));
                // The server name is appended to whatever on-text the toggle already has, so the
                // label keeps its original text as a prefix.
                ToggleOnTextSetter.Invoke(TogglePropertiesReader.Invoke(sqlServerToggle), TwoValueConcatenator.Call(ToggleOnTextReader.Invoke(TogglePropertiesReader.Invoke(sqlServerToggle)), SqlServerNameReader.Call()));

                IEnumerable<SkinContainer> skins = ((IEnumerable)SkinCollectionAccessor.Invoke(DefaultSkinManagerReader.Call())).Cast<SkinContainer>();
                // Skins are sorted with GetSkinName before enumeration, so combo items are added
                // in that order.
                IEnumerator<SkinContainer> enumerator = SkinEnumeratorFactory.Invoke(skins.OrderBy(GetSkinName));
                try
                {
                    while (EnumeratorMoveNextCaller.Invoke(enumerator))
                    {
                        skin = CurrentSkinReader.Invoke(enumerator);
                        ComboItemAdder.Invoke(ComboItemsAccessor.Invoke(ComboPropertiesReader.Invoke(skinComboBox)), SkinContainerNameReader.Invoke(skin));
                    }
                }
                finally
                {
                    // Runs in the finally, so the enumerator is disposed even when adding a combo
                    // item throws.
                    if (enumerator != null)
                    {
                        DisposeCaller.Invoke(enumerator);
                    }
                }
                // This is the same expression RestoreSkinAndClose applies, so the combo starts on
                // the skin that cancelling puts back.
                EditValueSetter.Invoke(skinComboBox, FallbackTextFormatter.Combine(StoredSkinNameReader.Invoke(DefaultAppSettingsReader.Call()), LookAndFeelSkinNameReader.Invoke(DefaultLookAndFeelReader.Call())));

                CheckedListDataSourceSetter.Invoke(customerList, customers);
                // Binds the settings groups after the customer list; any exception it throws is
                // logged there and then again by the catch below.
                LoadSettings();

                // Columns must be generated here before the next line reads one by index. Catalog
                // 736 therefore has to fall inside the generated column count.
                GridLayoutHelper.Configure(userGridView, TypeHandleConverter.Call(KullaniciTypeHandles.GetTypeHandle()), WritablePropertyFilterHolder.CachedDelegate);
                appearance = ColumnHeaderAppearanceReader.Invoke(GridColumnByIndexReader.Invoke(GridColumnsReader.Invoke(userGridView), PermissionCatalog.GetValue(736)));
                // Both button columns copy one appearance object taken from a generated column, so
                // their headers match it.
                AppearanceCopier.Invoke(ColumnHeaderAppearanceReader.Invoke(syncDatesColumn), appearance);
                AppearanceCopier.Invoke(ColumnHeaderAppearanceReader.Invoke(deleteUserColumn), appearance);
                // The sync-dates column sits catalog 740 positions before the delete-user column; both are
                // measured from the same grid value.
                ColumnVisibleIndexSetter.Invoke(syncDatesColumn, GridColumnCountReader.Invoke(GridColumnsReader.Invoke(userGridView)) - PermissionCatalog.GetValue(740));
                // Set to the full column count, which puts the delete column at or after the last
                // generated column.
                ColumnVisibleIndexSetter.Invoke(deleteUserColumn, GridColumnCountReader.Invoke(GridColumnsReader.Invoke(userGridView)));
                ColumnVisibleSetter.Invoke(syncDatesColumn, SyncDatesColumnVisibleHolder.Value);

                // Bound after column setup, so the grid shows users with the button columns
                // already placed.
                GridDataBinder.Invoke(userGrid, users);

                // Taskbar and start position change only when Startup reports a restart; otherwise
                // the designer values stay.
                if (Startup.IsRestarting)
                {
                    ShowInTaskbarSetter.Call(this, PermissionCatalog.GetValue(744) != 0);
                    StartPositionSetter.Call(this, (FormStartPosition)PermissionCatalog.GetValue(748));
                }
            }
            catch (Exception ex)
            {
                // Logs the handler arguments together with the locals, then rethrows so the load
                // still fails.
                ErrorLogger.Log(ex, this, sender, args, skin, appearance);
                throw;
            }
        }

        private void LoadSettings()
        {
            // Each layout value is reset to its default just before its own group is bound.
            int? generalLayout = default, gridLayout = default, advancedLayout = default;
            try
            {
                // Each group binds to its own instance from CurrentSettingsReader, with its layout
                // reset to default first.
                Ayar generalSettings = CurrentSettingsReader.Call();
                NullableIntResetter.SetDefault(ref generalLayout);

                // Each pair of catalog values becomes two booleans through != 0, so any nonzero
                // value counts as true.
                GroupLayoutBinder.Bind<Ayar>(generalGroup, generalSettings, generalLayout, PermissionCatalog.GetValue(752) != 0, PermissionCatalog.GetValue(756) != 0);
                Ayar gridSettings = CurrentSettingsReader.Call();
                NullableIntResetter.SetDefault(ref gridLayout);
                GroupLayoutBinder.Bind<Ayar>(gridGroup, gridSettings, gridLayout, PermissionCatalog.GetValue(760) != 0, PermissionCatalog.GetValue(764) != 0);
                Ayar advancedSettings = CurrentSettingsReader.Call();
                NullableIntResetter.SetDefault(ref advancedLayout);
                // Unlike the first two groups, the advanced group goes through BindWithProperties,
                // with null passed in the property-list position.
                GroupLayoutBinder.BindWithProperties<Ayar>(advancedGroup, advancedSettings, null, advancedLayout, PermissionCatalog.GetValue(768) != 0, PermissionCatalog.GetValue(772) != 0);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }

        private void ApplySelectedSkin(object sender, EventArgs args)
        {
            try
            {
                // Applied as soon as this handler fires, so the chosen skin shows before saving;
                // ObjectMapper.ToText turns the editor value into the skin name.
                LookAndFeelSkinSetter.Invoke(DefaultLookAndFeelReader.Call(), ObjectMapper.ToText(EditorValueReader.Invoke(skinComboBox)));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args);
                throw;
            }
        }

        private void RestoreSkinAndClose(object sender, EventArgs args)
        {
            try
            {
                // Undoes any skin applied by ApplySelectedSkin, using the same stored-or-current
                // combination that filled the combo at load.
                LookAndFeelSkinSetter.Invoke(DefaultLookAndFeelReader.Call(), FallbackTextFormatter.Combine(StoredSkinNameReader.Invoke(DefaultAppSettingsReader.Call()), LookAndFeelSkinNameReader.Invoke(DefaultLookAndFeelReader.Call())));
                if (Startup.IsRestarting)
                {
                    // The restart path returns here, so no dialog result is set on it.
                    AppRestarter.Restart(this);
                    return;
                }

                // The dialog result comes from catalog 776 cast to DialogResult.
                DialogResultSetter.InvokeDirect(this, (DialogResult)PermissionCatalog.GetValue(776));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args);
                throw;
            }
        }
    }
}
