using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CenControl.UserControls
{
    /// <summary>
    /// A DataGridView that draws runs of equal cells in the columns named in MergeColumnNames as
    /// one cell, with the headers of those columns on MergeColumnHeaderBackColor.
    /// </summary>
    public class RowMergeView : DataGridView
    {
        public List<string> MergeColumnNames { get; set; } = new List<string>();

        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        private DataTable boundTable;

        private readonly Dictionary<string, int> columnWidths = new Dictionary<string, int>();

        /// <summary>
        /// Columns added to the bound table after binding get their grid columns here too: Mono's
        /// DataGridView does not add them by itself as Windows does.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            DataTable table = DataSource as DataTable;
            if (table != null && table != boundTable)
            {
                if (boundTable != null)
                {
                    boundTable.Columns.CollectionChanged -= BoundTableColumnsChanged;
                }
                boundTable = table;
                boundTable.Columns.CollectionChanged += BoundTableColumnsChanged;
            }
            base.OnDataSourceChanged(e);
        }

        private void BoundTableColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            if (AutoGenerateColumns && DataSource == boundTable && Columns.Count != boundTable.Columns.Count)
            {
                DataSource = null;
                DataSource = boundTable;
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            columnWidths[e.Column.Name] = e.Column.Width;
            base.OnColumnWidthChanged(e);
        }

        /// <summary>
        /// Mono builds the bound columns again when the handle is made (Windows keeps them); the new
        /// ones get the widths set before.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            int width;
            if (columnWidths.TryGetValue(e.Column.Name, out width))
            {
                e.Column.Width = width;
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Mono's DataGridView scrolls the row a key moves to into view counting from the last fully shown row; with none
        /// shown (a grid one header and part of a row high) it reads row -1 and throws. Its keys are then left to the
        /// control that has the focus, such as the editors laid over the grid.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return DisplayedRowCount(false) > 0 && base.ProcessDataGridViewKey(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && MergeColumnNames != null && MergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                if (e.RowIndex == -1)
                {
                    e.CellStyle.BackColor = MergeColumnHeaderBackColor;
                }
                else
                {
                    PaintMergedCell(e);
                    e.Handled = true;
                }
            }
            base.OnCellPainting(e);
        }

        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            string value = e.Value == null ? string.Empty : e.Value.ToString();
            bool sameAsAbove = e.RowIndex > 0 && value == CellText(e.RowIndex - 1, e.ColumnIndex);
            bool sameAsBelow = e.RowIndex < Rows.Count - 1 && value == CellText(e.RowIndex + 1, e.ColumnIndex);

            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
            }
            using (Pen grid = new Pen(GridColor))
            {
                // The right border always, the bottom one only where the run ends.
                e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                if (!sameAsBelow)
                {
                    e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
            }
            // The text is drawn once, in the first row of the run.
            if (!sameAsAbove && value.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, value, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        private string CellText(int row, int column)
        {
            object value = Rows[row].Cells[column].Value;
            return value == null ? string.Empty : value.ToString();
        }
    }
}
