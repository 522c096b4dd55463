// Stand-in for the SpannedDataGridView library's DataGridViewTextBoxCellEx, which is not on NuGet: a
// text cell that can cover the ColumnSpan - 1 cells to its right and the RowSpan - 1 rows below it.
// The owning cell paints its value and background over the whole covered area; a covered cell paints
// its part of the owner's area, so the merged block looks the same whatever order cells are drawn in.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpannedDataGridView
{
    public class DataGridViewTextBoxCellEx : DataGridViewTextBoxCell
    {
        private int columnSpan = 1;
        private int rowSpan = 1;

        public int ColumnSpan
        {
            get { return columnSpan; }
            set { columnSpan = Math.Max(1, value); DataGridView?.Invalidate(); }
        }

        public int RowSpan
        {
            get { return rowSpan; }
            set { rowSpan = Math.Max(1, value); DataGridView?.Invalidate(); }
        }

        public override object Clone()
        {
            var c = (DataGridViewTextBoxCellEx)base.Clone();
            c.columnSpan = columnSpan;
            c.rowSpan = rowSpan;
            return c;
        }

        // The spanning cell whose area holds this one (itself when nothing covers it): a cell to the
        // left in the same row spanning columns, or one above in the same column spanning rows.
        private DataGridViewTextBoxCellEx Owner()
        {
            var g = DataGridView;
            if (g == null || RowIndex < 0 || ColumnIndex < 0) return this;
            var row = g.Rows[RowIndex];
            for (int c = ColumnIndex - 1; c >= 0; c--)
                if (row.Cells[c] is DataGridViewTextBoxCellEx o && c + o.columnSpan > ColumnIndex) return o;
            for (int r = RowIndex - 1; r >= 0; r--)
                if (g.Rows[r].Cells[ColumnIndex] is DataGridViewTextBoxCellEx o && r + o.rowSpan > RowIndex) return o;
            return this;
        }

        // Screen area of the owner's block, given this cell's own bounds.
        private Rectangle Area(DataGridViewTextBoxCellEx owner, Rectangle cellBounds)
        {
            var g = DataGridView;
            int x = cellBounds.X, y = cellBounds.Y;
            for (int c = owner.ColumnIndex; c < ColumnIndex; c++) if (g.Columns[c].Visible) x -= g.Columns[c].Width;
            for (int r = owner.RowIndex; r < RowIndex; r++) if (g.Rows[r].Visible) y -= g.Rows[r].Height;
            int w = 0, h = 0;
            for (int c = owner.ColumnIndex; c < Math.Min(g.ColumnCount, owner.ColumnIndex + owner.columnSpan); c++) if (g.Columns[c].Visible) w += g.Columns[c].Width;
            for (int r = owner.RowIndex; r < Math.Min(g.RowCount, owner.RowIndex + owner.rowSpan); r++) if (g.Rows[r].Visible) h += g.Rows[r].Height;
            return new Rectangle(x, y, w, h);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            var owner = Owner();
            if (owner == this && columnSpan == 1 && rowSpan == 1)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            var area = Area(owner, cellBounds);
            var state = graphics.Save();
            graphics.SetClip(cellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
            var style = owner.InheritedStyle;
            var back = (owner.Selected ? style.SelectionBackColor : style.BackColor);
            var fore = (owner.Selected ? style.SelectionForeColor : style.ForeColor);
            using (var b = new SolidBrush(back)) graphics.FillRectangle(b, area);
            using (var p = new Pen(DataGridView.GridColor)) graphics.DrawRectangle(p, area.X, area.Y, area.Width - 1, area.Height - 1);
            string text = Convert.ToString(owner.FormattedValue);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(graphics, text, style.Font ?? DataGridView.Font, Rectangle.Inflate(area, -2, -1), fore, flags);
            graphics.Restore(state);
        }
    }
}
