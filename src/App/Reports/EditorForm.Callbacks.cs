/*
 * Static helpers that each wrap one delegate call in a try/catch, log any exception together with
 * the argument and then rethrow it. Four of them read the user's type and compare it with a value
 * from the permission catalog. The other two return a skin's name and delete a file. No state is
 * kept between calls.
 */
using System;
using System.Windows.Forms;

namespace App.Reports
{
    public partial class EditorForm : BaseForm
    {
        // The user checks test the same user type against different catalog entries, so each check is a
        // separate equality test.
        private static bool CanReadUser(Entity.Kullanici user)
        {
            try
            {
                // The type read and the catalog lookup both run inside the try, so a failure in
                // either is logged against this user.
                return UserTypeReader.Invoke(user) == PermissionCatalog.GetValue(2216);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure after logging.
                throw;
            }
        }

        private static string GetSkinName(DevExpress.Skins.SkinContainer skin)
        {
            try
            {
                return SkinContainerNameReader.Invoke(skin);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, skin);
                throw;
            }
        }

        private static bool CanEditUser(Entity.Kullanici user)
        {
            try
            {
                return UserTypeReader.Invoke(user) == PermissionCatalog.GetValue(2220);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user);
                throw;
            }
        }

        private static void DeleteBackupFile(System.IO.FileInfo file)
        {
            try
            {
                // If the delete fails, the exception is logged with the file and rethrown, so the
                // caller still stops.
                FileInfoDeleter.Invoke(file);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, file);
                throw;
            }
        }

        private static bool IsInspectionFirmUser(Entity.Kullanici user)
        {
            try
            {
                return UserTypeReader.Invoke(user) == PermissionCatalog.GetValue(2224);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user);
                throw;
            }
        }

        private static bool IsLaboratoryUser(Entity.Kullanici user)
        {
            try
            {
                // Only the catalog key differs from the other user checks.
                return UserTypeReader.Invoke(user) == PermissionCatalog.GetValue(2228);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user);
                throw;
            }
        }
    }
}
