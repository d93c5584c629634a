/*
 * Thin static wrappers put single WinForms and DevExpress operations behind methods. They set form
 * and editor properties, read text, appearance and text-option objects, and attach handlers to
 * Load, Shown, KeyDown and TextChanged. They also create TextEdit and KeyEventArgs instances and
 * split, join, format and upper-case strings. None keeps state, each acts straight on the object
 * passed in, and TabKeyFocusMover is the only one that branches. Classes that add a Call or
 * Execute method only forward to their Invoke or InvokeDirect. Order matters mainly for layout,
 * where FormLayoutSuspender precedes a batch of property changes and ControlLayoutResumer follows
 * it.
 */
namespace App.Reports {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    internal sealed class AppearanceOptionsReader {

        internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; }
    }

    internal sealed class ClientSizeSetter {

        internal static void InvokeDirect(Form form, Size size) { form.ClientSize = size; }
    }

    internal sealed class ControlFinder {

        /// <summary>
        /// The child control of the name, or null when the parent holds none.
        /// </summary>
        internal static Control Find(Control parent, string name) { return parent.Controls[name]; }
    }

    internal sealed class DateTextFormatter {

        /// <summary>
        /// The result follows the short date pattern of the current culture, so the same date can
        /// read differently on different machines.
        /// </summary>
        internal static string InvokeDirect(ref DateTime date) { return date.ToShortDateString(); }
    }

    internal sealed class ControlLayoutResumer {

        /// <summary>
        /// ResumeLayout(true) runs the layout deferred since the matching SuspendLayout; with false
        /// the pending layout waits for a later PerformLayout. Suspend and resume calls nest, and
        /// layout stays suspended until every suspend is matched.
        /// </summary>
        internal static void InvokeDirect(Control control, bool performLayout) { control.ResumeLayout(performLayout); }

        internal static void Call(Control control, bool performLayout) { InvokeDirect(control, performLayout); }
    }

    internal sealed class EnabledSetter {

        internal static void Invoke(Control control, bool enabled) { control.Enabled = enabled; }
    }

    internal sealed class ControlTextReader {

        internal static string Invoke(Control control) { return control.Text; }

        internal static string Call(Control control) { return Invoke(control); }
    }

    internal sealed class FormLayoutSuspender {

        internal static void InvokeDirect(Control control) { control.SuspendLayout(); }

        internal static void Call(Control control) { InvokeDirect(control); }
    }

    internal sealed class TopMostSetter {

        internal static void InvokeDirect(Form form, bool topMost) { form.TopMost = topMost; }
    }

    internal sealed class FormVisibleReader {

        internal static bool InvokeDirect(Form form) { return form.Visible; }
    }

    internal sealed class MinimizeBoxSetter {

        internal static void InvokeDirect(Form form, bool minimizeBox) { form.MinimizeBox = minimizeBox; }
    }

    internal sealed class MaxLengthSetter {

        internal static void Invoke(RepositoryItemTextEdit properties, int maxLength) { properties.MaxLength = maxLength; }
    }

    internal sealed class TextOptionsReader {

        internal static TextOptions Invoke(AppearanceObject appearance) { return appearance.TextOptions; }
    }

    internal sealed class EditValueSetter {

        internal static void Invoke(BaseEdit edit, object value) { edit.EditValue = value; }
    }

    internal sealed class StringSeparatorSplitter {

        /// <summary>
        /// Example: "a;;b" split on ";" gives ["a", "", "b"] with StringSplitOptions.None and ["a",
        /// "b"] with RemoveEmptyEntries.
        /// </summary>
        internal static string[] Invoke(string text, string[] separators, StringSplitOptions options) { return text.Split(separators, options); }

        internal static string[] Execute(string text, string[] separators, StringSplitOptions options) { return Invoke(text, separators, options); }
    }

    internal sealed class HorzAlignmentSetter {

        internal static void Invoke(TextOptions options, HorzAlignment alignment) { options.HAlignment = alignment; }
    }

    internal sealed class ControlFocuser {

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example when it is hidden or
        /// disabled, so callers can test the result.
        /// </summary>
        internal static bool Invoke(Control control) { return control.Focus(); }
    }

    internal sealed class ArgumentArrayFormatter {

        /// <summary>
        /// Example: "{0} of {1}" with [3, 10] gives "3 of 10"; a placeholder index at or past the
        /// array length throws FormatException.
        /// </summary>
        internal static string InvokeDirect(string format, object[] values) { return string.Format(format, values); }
    }

    internal sealed class TextLengthReader {

        internal static int Invoke(string text) { return text.Length; }
    }

    internal sealed class AutoScaleModeSetter {

        internal static void InvokeDirect(ContainerControl control, AutoScaleMode mode) { control.AutoScaleMode = mode; }

        internal static void Call(ContainerControl control, AutoScaleMode mode) { InvokeDirect(control, mode); }
    }

    internal sealed class DialogResultSetter {

        /// <summary>
        /// On a form shown with ShowDialog, setting any value other than DialogResult.None closes
        /// the form and hands that value back to the caller of ShowDialog.
        /// </summary>
        internal static void InvokeDirect(Form form, DialogResult result) { form.DialogResult = result; }
    }

    internal sealed class KeyDownSubscriber {

        internal static void Invoke(Control control, KeyEventHandler handler) { control.KeyDown += handler; }
    }

    internal sealed class LengthLimitReader {

        internal static int Invoke(RepositoryItemTextEdit properties) { return properties.MaxLength; }
    }

    internal sealed class TextPairConcatenator {

        /// <summary>
        /// string.Concat treats null as empty: (null, "x") gives "x" and (null, null) gives an
        /// empty string.
        /// </summary>
        internal static string InvokeDirect(string first, string second) { return string.Concat(first, second); }

        internal static string Invoke(string first, string second) { return InvokeDirect(first, second); }
    }

    internal sealed class KeyEventArgsFactory {

        /// <summary>
        /// The key data carries modifiers as flags, so Keys.Tab | Keys.Shift gives KeyCode Tab with
        /// Shift true, which TabKeyFocusMover reads as a backward move.
        /// </summary>
        internal static KeyEventArgs InvokeDirect(Keys keyData) { return new KeyEventArgs(keyData); }
    }

    internal sealed class AllowHtmlStringSetter {

        internal static void Invoke(LabelControl label, bool allowHtmlString) { label.AllowHtmlString = allowHtmlString; }
    }

    internal sealed class InvariantUpperCaseConverter {

        /// <summary>
        /// The conversion ignores the current culture, so "i" becomes "I" on every machine.
        /// </summary>
        internal static string Invoke(string text) { return text.ToUpperInvariant(); }
    }

    internal sealed class TabKeyFocusMover {

        /// <summary>
        /// Handles the key as a dialog does: Tab (Shift+Tab) moves the focus on to the next
        /// (previous) control of the parent.
        /// </summary>
        internal static void Invoke(Control control, KeyEventArgs key) {
            // The arguments ask for a forward move unless Shift is held, stop only at controls
            // with TabStop set, descend into nested containers and wrap from the last control to
            // the first. Other keys fall through untouched, and Handled is not set, so later
            // KeyDown handlers still see the Tab.
            if (key.KeyCode == Keys.Tab)
                control.Parent.SelectNextControl(control, !key.Shift, true, true, true);
        }
    }

    internal sealed class ShowToolTipsSetter {

        internal static void Invoke(LabelControl label, bool showToolTips) { label.ShowToolTips = showToolTips; }
    }

    internal sealed class FormShownSubscriber {

        internal static void InvokeDirect(Form form, EventHandler handler) { form.Shown += handler; }
    }

    internal sealed class UseTextOptionsSetter {

        /// <summary>
        /// Text options such as the alignments set by HorzAlignmentSetter and VertAlignmentSetter
        /// only take effect on the appearance when UseTextOptions is true.
        /// </summary>
        internal static void Invoke(AppearanceOptions options, bool useTextOptions) { options.UseTextOptions = useTextOptions; }
    }

    internal sealed class MaximizeBoxSetter {

        internal static void InvokeDirect(Form form, bool maximizeBox) { form.MaximizeBox = maximizeBox; }

        internal static void Call(Form form, bool maximizeBox) { InvokeDirect(form, maximizeBox); }
    }

    internal sealed class ToolTipStyleSetter {

        internal static void Invoke(ToolTipController controller, ToolTipStyle style) { controller.ToolTipStyle = style; }
    }

    internal sealed class TextEditPropertiesReader {

        internal static RepositoryItemTextEdit Invoke(TextEdit edit) { return edit.Properties; }
    }

    internal sealed class VertAlignmentSetter {

        internal static void Invoke(TextOptions options, VertAlignment alignment) { options.VAlignment = alignment; }
    }

    internal sealed class AutoScaleDimensionsSetter {

        internal static void InvokeDirect(ContainerControl control, SizeF dimensions) { control.AutoScaleDimensions = dimensions; }

        internal static void Call(ContainerControl control, SizeF dimensions) { InvokeDirect(control, dimensions); }
    }

    internal sealed class TextChangedSubscriber {

        internal static void Invoke(Control control, EventHandler handler) { control.TextChanged += handler; }
    }

    internal sealed class FormLoadSubscriber {

        internal static void InvokeDirect(Form form, EventHandler handler) { form.Load += handler; }

        internal static void Call(Form form, EventHandler handler) { InvokeDirect(form, handler); }
    }

    internal sealed class NewLineReader {

        internal static string InvokeDirect() { return Environment.NewLine; }

        internal static string Invoke() { return InvokeDirect(); }
    }

    internal sealed class EnterMoveNextControlSetter {

        /// <summary>
        /// With this set, pressing Enter in the editor moves the focus to the next control in tab
        /// order instead of staying in the editor.
        /// </summary>
        internal static void Invoke(BaseEdit edit, bool enterMoveNextControl) { edit.EnterMoveNextControl = enterMoveNextControl; }
    }

    internal sealed class FormDisposeCaller {

        internal static void InvokeDirect(BaseForm form, bool disposing) { form.DisposeForm(disposing); }
    }

    internal sealed class FormBorderStyleSetter {

        internal static void InvokeDirect(Form form, FormBorderStyle style) { form.FormBorderStyle = style; }
    }

    internal sealed class RepositoryItemAppearanceReader {

        internal static AppearanceObject Invoke(RepositoryItem properties) { return properties.Appearance; }
    }

    internal sealed class TextEditCaster {

        /// <summary>
        /// An explicit cast: null comes back as null, and any object that is not a TextEdit throws
        /// InvalidCastException.
        /// </summary>
        internal static TextEdit Cast(object value) { return (TextEdit)value; }
    }

    internal sealed class TextEditFactory {

        internal static TextEdit InvokeDirect() { return new TextEdit(); }
    }

    internal sealed class LayoutPerformer {

        /// <summary>
        /// While layout is suspended on the control this call has no immediate effect; otherwise
        /// the control lays out its children at once.
        /// </summary>
        internal static void Invoke(Control control) { control.PerformLayout(); }
    }
}
