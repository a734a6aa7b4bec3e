// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// SuperGridControl hosts a read-only DataGridView, docked to fill it, and mirrors
// PrimaryGrid.Rows into it: row i of the collection is row i of the view, and cell j of a row
// is column j. The view gets as many columns as the widest row has cells (at least one).
// Adding or clearing rows, adding cells to a row that is already in the grid, and setting a
// cell's Value are all reflected straight away. Column headers are not shown, because the
// callers never define columns.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>A grid control. Its rows are in <see cref="PrimaryGrid"/>.</summary>
    public class SuperGridControl : Control
    {
        private readonly DataGridView _view;
        private readonly GridPanel _primaryGrid;

        /// <summary>Creates an empty grid.</summary>
        public SuperGridControl()
        {
            _view = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                ColumnHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            Controls.Add(_view);
            _primaryGrid = new GridPanel(this);
        }

        /// <summary>The grid's top-level panel, which holds its rows.</summary>
        public GridPanel PrimaryGrid
        {
            get { return _primaryGrid; }
        }

        internal void MirrorClear()
        {
            _view.Rows.Clear();
        }

        internal void MirrorAdd(GridRow row)
        {
            EnsureColumns(row.Cells.Count);
            int index = _view.Rows.Add();
            Fill(_view.Rows[index], row);
        }

        internal void MirrorRowChanged(int index, GridRow row)
        {
            if (index < 0 || index >= _view.Rows.Count)
                return;
            EnsureColumns(row.Cells.Count);
            Fill(_view.Rows[index], row);
        }

        private void EnsureColumns(int count)
        {
            int wanted = Math.Max(1, count);
            while (_view.Columns.Count < wanted)
            {
                _view.Columns.Add(new DataGridViewTextBoxColumn
                {
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            }
        }

        private static void Fill(DataGridViewRow viewRow, GridRow row)
        {
            for (int i = 0; i < viewRow.Cells.Count; i++)
                viewRow.Cells[i].Value = i < row.Cells.Count ? row.Cells[i].Value : null;
        }
    }

    /// <summary>A panel of the grid; holds its <see cref="Rows"/>.</summary>
    public class GridPanel
    {
        private readonly GridRowCollection _rows;

        internal GridPanel(SuperGridControl owner)
        {
            _rows = new GridRowCollection(owner);
        }

        /// <summary>The rows of the panel, top to bottom.</summary>
        public GridRowCollection Rows
        {
            get { return _rows; }
        }
    }

    /// <summary>The rows of a <see cref="GridPanel"/>.</summary>
    public class GridRowCollection : IEnumerable<GridRow>
    {
        private readonly SuperGridControl _owner;
        private readonly List<GridRow> _rows = new List<GridRow>();

        internal GridRowCollection(SuperGridControl owner)
        {
            _owner = owner;
        }

        /// <summary>The number of rows.</summary>
        public int Count
        {
            get { return _rows.Count; }
        }

        /// <summary>The row at <paramref name="index"/> (0 is the top row).</summary>
        public GridRow this[int index]
        {
            get { return _rows[index]; }
        }

        /// <summary>Appends a row at the bottom and shows it.</summary>
        /// <exception cref="ArgumentNullException"><paramref name="row"/> is null.</exception>
        /// <exception cref="InvalidOperationException">The row is already in a grid.</exception>
        public void Add(GridRow row)
        {
            if (row == null)
                throw new ArgumentNullException(nameof(row));
            if (row.Owner != null)
                throw new InvalidOperationException("The row is already in a grid.");
            _rows.Add(row);
            row.Owner = this;
            _owner.MirrorAdd(row);
        }

        /// <summary>Removes every row.</summary>
        public void Clear()
        {
            foreach (GridRow row in _rows)
                row.Owner = null;
            _rows.Clear();
            _owner.MirrorClear();
        }

        /// <summary>Enumerates the rows, top to bottom.</summary>
        public IEnumerator<GridRow> GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void RowChanged(GridRow row)
        {
            _owner.MirrorRowChanged(_rows.IndexOf(row), row);
        }
    }

    /// <summary>A row of the grid; one cell per column, left to right.</summary>
    public class GridRow
    {
        private readonly GridCellCollection _cells;

        /// <summary>Creates a row with no cells.</summary>
        public GridRow()
        {
            _cells = new GridCellCollection(this);
        }

        /// <summary>The row's cells, left to right.</summary>
        public GridCellCollection Cells
        {
            get { return _cells; }
        }

        /// <summary>The collection the row is in, or null.</summary>
        internal GridRowCollection Owner { get; set; }

        internal void Changed()
        {
            if (Owner != null)
                Owner.RowChanged(this);
        }
    }

    /// <summary>The cells of a <see cref="GridRow"/>.</summary>
    public class GridCellCollection : IEnumerable<GridCell>
    {
        private readonly GridRow _row;
        private readonly List<GridCell> _cells = new List<GridCell>();

        internal GridCellCollection(GridRow row)
        {
            _row = row;
        }

        /// <summary>The number of cells.</summary>
        public int Count
        {
            get { return _cells.Count; }
        }

        /// <summary>The cell at <paramref name="index"/> (0 is the leftmost cell).</summary>
        public GridCell this[int index]
        {
            get { return _cells[index]; }
        }

        /// <summary>Appends a cell at the right-hand end of the row.</summary>
        /// <exception cref="ArgumentNullException"><paramref name="cell"/> is null.</exception>
        /// <exception cref="InvalidOperationException">The cell is already in a row.</exception>
        public void Add(GridCell cell)
        {
            if (cell == null)
                throw new ArgumentNullException(nameof(cell));
            if (cell.Row != null)
                throw new InvalidOperationException("The cell is already in a row.");
            _cells.Add(cell);
            cell.Row = _row;
            _row.Changed();
        }

        /// <summary>Enumerates the cells, left to right.</summary>
        public IEnumerator<GridCell> GetEnumerator()
        {
            return _cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A cell of the grid.</summary>
    public class GridCell
    {
        private object _value;

        /// <summary>Creates a cell showing <paramref name="value"/>.</summary>
        public GridCell(string value)
        {
            _value = value;
        }

        /// <summary>The cell's value, shown as text.</summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (Row != null)
                    Row.Changed();
            }
        }

        /// <summary>The row the cell is in, or null.</summary>
        internal GridRow Row { get; set; }
    }
}
