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
        private void SaveUsersOnFormClosing(object sender, FormClosingEventArgs e)
        {
            SharedHolder041.Invoke(Tunnel.Invoke(), Formatter.Format(ConfigReader.Read(SharedHolder132.Invoke()), SharedHolder072.Invoke(Tunnel.Invoke())));
            StringBuilder builder = new StringBuilder();
            foreach (Kullanici kullanici in users)
            {
                builder.Append(string.Format(TextResources.Get(1944), SlotHolder31.Get(kullanici), SlotHolder105.Get(kullanici), UserIdSelector.Get(kullanici)));
            }
            // All users' details go out in one call after the loop. With no users, the text passed
            // is empty.
            ErrorHandler.Execute(TextResources.Get(1985), builder.ToString());
        }

        private void ValidateSelectedUser(object sender, CancelEventArgs e)
        {
            // Only edits to this one column are checked. Edits to every other column go through.
            if (userGridView.FocusedColumn.FieldName != TextResources.Get(1473))
                return;
            Kullanici kullanici = userGridView.GetFocusedRow() as Kullanici;
            // A focused row that is not a Kullanici is never blocked. For a user failing the
            // check, the edit is cancelled only when the permission value is nonzero.
            if (kullanici != null && !StaticHolder121.Invoke(kullanici))
                e.Cancel = PermissionCatalog.GetValue(868) != 0;
        }

        private void CopyUserDates(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Kullanici k = userGridView.GetFocusedRow() as Kullanici;
            if (k != null)
            {
                // All six date fields of the focused user are set to null. Nothing happens when no
                // user row is focused.
                DateTime? emptyDate = null;
                CreatedDateSetter.Set(k, emptyDate);
                Holder065.Set(k, emptyDate);
                SharedHolder050.Set(k, emptyDate);
                ExpiryDateSetter.Set(k, emptyDate);
                StartDateSetter.Set(k, emptyDate);
                Outpost.Set(k, emptyDate);
                GridDirtyChecker.Invoke(userGridView);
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
