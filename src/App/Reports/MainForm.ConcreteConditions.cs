/*
 * Adds up to five back-color highlight rules to gridView2, and only when the user may edit. Each
 * rule takes its color, whether that color is used, its kind and comparison value from resource
 * lookups, and then binds to a column found by field name. Rules 1 and 2 share one column, rules 3
 * and 4 share a second, and rule 5 uses a third, so each shared column gets a failure color and a
 * success color. Any exception is logged together with the form and the rules built so far, then
 * rethrown.
 */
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
        /// Builds five highlight rules on gridView2. When LocalUserCanEdit is false nothing is added. Each
        /// rule is fully set up before it is added, so a failure never leaves a half-built rule in
        /// the grid.
        /// </summary>
        private void ApplyConcreteSampleConditions() {
            // These are declared outside the try and start as null so the catch block can hand all
            // five to the logger, including any the code has not reached yet.
            StyleFormatCondition
                condition1 = null,
                condition2 = null,
                condition3 = null,
                condition4 = null,
                condition5 = null;
            try {
                // When this is false the method returns without touching gridView2 and without
                // logging.
                if(LocalUserCanEdit) {
                    // Rules 1, 3 and 5 take FailureBackColorReader; rules 2 and 4 take SuccessBackColorReader.
                    condition1 = FormatConditionFactory.Get();
                    // Every rule follows the same order: create it, set its back color and the
                    // use-back-color flag, set its kind and value, bind its column, then add it.
                    AppearanceBackColorSetter.Invoke(FormatConditionAppearanceReader.Invoke(condition1), FailureBackColorReader.Get());
                    // The flag is true only when the catalog value is nonzero. A value of 0 stores
                    // the color on the appearance but leaves it unflagged for use.
                    UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(FormatConditionAppearanceReader.Invoke(condition1)), PermissionCatalog.GetValue(3548) != 0);
                    // The catalog integer is cast straight to FormatConditionEnum, and a number
                    // outside the enum's defined members still casts without error.
                    FormatConditionKindSetter.Invoke(condition1, (FormatConditionEnum)PermissionCatalog.GetValue(3552));
                    FormatConditionValueSetter.Invoke(condition1, TextResources.GetString(7782));
                    // Rules 1 and 2 look up the same column key, so one column is compared against
                    // two different value keys.
                    FormatConditionColumnSetter.Invoke(condition1, ColumnByFieldFinder.Invoke(GridColumnsReader.Invoke(gridView2), TextResources.GetString(7845)));
                    // Rules added before a failing one stay in the collection, because nothing
                    // removes them.
                    FormatConditionAdder.Invoke(FormatConditionsReader.Invoke(gridView2), condition1);
                    condition2 = FormatConditionFactory.Get();
                    AppearanceBackColorSetter.Invoke(FormatConditionAppearanceReader.Invoke(condition2), SuccessBackColorReader.Get());
                    UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(FormatConditionAppearanceReader.Invoke(condition2)), PermissionCatalog.GetValue(3556) != 0);
                    FormatConditionKindSetter.Invoke(condition2, (FormatConditionEnum)PermissionCatalog.GetValue(3560));
                    FormatConditionValueSetter.Invoke(condition2, TextResources.GetString(7852));
                    FormatConditionColumnSetter.Invoke(condition2, ColumnByFieldFinder.Invoke(GridColumnsReader.Invoke(gridView2), TextResources.GetString(7845)));
                    FormatConditionAdder.Invoke(FormatConditionsReader.Invoke(gridView2), condition2);
                    condition3 = FormatConditionFactory.Get();
                    AppearanceBackColorSetter.Invoke(FormatConditionAppearanceReader.Invoke(condition3), FailureBackColorReader.Get());
                    UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(FormatConditionAppearanceReader.Invoke(condition3)), PermissionCatalog.GetValue(3564) != 0);
                    FormatConditionKindSetter.Invoke(condition3, (FormatConditionEnum)PermissionCatalog.GetValue(3568));
                    FormatConditionValueSetter.Invoke(condition3, TextResources.GetString(7917));
                    // Rules 3 and 4 pair on a second column key.
                    FormatConditionColumnSetter.Invoke(condition3, ColumnByFieldFinder.Invoke(GridColumnsReader.Invoke(gridView2), TextResources.GetString(7990)));
                    FormatConditionAdder.Invoke(FormatConditionsReader.Invoke(gridView2), condition3);
                    condition4 = FormatConditionFactory.Get();
                    AppearanceBackColorSetter.Invoke(FormatConditionAppearanceReader.Invoke(condition4), SuccessBackColorReader.Get());
                    UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(FormatConditionAppearanceReader.Invoke(condition4)), PermissionCatalog.GetValue(3572) != 0);
                    FormatConditionKindSetter.Invoke(condition4, (FormatConditionEnum)PermissionCatalog.GetValue(3576));
                    FormatConditionValueSetter.Invoke(condition4, TextResources.GetString(8007));
                    FormatConditionColumnSetter.Invoke(condition4, ColumnByFieldFinder.Invoke(GridColumnsReader.Invoke(gridView2), TextResources.GetString(7990)));
                    FormatConditionAdder.Invoke(FormatConditionsReader.Invoke(gridView2), condition4);
                    condition5 = FormatConditionFactory.Get();
                    AppearanceBackColorSetter.Invoke(FormatConditionAppearanceReader.Invoke(condition5), FailureBackColorReader.Get());
                    UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(FormatConditionAppearanceReader.Invoke(condition5)), PermissionCatalog.GetValue(3580) != 0);
                    FormatConditionKindSetter.Invoke(condition5, (FormatConditionEnum)PermissionCatalog.GetValue(3584));
                    FormatConditionValueSetter.Invoke(condition5, TextResources.GetString(8082));
                    // Rule 5 is the only rule bound to this third column key.
                    FormatConditionColumnSetter.Invoke(condition5, ColumnByFieldFinder.Invoke(GridColumnsReader.Invoke(gridView2), TextResources.GetString(8145)));
                    FormatConditionAdder.Invoke(FormatConditionsReader.Invoke(gridView2), condition5);
                }
            } catch(Exception ex) {
                // If building rule 3 fails, this logs rules 1 and 2 as added, rule 3 as partly
                // set, and rules 4 and 5 as null.
                ErrorLogger.Log(ex, this, condition1, condition2, condition3, condition4, condition5);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure after it is logged.
                throw;
            }
        }
    }
}
