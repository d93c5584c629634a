/*
 * Adds colour rules to the second grid view and locks the record that has focus in the main grid.
 * ApplySteelSampleConditions builds up to seven StyleFormatCondition objects, taking colours,
 * flags, compare operators and array slots from PermissionCatalog integers, and column keys and
 * compare values from TextResources strings. Six of them are added only when LocalUserCanEdit is
 * true; the seventh is added in every case. LockFocusedRecord finds out whether the focused row is
 * an Entity.Rapor or an Entity.Numuneno, sets its ClassAktifMi flag, hands it to the matching
 * store and redraws the row. Both methods log failures with their local state and then rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Appends rules to gridView2.FormatConditions without removing any that are already there,
        /// so each call adds another full set.
        /// </summary>
        private void ApplySteelSampleConditions()
        {
            // These are declared outside the try so the catch can pass them to the logger; any
            // condition not yet built reaches it as null.
            DevExpress.XtraGrid.StyleFormatCondition condition1 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition2 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition3 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition4 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition5 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition6 = null;
            DevExpress.XtraGrid.StyleFormatCondition condition7 = null;
            try
            {
                if (LocalUserCanEdit)
                {
                    condition1 = new DevExpress.XtraGrid.StyleFormatCondition();
                    // Each (byte) cast keeps only the low eight bits of the catalog integer in the
                    // default unchecked context. For example, 300 becomes 300 & 255 = 44.
                    condition1.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3588), (byte)PermissionCatalog.GetInt(3592), (byte)PermissionCatalog.GetInt(3596));
                    // A zero catalog value leaves UseBackColor false, and then the BackColor set
                    // above is not applied.
                    condition1.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3600) != 0;
                    condition1.Column = gridView2.Columns[TextResources.GetString(8168)];
                    // The integer is cast straight to FormatConditionEnum, so no check is made
                    // that it names a defined operator.
                    condition1.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3604);
                    // Value1 is the string that the operator above compares with the cell in the
                    // column.
                    condition1.Value1 = TextResources.GetString(8179);

                    condition2 = new DevExpress.XtraGrid.StyleFormatCondition();
                    condition2.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3608), (byte)PermissionCatalog.GetInt(3612), (byte)PermissionCatalog.GetInt(3616));
                    condition2.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3620) != 0;
                    condition2.Column = gridView2.Columns[TextResources.GetString(8274)];
                    condition2.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3624);
                    condition2.Value1 = TextResources.GetString(8283);

                    condition3 = new DevExpress.XtraGrid.StyleFormatCondition();
                    condition3.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3628), (byte)PermissionCatalog.GetInt(3632), (byte)PermissionCatalog.GetInt(3636));
                    condition3.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3640) != 0;
                    condition3.Column = gridView2.Columns[TextResources.GetString(8340)];
                    condition3.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3644);
                    condition3.Value1 = TextResources.GetString(8359);

                    condition4 = new DevExpress.XtraGrid.StyleFormatCondition();
                    condition4.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3648), (byte)PermissionCatalog.GetInt(3652), (byte)PermissionCatalog.GetInt(3656));
                    condition4.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3660) != 0;
                    condition4.Column = gridView2.Columns[TextResources.GetString(8589)];
                    condition4.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3664);
                    condition4.Value1 = TextResources.GetString(8600);

                    condition5 = new DevExpress.XtraGrid.StyleFormatCondition();
                    condition5.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3668), (byte)PermissionCatalog.GetInt(3672), (byte)PermissionCatalog.GetInt(3676));
                    condition5.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3680) != 0;
                    condition5.Column = gridView2.Columns[TextResources.GetString(8673)];
                    condition5.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3684);
                    condition5.Value1 = TextResources.GetString(8684);

                    condition6 = new DevExpress.XtraGrid.StyleFormatCondition();
                    condition6.Appearance.BackColor = Color.FromArgb((byte)PermissionCatalog.GetInt(3688), (byte)PermissionCatalog.GetInt(3692), (byte)PermissionCatalog.GetInt(3696));
                    condition6.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3700) != 0;
                    condition6.Column = gridView2.Columns[TextResources.GetString(8791)];
                    condition6.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3704);
                    condition6.Value1 = TextResources.GetString(8800);

                    // The array length and each slot index come from the catalog. A slot nobody
                    // assigns stays null, and an index at or past the length throws
                    // IndexOutOfRangeException, which goes to the catch below.
                    DevExpress.XtraGrid.StyleFormatCondition[] conditions = new DevExpress.XtraGrid.StyleFormatCondition[PermissionCatalog.GetInt(3708)];
                    conditions[PermissionCatalog.GetInt(3712)] = condition1;
                    conditions[PermissionCatalog.GetInt(3716)] = condition2;
                    conditions[PermissionCatalog.GetInt(3720)] = condition3;
                    conditions[PermissionCatalog.GetInt(3724)] = condition4;
                    conditions[PermissionCatalog.GetInt(3728)] = condition5;
                    conditions[PermissionCatalog.GetInt(3732)] = condition6;
                    // The six rules are added as one range, so they come before condition7 in the
                    // collection.
                    gridView2.FormatConditions.AddRange(conditions);
                }

                // This rule is added whether or not LocalUserCanEdit is set. It uses the same column key as
                // condition4, so both rules test that column.
                condition7 = new DevExpress.XtraGrid.StyleFormatCondition();
                // Unlike the others, this colour comes from FailureBackColorReader rather than
                // three catalog bytes.
                condition7.Appearance.BackColor = FailureBackColorReader.GetColor();
                condition7.Appearance.Options.UseBackColor = PermissionCatalog.GetInt(3736) != 0;
                condition7.Column = gridView2.Columns[TextResources.GetString(8589)];
                condition7.Condition = (DevExpress.XtraGrid.FormatConditionEnum)PermissionCatalog.GetInt(3740);
                condition7.Value1 = TextResources.GetString(8889);
                // Appended after the six edit-only rules when those were added, otherwise as the
                // only rule this call adds.
                gridView2.FormatConditions.Add(condition7);
            }
            catch (Exception Hata)
            {
                // The form and all seven locals go to the log. The bare throw then rethrows the
                // same exception with its stack trace kept.
                ErrorLogger.Log(Hata, this, condition1, condition2, condition3, condition4, condition5, condition6, condition7);
                throw;
            }
        }

        /// <summary>
        /// Locks whichever supported entity has focus. When the row is neither type, nothing is
        /// changed or refreshed.
        /// </summary>
        private void LockFocusedRecord()
        {
            Entity.Rapor rapor = null;
            Entity.Numuneno numuneno = null;
            try
            {
                // The as operator gives null when the focused row is not a Rapor, and the code
                // then falls through to the Numuneno check.
                rapor = gridView.GetFocusedRow() as Entity.Rapor;
                if (rapor != null)
                {
                    // The flag is set before the store call so that RaporKilitle receives the
                    // entity with its updated value.
                    rapor.ClassAktifMi = PermissionCatalog.GetInt(3744) != 0;
                    ReportStore.RaporKilitle(rapor);
                    gridView.RefreshRow(gridView.FocusedRowHandle); // Satiri refreshle
                    // Returning here skips the second lookup once a Rapor has been handled.
                    return;
                }
                // The same focused row is fetched again and tested as the other entity type.
                numuneno = gridView.GetFocusedRow() as Entity.Numuneno;
                if (numuneno != null)
                {
                    // The same pattern as the Rapor branch, but with its own catalog flag and
                    // store.
                    numuneno.ClassAktifMi = PermissionCatalog.GetInt(3748) != 0;
                    SampleNumberStore.NumunenoKilitle(numuneno);
                    gridView.RefreshRow(gridView.FocusedRowHandle); // Satiri refreshle
                }
            }
            catch (Exception Hata)
            {
                // Only the entity that matched is non-null here; the other is logged as null.
                ErrorLogger.Log(Hata, this, rapor, numuneno);
                throw;
            }
        }
    }
}
