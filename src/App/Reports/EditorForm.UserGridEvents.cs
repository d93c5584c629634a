/*
 * Handles events for the user grid in this editor form. It restores the look-and-feel skin and
 * logs user data when closing, limits editing of one column, clears a user's sync dates from a
 * button, and frees components on dispose.
 */
namespace App.Reports
{
    using DevExpress.XtraEditors.Controls;
    using Entity;
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    public partial class EditorForm : BaseForm
    {
        private void LogUsersOnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The skin is set from the stored setting, with the current skin name passed to the
            // formatter as the fallback.
            LookAndFeelSkinSetter.Invoke(DefaultLookAndFeelReader.Invoke(), FallbackTextFormatter.Format(StoredSkinNameReader.Read(DefaultAppSettingsReader.Invoke()), LookAndFeelSkinNameReader.Invoke(DefaultLookAndFeelReader.Invoke())));
            StringBuilder builder = new StringBuilder();
            // One formatted entry per user is appended, so an empty list logs an empty body.
            foreach (Kullanici kullanici in users)
            {
                builder.Append(string.Format(TextResources.Get(1944), UserNameReader.Get(kullanici), UserPasswordReader.Get(kullanici), UserIdSelector.Get(kullanici)));
            }
            ErrorHandler.LogInfo(TextResources.Get(1985), builder.ToString());
        }

        private void OnUserShowingEditor(object sender, CancelEventArgs e)
        {
            if (userGridView.FocusedColumn.FieldName != TextResources.Get(1473))
                return;
            Kullanici kullanici = userGridView.GetFocusedRow() as Kullanici;
            // Editing is cancelled only when the checker returns false and permission 868 is
            // non-zero; other cases leave the editor open.
            if (kullanici != null && !UnsavedUserChecker.Invoke(kullanici))
                e.Cancel = PermissionCatalog.GetValue(868) != 0;
        }

        private void ClearUserSyncDates(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Kullanici user = userGridView.GetFocusedRow() as Kullanici;
            if (user != null)
            {
                // All six sync-date fields are cleared together, then the view is refreshed to
                // show the empty values.
                DateTime? emptyDate = null;
                LastStructureSyncSetter.Set(user, emptyDate);
                LastReportSyncSetter.Set(user, emptyDate);
                LastSampleNumberSyncSetter.Set(user, emptyDate);
                LastCoreSyncSetter.Set(user, emptyDate);
                LastSteelSyncSetter.Set(user, emptyDate);
                LastConcreteSyncSetter.Set(user, emptyDate);
                GridDataRefresher.Invoke(userGridView);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
