using System.Windows.Forms;

namespace App.Reports
{
    /// <summary>
    /// The program's modal message boxes. Each form returns the button the user chose.
    /// </summary>
    internal static class DialogService
    {
        public static DialogResult Show(string text, string caption = "")
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>The licence check's name for Show.</summary>
        public static DialogResult MessageHandle(string text)
        {
            return Show(text);
        }

        public static DialogResult ShowInformation(string text, string caption = "")
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowWarning(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowError(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Asks a yes/no question; Yes or No comes back.
        /// </summary>
        public static DialogResult Question(string text)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Asks the user to confirm the action about to run.
        /// </summary>
        public static DialogResult Confirm()
        {
            return Question("Emin misiniz?");
        }
    }
}
