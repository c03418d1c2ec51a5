using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// The results grid. Form1 paints the group bands over its header in Paint and repaints the
    /// whole grid on every scroll, so it is double-buffered to keep the bands from flickering.
    /// </summary>
    public class CustomDataGrivView : DataGridView
    {
        public CustomDataGrivView()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// A cell that is not displayed has an empty rectangle, which the band painting relies on
        /// to skip it. Mono gives a hidden column's cells a zero-width rectangle at the grid's
        /// right edge instead, so that is made empty here.
        /// </summary>
        public new Rectangle GetCellDisplayRectangle(int columnIndex, int rowIndex, bool cutOverflow)
        {
            Rectangle rectangle = base.GetCellDisplayRectangle(columnIndex, rowIndex, cutOverflow);
            return rectangle.Width > 0 ? rectangle : Rectangle.Empty;
        }

        /// <summary>
        /// Mono centres header text vertically whatever the cell's alignment. A header two bands
        /// high keeps its column names on the lower band there too, as the bottom alignment
        /// puts them on .NET, so the group bands painted over the upper one leave them readable.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (Type.GetType("Mono.Runtime") == null || e.RowIndex != -1 || e.ColumnIndex < 0 || e.CellBounds.Height < 46)
                return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle lowerBand = new Rectangle(e.CellBounds.X, e.CellBounds.Bottom - 23, e.CellBounds.Width, 23);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, lowerBand, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }
    }
}
