using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace App.Reports {
    public partial class MainForm : BaseForm {
        /// <summary>
        /// Builds five highlight rules on gridView2. When Enabled is false nothing is added. Each
        /// rule is fully set up before it is added, so a failure never leaves a half-built rule in
        /// the grid.
        /// </summary>
        private void ApplyFormatConditions2() {
            // These start as null so the catch block can log whichever rules existed when a step
            // failed; rules not yet created are logged as null.
            StyleFormatCondition
                condition1 = null,
                condition2 = null,
                condition3 = null,
                condition4 = null,
                condition5 = null;
            try {
                if(Enabled) {
                    // Rules 1, 3 and 5 take InstanceHolder020; rules 2 and 4 take HighlightValues.
                    condition1 = InstanceHolder132.Get();
                    InstanceHolder026.Invoke(SlotHolder46.Invoke(condition1), InstanceHolder020.Get());
                    Falcon.Invoke(SharedHolder052.Invoke(SlotHolder46.Invoke(condition1)), PermissionCatalog.GetValue(3548) != 0);
                    Cipher.Invoke(condition1, (FormatConditionEnum)PermissionCatalog.GetValue(3552));
                    Order.Invoke(condition1, TextResources.GetString(7782));
                    // Rules 1 and 2 share one column key (7845); rules 3 and 4 share 7990; rule 5
                    // uses 8145.
                    FieldSetter.Invoke(condition1, ColumnConverter.Invoke(Garnet.Invoke(gridView2), TextResources.GetString(7845)));
                    // Adding comes last in each block, after the condition, value and column are
                    // set.
                    SharedHolder037.Invoke(ConditionsProvider.Invoke(gridView2), condition1);
                    condition2 = InstanceHolder132.Get();
                    InstanceHolder026.Invoke(SlotHolder46.Invoke(condition2), HighlightValues.Get());
                    Falcon.Invoke(SharedHolder052.Invoke(SlotHolder46.Invoke(condition2)), PermissionCatalog.GetValue(3556) != 0);
                    Cipher.Invoke(condition2, (FormatConditionEnum)PermissionCatalog.GetValue(3560));
                    Order.Invoke(condition2, TextResources.GetString(7852));
                    FieldSetter.Invoke(condition2, ColumnConverter.Invoke(Garnet.Invoke(gridView2), TextResources.GetString(7845)));
                    SharedHolder037.Invoke(ConditionsProvider.Invoke(gridView2), condition2);
                    condition3 = InstanceHolder132.Get();
                    InstanceHolder026.Invoke(SlotHolder46.Invoke(condition3), InstanceHolder020.Get());
                    Falcon.Invoke(SharedHolder052.Invoke(SlotHolder46.Invoke(condition3)), PermissionCatalog.GetValue(3564) != 0);
                    Cipher.Invoke(condition3, (FormatConditionEnum)PermissionCatalog.GetValue(3568));
                    Order.Invoke(condition3, TextResources.GetString(7917));
                    FieldSetter.Invoke(condition3, ColumnConverter.Invoke(Garnet.Invoke(gridView2), TextResources.GetString(7990)));
                    SharedHolder037.Invoke(ConditionsProvider.Invoke(gridView2), condition3);
                    condition4 = InstanceHolder132.Get();
                    InstanceHolder026.Invoke(SlotHolder46.Invoke(condition4), HighlightValues.Get());
                    Falcon.Invoke(SharedHolder052.Invoke(SlotHolder46.Invoke(condition4)), PermissionCatalog.GetValue(3572) != 0);
                    Cipher.Invoke(condition4, (FormatConditionEnum)PermissionCatalog.GetValue(3576));
                    Order.Invoke(condition4, TextResources.GetString(8007));
                    FieldSetter.Invoke(condition4, ColumnConverter.Invoke(Garnet.Invoke(gridView2), TextResources.GetString(7990)));
                    SharedHolder037.Invoke(ConditionsProvider.Invoke(gridView2), condition4);
                    condition5 = InstanceHolder132.Get();
                    InstanceHolder026.Invoke(SlotHolder46.Invoke(condition5), InstanceHolder020.Get());
                    Falcon.Invoke(SharedHolder052.Invoke(SlotHolder46.Invoke(condition5)), PermissionCatalog.GetValue(3580) != 0);
                    Cipher.Invoke(condition5, (FormatConditionEnum)PermissionCatalog.GetValue(3584));
                    Order.Invoke(condition5, TextResources.GetString(8082));
                    FieldSetter.Invoke(condition5, ColumnConverter.Invoke(Garnet.Invoke(gridView2), TextResources.GetString(8145)));
                    SharedHolder037.Invoke(ConditionsProvider.Invoke(gridView2), condition5);
                }
            } catch(Exception ex) {
                ErrorLogger.Log(ex, this, condition1, condition2, condition3, condition4, condition5);
                // A bare throw passes the same exception on and keeps its original stack trace.
                throw;
            }
        }
    }
}
