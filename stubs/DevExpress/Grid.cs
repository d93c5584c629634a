// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the grid control, its columns, format conditions and
// summaries. The grid shows its data source's rows in a DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the DevExpress grid types the program uses. GridControl binds DataSource and
    /// DataMember through a BindingSource to an inner DataGridView. GridControl.MainView and
    /// BaseView.GridControl keep each other linked, and column changes call the owning view's
    /// LayoutChanged. Format conditions, summaries, sort info and the painter classes mostly carry
    /// settings and do little else.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Shows the rows of DataSource (and DataMember) through its MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            BackgroundColor = System.Drawing.SystemColors.Window,
            BorderStyle = BorderStyle.None,
        };
        internal readonly Label Caption = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        internal readonly BindingSource Source = new BindingSource();
        object dataSource;
        string dataMember = "";
        BaseView mainView;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Caption);
            Grid.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            Size = new System.Drawing.Size(400, 200);
        }

        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }

        public void RefreshDataSource() => Source.ResetBindings(false);

        /// <summary>Binds the source to the data list named by DataMember (nothing when the member
        /// is not a list of the data source), then lets the view lay out its columns.</summary>
        void Bind()
        {
            object list = dataSource;
            if (list != null && dataMember.Length > 0 && ListBindingHelper.GetListItemProperties(list).Find(dataMember, false) == null) list = null;
            Source.DataSource = list != null && dataMember.Length > 0 ? ListBindingHelper.GetList(list, dataMember) : list;
            if (Grid.DataSource == null) Grid.DataSource = Source;
            (mainView as GridView)?.OnDataSourceChanged();
        }

        public void BeginInit() { }
        public void EndInit() => (mainView as GridView)?.LayoutChanged();
    }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>Whether a cell value meets the condition (an expression meets none here).</summary>
        internal bool Matches(object value)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Compare(value, Value1) == 0;
                case FormatConditionEnum.NotEqual: return Compare(value, Value1) != 0;
                case FormatConditionEnum.Less: return Compare(value, Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(value, Value1) > 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatConditionEnum.LessOrEqual: return Compare(value, Value1) <= 0;
                case FormatConditionEnum.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                // An Expression condition, like None, matches no value in this stub, whereas
                // DevExpress evaluates an Expression condition's expression to decide whether it
                // applies.
                default: return false;
            }
        }

        static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null) return a == null || a == DBNull.Value ? (b == null ? 0 : -1) : 1;
            if (decimal.TryParse(Convert.ToString(a), out decimal x) && decimal.TryParse(Convert.ToString(b), out decimal y)) return x.CompareTo(y);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (StyleFormatCondition condition in conditions) Add(condition);
        }
    }

    public class GridSummaryItem { }

    /// <summary>A summary shown in group rows; this grid groups no rows, so it shows nowhere.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// This stub ignores every argument and keeps nothing, while DevExpress's
        /// GridGroupSummaryItem keeps them as its summary type, field name, footer column and
        /// display format.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) { }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items) Add(item);
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) Add(view);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A column of a grid view: the FieldName it shows, its caption, place and editor.</summary>
    public class GridColumn
    {
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridView View { get; internal set; }

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string ToolTip { get; set; }

        /// <summary>A visible column has a place (VisibleIndex); hiding one takes it away.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visibleIndex >= 0);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        void Changed() => View?.LayoutChanged();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column that shows the named field, or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Items.Add(Attach(column));
            view.LayoutChanged();
        }

        GridColumn Attach(GridColumn column)
        {
            column.View = view;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Attach(item)); view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (GridColumn column in this) column.View = null; base.ClearItems(); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] sortInfo)
        {
            foreach (GridColumnSortInfo info in sortInfo) Add(info);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
                OnGridControlChanged();
            }
        }

        internal virtual void OnGridControlChanged() { }

        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(ViewInfo.ObjectInfoArgs info, AppearanceObject appearance, int rowHandle)
        {
            Info = info;
            Appearance = appearance;
            RowHandle = rowHandle;
        }

        public ViewInfo.ObjectPainter Painter { get; } = new ViewInfo.ObjectPainter();
        public ViewInfo.ObjectInfoArgs Info { get; }
        public System.Drawing.Graphics Graphics => Info.Graphics;
        public System.Drawing.Rectangle Bounds => Info.Bounds;
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(object printingSystem) { PrintingSystem = printingSystem; }
        public object PrintingSystem { get; }
    }

    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>What a painter draws: a text in a rectangle of a graphics surface.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, string text, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Text = text;
            Appearance = appearance;
        }

        public System.Drawing.Graphics Graphics { get; }
        public System.Drawing.Rectangle Bounds { get; }
        public string Text { get; }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>Draws an element the default way: its background, then its text.</summary>
    public class ObjectPainter
    {
        public void DrawObject(ObjectInfoArgs info)
        {
            AppearanceObject appearance = info.Appearance ?? new AppearanceObject();
            System.Drawing.Color back = appearance.BackColor.IsEmpty ? System.Drawing.SystemColors.Control : appearance.BackColor;
            using (var brush = new System.Drawing.SolidBrush(back)) info.Graphics.FillRectangle(brush, info.Bounds);
            TextRenderer.DrawText(info.Graphics, info.Text, appearance.Font, info.Bounds, appearance.ForeColor.IsEmpty ? System.Drawing.SystemColors.ControlText : appearance.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
