// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the form base, labels, buttons, panels and the editors, each
// a Windows Forms input whose EditValue reads and writes its value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Wraps one Windows Forms input in each editor and keeps EditValue in step with it both ways.
    /// The Properties settings are applied to that input when OnPropertiesChanged runs. Forms,
    /// labels, buttons and panels keep only a small share of their DevExpress styling.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A form drawn in the colours of its look and feel's skin.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel(UserLookAndFeel.Default);
            EventHandler apply = (s, e) => ApplySkin();
            LookAndFeel.StyleChanged += apply;
            UserLookAndFeel.Default.StyleChanged += apply;
            Disposed += (s, e) => UserLookAndFeel.Default.StyleChanged -= apply;
            ApplySkin();
        }

        public UserLookAndFeel LookAndFeel { get; }

        /// <summary>
        /// Only the form's back and fore colours follow the skin here; DevExpress skins also paint
        /// the title bar and borders.
        /// </summary>
        void ApplySkin()
        {
            Skins.SkinContainer skin = LookAndFeel.ActiveSkin;
            if (skin == null) return;
            BackColor = skin.BackColor;
            ForeColor = skin.ForeColor;
        }
    }

    public class LabelControl : Label
    {
        string toolTip;
        bool showToolTips = true;

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            // Vertical turns auto size off in this stub, whereas DevExpress keeps the width, wraps
            // the text and grows the height.
            set => AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical;
        }

        public string ToolTip { get => toolTip; set { toolTip = value; ShowToolTip(); } }

        public bool ShowToolTips { get => showToolTips; set { showToolTips = value; ShowToolTip(); } }

        /// <summary>The label draws its text as it is, tags included.</summary>
        public bool AllowHtmlString { get; set; }

        void ShowToolTip() => ToolTipController.SetToolTip(this, showToolTips ? toolTip : null);

        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            Appearance.ApplyTo(this);
            base.OnPaint(e);
        }
    }

    public class SimpleButton : Button
    {
        string toolTip;

        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }

        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetToolTip(this, value); } }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public ToolTipController ToolTipController { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text drawn as a caption bar across the top.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight, ClientSize.Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(caption, -4, 0), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>An editor: a Windows Forms input (Inner) whose value is EditValue and whose
    /// settings are Properties.</summary>
    public class BaseEdit : UserControl
    {
        readonly RepositoryItem properties;
        object editValue;
        bool showing;
        string toolTip;

        internal readonly Control Inner;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.TextChanged += (s, e) => { OnInnerChanged(); OnTextChanged(e); };
            Inner.KeyDown += OnInnerKeyDown;
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }

        internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
        internal virtual Control CreateInner() => new TextBox();

        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged;

        public object EditValue { get => editValue; set => SetEditValue(value, true); }

        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }

        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetToolTip(Inner, value); } }

        public override string Text { get => Inner != null ? Inner.Text : base.Text; set { if (Inner != null) Inner.Text = value; else base.Text = value; } }

        /// <summary>Focuses the input; true when it has the focus.</summary>
        public new bool Focus()
        {
            base.Focus();
            return ContainsFocus;
        }

        internal void SetEditValue(object value, bool show)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (show) Reshow();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue again without taking the input's value back.</summary>
        internal void Reshow()
        {
            showing = true;
            try { ShowValue(editValue); } finally { showing = false; }
        }

        /// <summary>Shows a value in the input.</summary>
        internal virtual void ShowValue(object value) => Inner.Text = properties.DisplayFormat.Format(value);

        /// <summary>The value the input holds now.</summary>
        internal virtual object ReadValue() => Inner.Text;

        internal void OnInnerChanged()
        {
            if (!showing) SetEditValue(ReadValue(), false);
        }

        internal virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(Inner);
            // A read-only editor that is not a text box is disabled, and so greyed out, in this
            // stub. DevExpress keeps read-only editors enabled and only blocks changes.
            Inner.Enabled = !properties.ReadOnly || Inner is TextBoxBase;
        }

        void OnInnerKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled)
            {
                e.SuppressKeyPress = true;
                FindForm()?.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Box.Validating += ValidateMask;
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        internal TextBox Box => (TextBox)Inner;

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 falls back to the text box's 32767 limit here, while in DevExpress
            // 0 means no limit.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            HorzAlignment alignment = Properties.Appearance.TextOptions.HAlignment;
            Box.TextAlign = alignment == HorzAlignment.Center ? HorizontalAlignment.Center : alignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        /// <summary>A regular-expression mask keeps the focus until the text matches it whole.</summary>
        void ValidateMask(object sender, CancelEventArgs e)
        {
            MaskProperties mask = Properties.Mask;
            // Other mask types are ignored, and a regex mask is checked only when the focus leaves
            // the box. DevExpress masks filter the input keystroke by keystroke.
            if (mask.MaskType != MaskType.RegEx || string.IsNullOrEmpty(mask.EditMask) || Box.Text.Length == 0) return;
            if (Regex.IsMatch(Box.Text, "^(?:" + mask.EditMask + ")$")) return;
            e.Cancel = true;
            if (mask.BeepOnError) System.Media.SystemSounds.Beep.Play();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
            Box.AcceptsReturn = true;
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text box with the Properties' buttons beside it; a click raises ButtonClick and
    /// ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible) continue;
                EditorButton current = editorButton;
                var button = new Button
                {
                    Text = current.DisplayText,
                    Enabled = current.Enabled,
                    Margin = Padding.Empty,
                    Width = current.Width > 0 ? current.Width : 22,
                    Height = Math.Max(Height, 20),
                };
                button.Click += (s, e) => OnButtonClick(current);
                buttonPanel.Controls.Add(button);
            }
        }

        internal virtual void OnButtonClick(EditorButton button) => Properties.RaiseButton(this, button);
    }

    public class ColorEdit : ButtonEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemColorEdit();

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color { get => EditValue is Color color ? color : Color.Empty; set => EditValue = value; }

        internal override void ShowValue(object value)
        {
            Color color = value is Color c ? c : Color.Empty;
            Box.BackColor = color.IsEmpty ? SystemColors.Window : color;
            Box.Text = color.IsEmpty ? "" : color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
        }

        internal override object ReadValue() => EditValue;

        /// <summary>
        /// A click opens the Windows color dialog in this stub, where DevExpress opens its own
        /// color palette popup.
        /// </summary>
        internal override void OnButtonClick(EditorButton button)
        {
            using (var dialog = new ColorDialog { Color = Color })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) EditValue = dialog.Color;
            }
            base.OnButtonClick(button);
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        internal override Control CreateInner() => new ComboBox();

        bool filling;

        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (filling) return;
                OnInnerChanged();
                SelectedIndexChanged?.Invoke(this, e);
            };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        internal ComboBox Combo => (ComboBox)Inner;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }
        public object SelectedItem { get => Combo.SelectedItem; set => Combo.SelectedItem = value; }

        public void ClosePopup() => Combo.DroppedDown = false;

        internal override object ReadValue() => Combo.SelectedItem ?? Combo.Text;

        internal override void ShowValue(object value)
        {
            int index = value == null ? -1 : Combo.Items.IndexOf(value);
            if (index >= 0 || Combo.DropDownStyle == ComboBoxStyle.DropDownList) Combo.SelectedIndex = index;
            else Combo.Text = Convert.ToString(value);
        }

        /// <summary>Fills the list again when the items changed; that alone raises no event.</summary>
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle == style && Combo.Items.Cast<object>().SequenceEqual(Properties.Items)) return;
            filling = true;
            try
            {
                Combo.DropDownStyle = style;
                Combo.Items.Clear();
                foreach (object item in Properties.Items) Combo.Items.Add(item);
                Reshow();
            }
            finally
            {
                filling = false;
            }
        }
    }

    public class DateEdit : BaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        /// <summary>
        /// A null value shows here as an unchecked box on the picker; DevExpress shows an empty
        /// text box with a calendar drop-down instead.
        /// </summary>
        internal override Control CreateInner() => new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short };

        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => OnInnerChanged();
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        internal DateTimePicker Picker => (DateTimePicker)Inner;

        public DateTime DateTime { get => EditValue is DateTime date ? date : DateTime.MinValue; set => EditValue = value; }

        internal override object ReadValue() => Picker.Checked ? (object)Picker.Value : null;

        internal override void ShowValue(object value)
        {
            if (value is DateTime date && date >= Picker.MinDate && date <= Picker.MaxDate)
            {
                Picker.Value = date;
                Picker.Checked = true;
            }
            else Picker.Checked = false;
        }
    }

    public class SpinEdit : BaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        /// <summary>
        /// With no limits set, the value spins within plus or minus one billion in this stub,
        /// whereas DevExpress allows the full decimal range.
        /// </summary>
        internal override Control CreateInner() => new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000 };

        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => OnInnerChanged();
            EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        internal NumericUpDown Spin => (NumericUpDown)Inner;

        public decimal Value { get => Convert.ToDecimal(EditValue ?? 0m); set => EditValue = value; }

        internal override object ReadValue() => Spin.Value;

        internal override void ShowValue(object value)
        {
            decimal number = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, number));
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemSpinEdit p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : -1000000000;
            Spin.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : 1000000000;
            Spin.ReadOnly = p.ReadOnly;
            Reshow();
        }
    }

    /// <summary>An editor whose value is a check box's state.</summary>
    public class BaseCheckEdit : BaseEdit
    {
        internal override Control CreateInner() => new CheckBox();

        public BaseCheckEdit()
        {
            Box.CheckedChanged += (s, e) => { OnInnerChanged(); OnCheckedChanged(e); };
            EditValue = false;
        }

        internal CheckBox Box => (CheckBox)Inner;

        internal virtual void OnCheckedChanged(EventArgs e) { }
        internal override object ReadValue() => Box.Checked;
        internal override void ShowValue(object value) => Box.Checked = value is bool on && on;
    }

    public class CheckEdit : BaseCheckEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;

        public bool Checked { get => Box.Checked; set => Box.Checked = value; }

        internal override void OnCheckedChanged(EventArgs e) => CheckedChanged?.Invoke(this, e);

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Text = Properties.Caption;
        }
    }

    /// <summary>An on/off switch: a push-like check box showing the on or off text.</summary>
    public class ToggleSwitch : BaseCheckEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();

        public ToggleSwitch()
        {
            // A push-like check box showing the on or off text takes the place of the sliding
            // switch that DevExpress draws.
            Box.Appearance = Appearance.Button;
            Box.TextAlign = ContentAlignment.MiddleCenter;
            ShowText();
        }

        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public bool IsOn { get => Box.Checked; set => Box.Checked = value; }

        internal override void OnCheckedChanged(EventArgs e) => ShowText();

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ShowText();
        }

        void ShowText() => Box.Text = Box.Checked ? Properties.OnText : Properties.OffText;
    }

    /// <summary>Shows its value as a link; a click raises OpenLink and then opens the link.</summary>
    public class HyperLinkEdit : BaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemHyperLinkEdit();
        internal override Control CreateInner() => new LinkLabel { AutoSize = false };

        public HyperLinkEdit()
        {
            ((LinkLabel)Inner).LinkClicked += (s, e) => Properties.RaiseOpenLink(this, EditValue);
        }

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }

        internal override object ReadValue() => EditValue;

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ((LinkLabel)Inner).TextAlign = Properties.Appearance.TextOptions.ToContentAlignment();
            Reshow();
        }
    }

    /// <summary>A check list over a data source; each item shows its DisplayMember (or its text
    /// when there is no such member).</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        object dataSource;
        string displayMember;

        sealed class Entry
        {
            public object Value;
            public string Text;
            public override string ToString() => Text;
        }

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Size = new Size(120, 95);
        }

        public object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Fill(); } }
        public string ValueMember { get; set; }
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;

        /// <summary>The data items whose boxes are checked.</summary>
        public IList CheckedItems
        {
            get
            {
                var items = new List<object>();
                foreach (Entry entry in list.CheckedItems) items.Add(entry.Value);
                return items;
            }
        }

        public void UnCheckAll()
        {
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, false);
        }

        void Fill()
        {
            list.Items.Clear();
            IList items = ListBindingHelper.GetList(dataSource) as IList;
            if (items == null) return;
            foreach (object item in items)
            {
                PropertyDescriptor member = string.IsNullOrEmpty(displayMember) ? null : TypeDescriptor.GetProperties(item).Find(displayMember, true);
                list.Items.Add(new Entry { Value = item, Text = Convert.ToString(member != null ? member.GetValue(item) : item) });
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Finds the repository item that paints a value for a column or bar item.</summary>
    internal static class EditorViewInfo
    {
        internal static string DisplayText(RepositoryItem item, object value) => item != null ? item.DisplayFormat.Format(value) : Convert.ToString(value);
    }
}
