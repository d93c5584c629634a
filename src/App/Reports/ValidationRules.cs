using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace App.Reports
{
    /// <summary>
    /// Sets the forms' validation rules and finds and shows the errors of bound records.
    /// </summary>
    internal static class ValidationRules
    {
        /// <summary>
        /// The control may not be left blank; the caption names it in the error.
        /// </summary>
        public static void SetValidationRule(ValidationProvider provider, string caption, Control control)
        {
            provider.SetValidationRule(control, caption);
        }

        public static bool HasErrors<T>(IEnumerable<T> items)
        {
            return items.OfType<IDataErrorInfo>().Any(item => !string.IsNullOrEmpty(item.Error));
        }

        /// <summary>
        /// Focuses the first row whose record reports an error, so its error shows in the grid.
        /// </summary>
        public static void ShowErrors(GridView view)
        {
            IList rows = ListBindingHelper.GetList(view.GridControl.DataSource) as IList;
            for (int index = 0; rows != null && index < rows.Count; index++)
            {
                IDataErrorInfo row = rows[index] as IDataErrorInfo;
                if (row != null && !string.IsNullOrEmpty(row.Error))
                {
                    view.FocusedRowHandle = index;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The forms' validation provider: Validate checks each control given a rule and shows an
    /// error beside every blank one.
    /// </summary>
    public class ValidationProvider : ErrorProvider
    {
        private readonly Dictionary<Control, string> rules = new Dictionary<Control, string>();

        public void SetValidationRule(Control control, string caption)
        {
            rules[control] = caption;
        }

        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, string> rule in rules)
            {
                bool blank = string.IsNullOrWhiteSpace(rule.Key.Text);
                SetError(rule.Key, blank ? rule.Value : "");
                valid &= !blank;
            }
            return valid;
        }
    }
}
