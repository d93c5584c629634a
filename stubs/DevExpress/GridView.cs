// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the grid view, which lays its columns out in the grid
// control's DataGridView, reports the focused row and raises the row and cell events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior : BaseOptions
    {
        public bool Editable { get => Get(true); set => Set(value); }
        public bool ReadOnly { get => Get(false); set => Set(value); }
        public DefaultBoolean AllowAddRows { get => Get(DefaultBoolean.Default); set => Set(value); }
        public DefaultBoolean AllowDeleteRows { get => Get(DefaultBoolean.Default); set => Set(value); }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }

    public class GridOptionsCustomization : BaseOptions
    {
        public bool AllowColumnMoving { get => Get(true); set => Set(value); }
        public bool AllowColumnResizing { get => Get(true); set => Set(value); }
        public bool AllowSort { get => Get(true); set => Set(value); }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsView : BaseOptions
    {
        public NewItemRowPosition NewItemRowPosition { get => Get(NewItemRowPosition.None); set => Set(value); }
        public bool ShowIndicator { get => Get(true); set => Set(value); }
        public bool ShowViewCaption { get => Get(false); set => Set(value); }
        public bool RowAutoHeight { get => Get(false); set => Set(value); }
        /// <summary>
        /// ShowGroupPanel, ShowFooter, ShowDetailButtons, AllowCellMerge and ColumnHeaderAutoHeight
        /// are only stored here and change nothing on screen, unlike DevExpress, which shows a
        /// group panel above the column headers while ShowGroupPanel is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsSelection : BaseOptions
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AllowMultilineHeaders { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public bool AutoZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CellMergeEventArgs : EventArgs { }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    /// <summary>A table view over the grid control's rows. Row handles are the rows' places on
    /// screen; the new-item row and no row have the grid control's special handles.</summary>
    public class GridView : BaseView
    {
        int lastFocused = GridControl.InvalidRowHandle;
        int layoutLock;
        string viewCaption;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed += ApplyOptions;
            OptionsCustomization.Changed += ApplyOptions;
            OptionsView.Changed += ApplyOptions;
            OptionsSelection.Changed += ApplyOptions;
        }

        public static bool? GuessAutoFilterRowValuesFromFilterAfterRestoreLayout { get; set; }

        public GridColumnCollection Columns { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>
        /// OptionsPrint, OptionsDetail, OptionsMenu, AppearancePrint and FocusRectStyle are only
        /// stored here and nothing in this stub reads them, unlike DevExpress, where they shape
        /// printing, detail views, the column menu and focus drawing.
        /// </summary>
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// GroupCount is only stored here and groups no rows, unlike DevExpress, where setting it
        /// groups the rows by that many of the sorted columns.
        /// </summary>
        public int GroupCount { get; set; }

        public string ViewCaption { get => viewCaption; set { viewCaption = value; ApplyOptions(); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event RowCellStyleEventHandler RowCellStyle;
        // Cells are never merged, rows never grouped and the view never printed here, so these
        // events are never raised.
        public event CellMergeEventHandler CellMerge { add { } remove { } }
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add { } remove { } }
        public event PrintInitializeEventHandler PrintInitialize { add { } remove { } }
        public event CancelEventHandler ShowingEditor;

        GridControl Owner => GridControl;
        DataGridView Grid => GridControl?.Grid;

        /// <summary>No column groups the rows here.</summary>
        public ReadOnlyCollection<GridColumn> GroupedColumns => new List<GridColumn>().AsReadOnly();

        public int RowCount => Owner == null ? 0 : Owner.Source.Count;

        /// <summary>The focused row is the current item of the grid control's binding source,
        /// which the DataGridView follows.</summary>
        public int FocusedRowHandle
        {
            get => RowCount == 0 || Owner.Source.Position < 0 ? GridControl.InvalidRowHandle : Owner.Source.Position;
            set { if (RowCount > 0) Owner.Source.Position = Math.Max(0, Math.Min(RowCount - 1, value)); }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell?.OwningColumn.Tag as GridColumn;
            set
            {
                DataGridViewColumn column = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (column != null && Grid.CurrentCellAddress.Y >= 0) Grid.CurrentCell = Grid.Rows[Grid.CurrentCellAddress.Y].Cells[column.Index];
            }
        }

        public int TopRowIndex
        {
            get => Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex);
            set { if (Grid != null && Grid.Rows.Count > 0) Grid.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(Grid.Rows.Count - 1, value)); }
        }

        bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? Owner.Source[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>
        /// Hands the list index back unchanged when it is in range, unlike DevExpress, which maps a
        /// data-source index to the row's handle, and the two can differ once rows are sorted or
        /// grouped there.
        /// </summary>
        public int GetRowHandle(int listIndex) => IsDataRow(listIndex) ? listIndex : GridControl.InvalidRowHandle;

        public void RefreshRow(int rowHandle)
        {
            if (IsDataRow(rowHandle)) Owner.Source.ResetItem(rowHandle);
        }

        public void RefreshData() => Owner?.Source.ResetBindings(false);

        public void DeleteRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            // Keeps the focus off the new-item row, where the DataGridView would add an item.
            if (Grid != null && Grid.AllowUserToAddRows)
            {
                if (RowCount == 1) Grid.CurrentCell = null;
                else if (rowHandle == RowCount - 1) FocusedRowHandle = rowHandle - 1;
            }
            Owner.Source.RemoveAt(rowHandle);
        }

        public void ClearSorting()
        {
            SortInfo.Clear();
            foreach (GridColumn column in Columns) column.SortOrder = ColumnSortOrder.None;
            if (Owner != null && Owner.Source.SupportsSorting) Owner.Source.RemoveSort();
        }

        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        /// <summary>Rows are never grouped here, so every row is already shown.</summary>
        public void ExpandAllGroups() { }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(point.X - Grid.Left, point.Y - Grid.Top);
            GridColumn column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            return new GridHitInfo(hit.Type, hit.RowIndex < 0 ? GridControl.InvalidRowHandle : hit.RowIndex, column);
        }

        internal override void OnGridControlChanged()
        {
            if (Grid == null || Grid.Tag == this) return;
            Grid.Tag = this;
            GridControl.Source.PositionChanged += OnFocusChanged;
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellPainting += OnCellPainting;
            Grid.CellContentClick += OnCellContentClick;
            Grid.RowValidating += OnRowValidating;
            Grid.CellBeginEdit += (s, e) =>
            {
                var args = new CancelEventArgs();
                ShowingEditor?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            LayoutChanged();
        }

        internal void OnDataSourceChanged()
        {
            if (Columns.Count == 0 && Owner.Source.DataSource != null)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(Owner.Source))
                    if (property.IsBrowsable) Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Visible = true });
            }
            ApplySorting();
            OnFocusChanged(this, EventArgs.Empty);
        }

        public override void EndInit() => LayoutChanged();

        /// <summary>Lays the visible columns out, in VisibleIndex order, as DataGridView columns.</summary>
        internal void LayoutChanged()
        {
            if (Grid == null || layoutLock > 0) return;
            layoutLock++;
            try
            {
                Grid.Columns.Clear();
                foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Grid.Columns.Add(CreateGridColumn(column));
                TextOptions header = Appearance.HeaderPanel.TextOptions;
                Grid.ColumnHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)header.ToContentAlignment();
                Grid.ColumnHeadersDefaultCellStyle.WrapMode = header.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                ApplyOptions();
            }
            finally
            {
                layoutLock--;
            }
        }

        DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            DataGridViewColumn result;
            RepositoryItem edit = column.ColumnEdit;
            // Only an exact RepositoryItemButtonEdit becomes a whole-cell button that shows and
            // raises just its first button, and editors not tested here fall back to text boxes,
            // unlike DevExpress, whose button editor shows the value as text with its buttons
            // beside it and whose other editors draw their own controls.
            if (edit is RepositoryItemButtonEdit buttons && edit.GetType() == typeof(RepositoryItemButtonEdit))
                result = new DataGridViewButtonColumn { Text = buttons.Buttons.Count > 0 ? buttons.Buttons[0].DisplayText : "\u2026", UseColumnTextForButtonValue = column.FieldName.Length == 0 };
            else if (edit is RepositoryItemHyperLinkEdit)
                result = new DataGridViewLinkColumn();
            else if (edit is RepositoryItemCheckEdit || FieldType(column) == typeof(bool))
                result = new DataGridViewCheckBoxColumn();
            else
                result = new DataGridViewTextBoxColumn();
            result.Tag = column;
            result.Name = column.Name ?? column.FieldName;
            result.DataPropertyName = column.FieldName;
            result.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption ?? column.FieldName : "";
            result.MinimumWidth = Math.Max(2, column.MinWidth);
            result.Width = Math.Max(result.MinimumWidth, column.Width);
            result.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
            result.Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            result.SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            return result;
        }

        Type FieldType(GridColumn column)
        {
            if (Owner?.Source.DataSource == null || column.FieldName.Length == 0) return null;
            return ListBindingHelper.GetListItemProperties(Owner.Source).Find(column.FieldName, true)?.PropertyType;
        }

        void ApplyOptions()
        {
            if (Grid == null) return;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            Grid.ReadOnly = !editable;
            Grid.AllowUserToAddRows = editable && OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            Grid.AllowUserToDeleteRows = editable && OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
            Grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            Grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            Grid.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Owner.Caption.Visible = OptionsView.ShowViewCaption;
            Owner.Caption.Text = viewCaption;
            if (!OptionsCustomization.AllowSort)
                foreach (DataGridViewColumn column in Grid.Columns) column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        void ApplySorting()
        {
            BindingSource source = Owner.Source;
            if (SortInfo.Count == 0 || !source.SupportsSorting) return;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(source);
            string sort = string.Join(", ", SortInfo.Where(i => i.Column != null && i.SortOrder != ColumnSortOrder.None && properties.Find(i.Column.FieldName, false) != null)
                .Select(i => i.Column.FieldName + (i.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
            if (sort.Length > 0) source.Sort = sort;
        }

        void OnFocusChanged(object sender, EventArgs e)
        {
            int focused = FocusedRowHandle;
            if (focused == lastFocused) return;
            int previous = lastFocused;
            lastFocused = focused;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        /// <summary>Colours a cell by the format conditions that its row meets and then by the
        /// RowCellStyle handlers.</summary>
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            if (column.ColumnEdit != null && e.Value != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                e.Value = EditorViewInfo.DisplayText(column.ColumnEdit, e.Value);
                e.FormattingApplied = true;
            }
            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font ?? Grid.Font };
            appearance.Options.UseBackColor = appearance.Options.UseForeColor = appearance.Options.UseFont = false;
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                // A condition colours only the cell of its own column, and its font is ignored,
                // unlike DevExpress, where a condition can also be applied to the whole row.
                if (!condition.Enabled || condition.Column != column) continue;
                if (!condition.Matches(GetRowCellValue(e.RowIndex, condition.Column))) continue;
                if (condition.Appearance.Options.UseBackColor) appearance.BackColor = condition.Appearance.BackColor;
                if (condition.Appearance.Options.UseForeColor) appearance.ForeColor = condition.Appearance.ForeColor;
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
            if (appearance.Options.UseBackColor) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            if (!(column.ColumnEdit is RepositoryItemProgressBar progressBar) || e.RowIndex >= RowCount) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            progressBar.Draw(e.Graphics, e.CellBounds, GetRowCellValue(e.RowIndex, column));
            e.Handled = true;
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            if (Grid.Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemButtonEdit buttons && buttons.Buttons.Count > 0)
                buttons.RaiseButton(this, buttons.Buttons[0]);
        }

        void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ValidateRow == null || e.RowIndex < 0 || e.RowIndex >= RowCount || !Grid.IsCurrentRowDirty) return;
            var args = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
            ValidateRow(this, args);
            Grid.Rows[e.RowIndex].ErrorText = args.Valid ? "" : args.ErrorText;
            e.Cancel = !args.Valid;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        readonly DataGridViewHitTestType type;

        internal GridHitInfo(DataGridViewHitTestType type, int rowHandle, GridColumn column)
        {
            this.type = type;
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }

        public bool InRowCell => type == DataGridViewHitTestType.Cell && RowHandle != GridControl.InvalidRowHandle;
        public bool InRow => (type == DataGridViewHitTestType.Cell || type == DataGridViewHitTestType.RowHeader) && RowHandle != GridControl.InvalidRowHandle;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InGroupRow => false;
        public bool InGroupButton => false;
        public bool InColumnPanel => type == DataGridViewHitTestType.ColumnHeader || type == DataGridViewHitTestType.TopLeftHeader;
        public bool InColumn => type == DataGridViewHitTestType.ColumnHeader;
    }
}
