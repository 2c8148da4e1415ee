// Stand-in for DevExpress, which no package registry serves: a grid that shows a DataTable
// through a DataGridView, with only the members that SplitScreenTool calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its DataSource through MainView's columns. Rows keep the order of the table, a
    /// ticked check cell raises its editor's CheckedChanged, and the row indicator is drawn by
    /// the view's CustomDrawRowIndicator.
    /// </summary>
    public class GridControl : DataGridView
    {
        private GridView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EnableHeadersVisualStyles = false;
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; mainView.Attach(this); }
        }

        public void RefreshDataSource()
        {
            if (DataSource != null && BindingContext != null)
            {
                ((CurrencyManager)BindingContext[DataSource]).Refresh();
            }
            mainView.FitColumns();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            mainView.FitColumns();
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            // A click on a check box commits it at once, so that CheckedChanged comes with the click.
            if (CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellInEditMode)
            {
                EndEdit();
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            RepositoryItemCheckEdit checkEdit = mainView.ColumnOf(Columns[e.ColumnIndex]).ColumnEdit as RepositoryItemCheckEdit;
            if (checkEdit != null)
            {
                checkEdit.RaiseCheckedChanged(true.Equals(this[e.ColumnIndex, e.RowIndex].Value));
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value the column's type does not take (a time that is not a number) is refused.
            e.ThrowException = false;
            CancelEdit();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.ColumnIndex >= 0 || e.RowIndex < 0) return;
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            mainView.RaiseCustomDrawRowIndicator(args);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            // Only the handler's DisplayText is drawn here, so the focused-row arrow that
            // DevExpress shows in the row indicator does not appear.
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Font, e.CellBounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    /// <summary>A column of the view; once the view shows it, Visible acts on the shown column.</summary>
    public class GridColumn
    {
        private bool visible;
        private bool bestFit;

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        internal DataGridViewColumn Column { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Column != null) Column.Visible = value; }
        }

        /// <summary>Sizes the column to its contents, within MinWidth and MaxWidth.</summary>
        public void BestFit()
        {
            // Because of this flag, every later data binding and RefreshDataSource fits the column
            // again, whereas DevExpress's BestFit sizes it once.
            bestFit = true;
            Fit();
        }

        internal void Fit()
        {
            if (Column == null || Column.DataGridView == null) return;
            if (bestFit)
            {
                Column.DataGridView.AutoResizeColumn(Column.Index, DataGridViewAutoSizeColumnMode.AllCells);
            }
            if (MaxWidth > 0 && Column.Width > MaxWidth)
            {
                Column.Width = MaxWidth;
            }
        }

        internal DataGridViewColumn CreateColumn()
        {
            Column = ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            Column.DataPropertyName = FieldName;
            Column.Name = FieldName;
            Column.HeaderText = Caption;
            Column.Visible = visible;
            Column.ReadOnly = !OptionsColumn.AllowEdit;
            // Columns here cannot be sorted by clicking their headers, whereas DevExpress grid
            // columns sort that way by default.
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (MinWidth > 0) Column.MinimumWidth = MinWidth;
            // Only the back colours of the header and cells are used; their fore colour, font and
            // border colour are ignored here, unlike DevExpress.
            if (AppearanceHeader.Options.UseBackColor) Column.HeaderCell.Style.BackColor = AppearanceHeader.BackColor;
            if (AppearanceCell.Options.UseBackColor) Column.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
            return Column;
        }
    }

    public class GridColumnCollection
    {
        private readonly GridView view;
        private readonly List<GridColumn> columns = new List<GridColumn>();

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[int index]
        {
            get { return columns[index]; }
        }

        internal IEnumerable<GridColumn> All
        {
            get { return columns; }
        }

        public void Add(GridColumn column)
        {
            columns.Add(column);
            // view.Grid is set only when the view becomes a grid's MainView, so adding a column
            // before that throws here. DevExpress views keep their columns without a grid.
            view.Grid.Columns.Add(column.CreateColumn());
        }

        public void Clear()
        {
            columns.Clear();
            view.Grid.Columns.Clear();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of the rows of its grid.</summary>
    public class ColumnView
    {
        internal GridControl Grid { get; private set; }

        internal virtual void Attach(GridControl grid)
        {
            Grid = grid;
        }

        public DataRow GetFocusedDataRow()
        {
            if (Grid.CurrentRow == null) return null;
            DataRowView rowView = Grid.CurrentRow.DataBoundItem as DataRowView;
            return rowView == null ? null : rowView.Row;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        private readonly GridView view;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        public bool MultiSelect
        {
            get { return view.Grid.MultiSelect; }
            set { view.Grid.MultiSelect = value; }
        }
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs();
            Info.IsRowIndicator = true;
        }

        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The grid's columns, row indicator, selection options and hit test.</summary>
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public int IndicatorWidth
        {
            get { return Grid.RowHeadersWidth; }
            set { Grid.RowHeadersWidth = value; }
        }

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(pt.X, pt.Y);
            // Where no data row is hit, RowHandle here is the -1 from DataGridView.HitTest, not
            // DevExpress's GridControl.InvalidRowHandle.
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(pt, hit.RowIndex);
        }

        internal GridColumn ColumnOf(DataGridViewColumn column)
        {
            foreach (GridColumn gridColumn in Columns.All)
            {
                if (gridColumn.Column == column) return gridColumn;
            }
            return null;
        }

        internal void FitColumns()
        {
            foreach (GridColumn column in Columns.All)
            {
                column.Fit();
            }
        }

        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            CustomDrawRowIndicator?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(Point hitPoint, int rowHandle)
        {
            HitPoint = hitPoint;
            RowHandle = rowHandle;
        }

        public Point HitPoint { get; private set; }

        /// <summary>The row under the point, or a negative number where there is none.</summary>
        public int RowHandle { get; private set; }
    }
}
