/*
 * Event handlers for an editor form that holds application settings, a checked list of customers
 * and a grid of users. Grid row validation checks each edited user against the remote service,
 * copies the returned data onto the row and records failures as row errors, which ValidateUsers
 * then reads before a save may go on. The delete button only removes rows from the grid and queues
 * copies in removedUsers; OnSaveClicked deletes them from the database after saving settings,
 * customers and users. The cleanBackupsOnSave flag, set by OnCleanBackupsClicked, decides whether
 * saving also deletes backup files. Every handler logs its exception together with its locals and
 * then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entity;
using EntityHelper;
using VelbeFen.WsVelbeFen;
using Kullanici = Entity.Kullanici;
using Musteri = Entity.Musteri;

namespace App.Reports
{
    public partial class EditorForm : BaseForm
    {
        /// <summary>
        /// Steps run in a fixed order: validate, save settings, customers and users, delete removed
        /// users, clean backups, then start or stop the automatic transfer and restart or reload. The locals sit
        /// outside the try so the catch can log how far the save got.
        /// </summary>
        private void OnSaveClicked(object sender, EventArgs e)
        {
            Guid progressId = Guid.Empty;
            Musteri musteri = null;
            Kullanici savedUser = null;
            Kullanici silinecekK = null;
            DirectoryInfo backupFolder = null;
            Exception ex = null;

            try
            {
                // Returning here happens before the wait form is shown, so nothing has been saved
                // and there is no wait form to close.
                if (!ValidateUsers())
                {
                    return;
                }


                // Until this point progressId is still Guid.Empty, and the outer catch calls
                // CloseWaitForm with whatever id it holds.
                progressId = ShowWaitForm(TextResources.Get(1296));

                // The skin name in use by the default look and feel is written into the app
                // settings before the next line saves those settings.
                StoredSkinNameSetter.Call(DefaultAppSettingsReader.Get(), LookAndFeelSkinNameReader.Call(DefaultLookAndFeelReader.Get()));
                AppSettingsSaver.Call(DefaultAppSettingsReader.Get());
                SettingsService.Save(CurrentSettings.Get(), TransactionHolder.Transaction);


                #region Musterileri Kaydet

                foreach (var listedCustomer in customers)
                {
                    // Each loop copies its current item into a local declared outside the try, so
                    // a failed save logs the exact customer, user or removed user being handled.
                    musteri = listedCustomer;
                    CustomerService.Save(musteri);
                }

                #endregion


                // Set before users are saved: the main window lets the local user edit only if at
                // least one user passes CanEditUser, and an empty user list stops it.
                MainForm.Instance.LocalUserCanEdit = users.Any(CanEditUser);


                #region Kullanicilari Kaydet

                foreach (var listedUser in users)
                {
                    savedUser = listedUser;
                    UserService.Save(savedUser, TransactionHolder.Transaction);
                }

                #endregion


                #region Silinecek Kullanicilari Sil

                // removedUsers holds copies of rows removed from the grid, queued by
                // OnDeleteUserButtonPressed; the database delete is deferred to this point.
                foreach (var removedUser in removedUsers)
                {
                    silinecekK = removedUser;
                    // The check is repeated here for the queued copies; relations are deleted
                    // before the user row, and both calls use the shared transaction.
                    if (!UnsavedUserChecker.Call(silinecekK))
                    {
                        UserService.DeleteRelations(silinecekK, TransactionHolder.Transaction);
                        UserService.Delete(silinecekK, TransactionHolder.Transaction);
                    }
                }

                #endregion


                if (cleanBackupsOnSave)
                {
                    // This inner try keeps a backup cleanup failure from stopping the save: the
                    // error is logged and shown, and the steps after it still run.
                    try
                    {
                        backupFolder = DirectoryInfoFactory.Get(UserAppDataPathReader.Get());
                        if (backupFolder.Exists)
                        {
                            // The file list is taken in full with ToList before any file is
                            // deleted.
                            List<FileInfo> lstYedekFiles = DirectoryFilesReader.Call(backupFolder).ToList();
                            lstYedekFiles.ForEach(DeleteBackupFile);
                        }
                    }
                    catch (Exception backupError)
                    {
                        ex = backupError;
                        ErrorHandler.LogError(ex, null, ErrorTagsHolder.Lookup);
                        DialogService.ShowError(TextResources.Get(1341), "");
                    }
                }


                // Automatic start follows the setting just saved: when it is on, it is registered
                // with the executable path, and when it is off, it is stopped.
                if (AutoTransferSettingReader.Call(CurrentSettings.Get()))
                {
                    AutoStartRegistrar.Instance.Start(ExecutablePathReader.Get());
                }
                else
                {
                    AutoStartRegistrar.Instance.Stop();
                }

                // On restart, the tree and user reload and the dialog result below are skipped,
                // because the application restarts from this form.
                if (Startup.IsRestarting)
                {
                    CloseWaitForm(progressId, PermissionCatalog.Get(780));
                    AppRestarter.Restart(this);
                    return;
                }

                // The main window reloads its tree and user list so that it shows the data just
                // saved.
                MainForm.Instance.LoadTree();
                MainForm.Instance.LoadUsers();
                CloseWaitForm(progressId, PermissionCatalog.Get(784));
                DialogResultSetter.InvokeDirect(this, (DialogResult)PermissionCatalog.Get(788));
            }
            catch (Exception ex0)  { CloseWaitForm(progressId, PermissionCatalog.Get(784)); ErrorLogger.Log(ex0, this, sender, e, progressId, musteri, savedUser, silinecekK, backupFolder, ex); throw; }
        }

        /// <summary>
        /// Only the errors under the key that row validation uses are kept for the check. When
        /// errors remain, the grid tab is brought forward and the errors are shown before
        /// returning.
        /// </summary>
        private bool ValidateUsers()
        {
            try
            {
                RecordErrorsClearer.ClearAll(users, TextResources.Get(1473));

                // The check covers every user row, including the errors that OnGridValidateRow
                // added under the same TextResources key (1473).
                if (ValidationRules.HasErrors<Kullanici>(users))
                {
                    mainTabs.SelectedTabPage = usersTab;
                    ValidationRules.ShowErrors(userGridView);
                    DialogService.ShowWarning(TextResources.Get(1498), "");
                    return PermissionCatalog.Get(792) != 0;
                }

                return PermissionCatalog.Get(796) != 0;
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this); throw; }
        }

        /// <summary>
        /// Only the one button kind acts: each entry from the customer list is passed to CustomerUserNameSetter
        /// with the user name typed in, then the list is reset and refreshed.
        /// </summary>
        private void OnCustomerUserNameButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Musteri checkedCustomer = null;
            try
            {
                if ((int)EditorButtonKindReader.Call(e.Button) == PermissionCatalog.Get(800))
                {
                    // Each checked customer gets the same user name typed into the edit box.
                    foreach (var c in CheckedItemsReader.Call(customerList))
                    {
                        checkedCustomer = (Musteri) c;
                        CustomerUserNameSetter.Call(checkedCustomer, ControlTextReader.Call(customerUserNameEdit));
                    }
                    // The checks are cleared and the list is refreshed, so the new names are shown
                    // and a later press starts with no customers selected.
                    CheckedListUnchecker.Call(customerList);
                    CheckedListRefresh.Call(customerList);
                }
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e, checkedCustomer); throw; }
        }

        private void OnRememberCheckChanged(object sender, EventArgs e)
        {
            try
            {
                // The footer panel's visibility follows rememberCheck directly, while activeCheck2
                // is set by comparing the box's state as 0 or 1 with a catalog value.
                footerPanel.Visible = rememberCheck.Checked;
                activeCheck2.Checked = ((rememberCheck.Checked) ? 1 : 0) == PermissionCatalog.Get(804);
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e); throw; }
        }

        private void OnActiveCheck2Changed(object sender, EventArgs e)
        {
            try
            {
                // This handler and OnRememberCheckChanged each set the other's check box, so a
                // change in either box is carried across to the other.
                rememberCheck.Checked = ((activeCheck2.Checked) ? 1 : 0) == PermissionCatalog.Get(808);
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e); throw; }
        }

        private void OnGridValidateRow(object sender, ValidateRowEventArgs e)
        {
            Kullanici editedUser = null;
            Guid progressId = Guid.Empty;
            SonucOfVelbeFenKullaniciD3WTrpqc lookupResult = null;
            EnumsKullaniciTuru serviceUserType = default(EnumsKullaniciTuru);
            Kullanici lookupUser = null;
            try
            {
                editedUser = e.Row as Kullanici;
                // The row's errors are cleared first, so each validation starts from an empty
                // error state.
                RecordErrorsClearer.Clear(editedUser, new string[PermissionCatalog.Get(812)]);

                // If the row is not a Kullanici, editedUser is null and validation does nothing.
                if (editedUser != null)
                {
                    progressId = ShowWaitForm(TextResources.Get(1585));

                    // A fresh user that carries only the typed name and password is sent to the
                    // service; no other field of the row is sent.
                    lookupUser = LocalUserFactory.Get();
                    UserNameSetter.Call(lookupUser, UserNameReader.Call(editedUser));
                    UserPasswordSetter.Call(lookupUser, UserPasswordReader.Call(editedUser));

                    lookupResult = ServiceInvoker.GetUserResult(ServiceUserConverter.Get(lookupUser));
                    // The wait form is closed before the result is checked, so it is also closed
                    // on the early return below.
                    CloseWaitForm(progressId, PermissionCatalog.Get(816));

                    // A failed lookup adds the service message as a row error under the shared
                    // key, and ValidateUsers later blocks the save because of that error.
                    if (!ServiceResultOkChecker.Call(lookupResult))
                    {
                        editedUser.AddError(TextResources.Get(1473), ServiceResultMessageReader.Call(lookupResult));
                        return;
                    }

                    // The service's user data is copied onto the edited row; the excluded-name
                    // array is sized from the catalog and left empty.
                    ObjectMapper.CopyProperties<Kullanici>(editedUser, UserResultDataReader.Call(lookupResult), new string[PermissionCatalog.Get(820)]);

                    serviceUserType = ServiceUserTypeReader.Call(UserResultDataReader.Call(lookupResult));

                    // For inspection-firm and laboratory users, an error is added when any user in
                    // the list passes the matching predicate; the other three kinds are accepted,
                    // and an unknown value throws.
                    switch (serviceUserType)
                    {
                        case EnumsKullaniciTuru.YapiDenetim:
                            if (users.Any(IsInspectionFirmUser))
                            {
                                editedUser.AddError(TextResources.Get(1473), TextResources.Get(1632));
                            }
                            break;
                        case EnumsKullaniciTuru.Laboratuvar:
                            if (users.Any(IsLaboratoryUser))
                            {
                                editedUser.AddError(TextResources.Get(1473), TextResources.Get(1703));
                            }
                            break;

                        case EnumsKullaniciTuru.Belediye:
                            break;
                        case EnumsKullaniciTuru.Bireysel:
                            break;
                        case EnumsKullaniciTuru.Bos:
                            break;
                        default: throw ArgumentOutOfRangeExceptionFactory.Get();

                    }

                    // The position of the new-item row depends on whether the service's user type
                    // equals catalog value 824.
                    userGridView.OptionsView.NewItemRowPosition = (NewItemRowPosition)((int)ServiceUserTypeReader.Call(UserResultDataReader.Call(lookupResult)) == PermissionCatalog.Get(824) ? PermissionCatalog.Get(832) : PermissionCatalog.Get(828));
                }
            }
            catch (Exception ex0)  { CloseWaitForm(progressId, PermissionCatalog.Get(816)); ErrorLogger.Log(ex0, this, sender, e, editedUser, progressId, lookupResult, serviceUserType, lookupUser); throw; }
        }

        private void OnDeleteUserButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Kullanici focusedUser = null;
            Kullanici silinecekK = null;
            try
            {
                if ((int)DialogService.Confirm() == PermissionCatalog.Get(836))
                {
                    focusedUser = FocusedRowReader.Call(userGridView) as Kullanici;
                    if (focusedUser != null)
                    {
                        // Only users that the checker reports false for are queued, and a clone is
                        // queued because the grid row is deleted on the next line.
                        if (!UnsavedUserChecker.Call(focusedUser))
                        {
                            silinecekK = EntityCloner.Clone<Kullanici>(focusedUser);
                            removedUsers.Add(silinecekK);
                        }

                        // The row leaves the grid at once, but the database delete happens only in
                        // OnSaveClicked; if the form is not saved, removedUsers is never
                        // processed.
                        GridRowDeleter.Call(userGridView, FocusedRowHandleReader.Call(userGridView));

                        // Once the last row is gone, the new-item row position is changed so that
                        // a user can still be added.
                        if (GridRowCountReader.Call(userGridView) == 0)
                        {
                            userGridView.OptionsView.NewItemRowPosition = (NewItemRowPosition)PermissionCatalog.Get(840);
                        }
                    }
                }
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e, focusedUser, silinecekK); throw; }
        }

        private void ResetSettingsToDefaults(object sender, EventArgs e)
        {
            Ayar ayar = null;
            try
            {
                // A fresh settings object supplies the default values and receives the current
                // version text, so the version survives the reset.
                Ayar current = CurrentSettings.Get();
                ayar = SettingsFactory.Get();
                SettingsVersionSetter.Call(ayar, SettingsVersionTextReader.Call(CurrentSettings.Get()));

                string[] excluded = new string[PermissionCatalog.Get(844)];
                excluded[PermissionCatalog.Get(848)] = TextResources.Get(1772);
                excluded[PermissionCatalog.Get(852)] = TextResources.Get(1781);
                excluded[PermissionCatalog.Get(856)] = TextResources.Get(1794);
                excluded[PermissionCatalog.Get(860)] = TextResources.Get(1799);

                // As in OnGridValidateRow, the first argument is the target: default values
                // overwrite current settings except the four excluded property names, and
                // LoadSettings then refreshes the controls.
                ObjectMapper.CopyProperties<Ayar>(current, ayar, excluded);
                LoadSettings();
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e, ayar); throw; }
        }

        private void OnCleanBackupsClicked(object sender, EventArgs e)
        {
            try
            {
                // The new flag value comes from comparing the old value, as 0 or 1, with a catalog
                // value; the button text follows the result, and OnSaveClicked reads the flag.
                cleanBackupsOnSave = ((cleanBackupsOnSave) ? 1 : 0) == PermissionCatalog.Get(864);
                cleanBackupsButton.Text = cleanBackupsOnSave ? TextResources.Get(1810) : TextResources.Get(1879);
            }
            catch (Exception ex0)  { ErrorLogger.Log(ex0, this, sender, e); throw; }
        }
    }
}
