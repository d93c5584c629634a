using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VelbeFen.Tests
{
    /// <summary>
    /// Answers the modal dialogs a test expects. While a modal loop runs on the test's thread, a
    /// timer finds the newest modal form (a message box or a dialog), records its text and closes it
    /// with the next of the given answers. Open it before the call that shows the dialogs; forms
    /// the test shows itself should be shown modeless.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        private readonly Queue<DialogResult> answers;
        private readonly Timer timer = new Timer { Interval = 100 };

        public DialogCloser(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += OnTick;
            timer.Start();
        }

        /// <summary>The text of each dialog answered, in order (a message box's message).</summary>
        public List<string> Texts { get; } = new List<string>();

        private void OnTick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
            if (dialog == null || answers.Count == 0)
                return;
            Texts.Add(TextOf(dialog));
            dialog.DialogResult = answers.Dequeue();
        }

        private static string TextOf(Form dialog)
        {
            // Mono's message box paints its message; the text is kept in this field.
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(dialog) : dialog.Text;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
