// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the editors' property sets (repository items), their
// buttons, masks and event arguments.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>The side, image, shortcut, appearance, tool tip and tag have no effect here.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        /// <summary>The text drawn on the button: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BC";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B2";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "\u25C4";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "\u25BA";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    // A Glyph button, which in DevExpress shows its own image, falls here into the
                    // same default sign as Ellipsis, Redo and Undo, because this stub keeps no
                    // button image.
                    default: return "\u2026";
                }
            }
        }
    }

    /// <summary>A list of an editor's settings; each change is applied to the editor.</summary>
    public class RepositoryItemList<T> : Collection<T>
    {
        readonly RepositoryItem owner;

        internal RepositoryItemList(RepositoryItem owner) { this.owner = owner; }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            owner.OnChanged();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChanged(); }
    }

    public class EditorButtonCollection : RepositoryItemList<EditorButton>
    {
        internal EditorButtonCollection(RepositoryItem owner) : base(owner) { }
    }

    public class ComboBoxItemCollection : RepositoryItemList<object>
    {
        internal ComboBoxItemCollection(RepositoryItem owner) : base(owner) { }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, shared by the editor that owns them and by the grid
    /// columns and bar items that show values with them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        internal BaseEdit OwnerEdit;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        /// <summary>
        /// BeginInit holds nothing back here, so every property set between BeginInit and EndInit
        /// already reaches the owning editor, and EndInit then applies the settings once more;
        /// DevExpress defers these updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnChanged();

        internal void OnChanged() => OwnerEdit?.OnPropertiesChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        bool useSystemPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(this); }

        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButton(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;

        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }

        public event OpenLinkEventHandler OpenLink;

        /// <summary>Raises OpenLink and, unless a handler took it, opens the link.</summary>
        internal void RaiseOpenLink(object sender, object value)
        {
            var args = new OpenLinkEventArgs(value);
            OpenLink?.Invoke(sender, args);
            if (args.Handled || args.EditValue == null || args.EditValue.ToString().Length == 0) return;
            try
            {
                System.Diagnostics.Process.Start(args.EditValue.ToString());
            }
            catch (Win32Exception)
            {
                // No program on this machine opens links.
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string onText = "On", offText = "Off";

        public string OnText { get => onText; set { onText = value; OnChanged(); } }
        public string OffText { get => offText; set { offText = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;

        /// <summary>Draws a value as a bar filled in proportion within Minimum..Maximum.</summary>
        internal void Draw(Graphics graphics, Rectangle bounds, object value)
        {
            decimal number = 0;
            try { if (value != null && value != DBNull.Value) number = Convert.ToDecimal(value); } catch (FormatException) { } catch (InvalidCastException) { }
            decimal range = Maximum - Minimum;
            decimal part = range <= 0 ? 0 : Math.Max(0, Math.Min(1, (number - Minimum) / range));
            Rectangle box = Rectangle.Inflate(bounds, -2, -2);
            graphics.FillRectangle(SystemBrushes.Window, box);
            graphics.FillRectangle(SystemBrushes.Highlight, box.X, box.Y, (int)(box.Width * part), box.Height);
            graphics.DrawRectangle(SystemPens.ControlDark, box);
            if (ShowTitle)
                TextRenderer.DrawText(graphics, ((int)(part * 100)) + "%", Control.DefaultFont, box, SystemColors.ControlText);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }
    }
}
