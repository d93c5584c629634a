using System;
using System.Windows.Forms;

namespace App.Reports
{
    public partial class EditorForm : BaseForm
    {
        // The user checks test the same user type against different catalog entries, so each check is a
        // separate equality test.
        private static bool ClosesNewUserRow(Entity.Kullanici e)
        {
            try
            {
                return UserTypeReader.Invoke(e) == PermissionCatalog.GetValue(2216);
            }
            catch (Exception ex)
            {
                // Logging then a bare throw keeps the original exception and stack trace for the caller; the value
                // passed in is logged with it.
                ErrorLogger.Log(ex, e);
                throw;
            }
        }

        private static string GetSkinName(DevExpress.Skins.SkinContainer e)
        {
            try
            {
                return SkinContainerNameReader.Invoke(e);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, e);
                throw;
            }
        }

        private static bool EnablesMainWindow(Entity.Kullanici e)
        {
            try
            {
                return UserTypeReader.Invoke(e) == PermissionCatalog.GetValue(2220);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, e);
                throw;
            }
        }

        private static void DeleteBackupFile(System.IO.FileInfo e)
        {
            try
            {
                FileInfoDeleter.Invoke(e);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, e);
                throw;
            }
        }

        private static bool IsInspectionFirmUser(Entity.Kullanici e)
        {
            try
            {
                return UserTypeReader.Invoke(e) == PermissionCatalog.GetValue(2224);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, e);
                throw;
            }
        }

        private static bool IsLaboratoryUser(Entity.Kullanici e)
        {
            try
            {
                return UserTypeReader.Invoke(e) == PermissionCatalog.GetValue(2228);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, e);
                throw;
            }
        }
    }
}
